// Stands in for the maker's web portal sync service (SOAP PortalSyncWebService and
// WindowPortalDataSynchService, and their REST twins): the operations the program calls.
// Uploads are kept in the portal tables portal.sql makes; WindowPortalGetQueryData runs the SQL
// Server SQL it is sent against them, after the few rewrites MariaDB needs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using MySqlConnector;

namespace WebServices
{
    public static class Portal
    {
        /// <summary>
        /// Where each upload goes: "table: Column[=Attribute | =#argument | ='text'], ...", one
        /// row per element of the uploaded &lt;Table&gt;; a column alone takes the attribute of its name.
        /// </summary>
        static readonly Dictionary<string, string[]> Uploads = new Dictionary<string, string[]>
        {
            ["WindowPortalClassMasterAdd"] = new[] { "sSetup.tClassMaster: Id,Title,Code,ClassGroupId,OrderIndex,StreamId,BatchId,OrgId=#1" },
            ["WindowPortalDivisionMasterAdd"] = new[] { "sSetup.tDivisionMaster: Id,ClassId,Code,Title,EmployeeId,OrderIndex,OrgId=#1" },
            ["WindowPortalSubjectMasterAdd"] = new[] { "sSetup.tSubjectMaster: Id,Number,Code,Title,OrderIndex,OrgId=#1" },
            ["WindowPortalDesignationMasterAdd"] = new[] { "sHrm.tDesignationMaster: Id,Code,Title,OrgId=#1" },
            ["WindowPortalClassSubjectAdd"] = new[] { "sSetup.tClassSubject: ClassId=StdId,SubjectId=subId,Compulsory=compulsory,SubOrder=suborder,PracticalSub=Practical_sub,OrgId=#1" },
            ["WindowPortalEventHoliday"] = new[] { "sSetup.tEventHoliday: Id,FromDate,ToDate,Title,BatchId,OrgId=#1" },
            ["WindowPortalEmployeeMasterAdd"] = new[]
            {
                "sHrm.tEmployeeMaster: Id,Code,FirstName,MiddleName,LastName,MobileNumber,PersonalEmail,StatusId,DesignationId=EmployeeDesignationId,OrgId=#1",
                "sHrm.tEmployeePersonalDetail: EmployeeId=Id,DateOfBirth=dateofbirth,GenderId=genderId,MaritalStatusId,BloodGroupId,DateOfJoining,OrgId=#1",
                "sHrm.tEmployeeQualification: EmployeeId=Id,Qualification,OrgId=#1",
                "sHrm.tEmployeeCommunications: EmployeeId=Id,PermanentStreetOne,PermanentStreetTwo,PermanentCity,PermanentZipCode,PresentContactNo,PresentStreetOne,PresentStreetTwo,PresentCity,PresentZipCode,OrgId=#1",
                "sSecurity.tUser: SourceId=Id,UserName=Code,SourceTypeId='95',OrgId=#1"
            },
            ["WindowPortalFeeDetailAdd"] = new[] { "sFee.tWinfeeDetail: Id=feeChoiceId,AcademicId,FeeName=feeName,Choice=choice,Amount,Exemption=exemption,Paid=paid,ScheduleDate=scheduleDate,ReceiptBookName,UpdatedDateTime,BatchId,OrgId=#1" },
            ["WindowPortalStudentMasterAdd"] = new[]
            {
                "sStudent.tStudentMaster: Id=StudentId,Number=GRNo,Code=GRNo,FirstName,MiddleName,LastName,OrgId=#1",
                "sStudent.tAcademic: Id=AcademicId,StudentId,BatchId,DivisionId,ClassId,RollNo,OrgId=#1",
                "sSecurity.tUser: SourceId=StudentId,UserName=GRNo,SourceTypeId='2003',OrgId=#1"
            },
            ["WindowPortalStudentCommunicationAdd"] = new[] { "sStudent.tStudentCommunication: StudentId,Address1,Address2,City,Pincode,StudentEmail,MobileNo,OrgId=#1" },
            ["WindowPortalStudentOtherAdd"] = new[] { "sStudent.tStudentOther: StudentId,DateOfBirth,BirthDateInWord,GenderId,StudentEmail,MobileNo,FamilyCast,FamilySubCast,OrgId=#1" },
            ["WindowPortalStudentAcademicAdd"] = new[] { "sStudent.tAcademic: Id=AcademicId,StudentId,BatchId,DivisionId,ClassId,RollNo,OrgId=#1" },
            ["WindowPortalDailyPresenceAdd"] = new[] { "sAttendance.tStudentRegister: AcademicId,Present,OrgId=#0,ReadDate=#1,DivisionId=#2" },
            ["WindowPortalViewResultAdd"] = new[] { "sCommunication.tViewResult: ResultId,AcademicId,ExamName,TotalMarks,TotalObtain,ResultStatus,ResultGrade,RankNumber,Percentage,Percentile,ResultRemark,ResultOrder,BatchId=#1,ClassId=#2,DivisionId=#3,ResultTypeId=#4,ExamId=#5,OrgId=#6" },
            ["WindowPortalViewResultDetailAdd"] = new[] { "sCommunication.tViewResultDetail: ResultId,SubjectCode,SubjectName,Minimum,Maximum,Obtain,IsPresent,Remark,SubjectGrade,GraceMark,SubjectOrder,BatchId=#1,ClassId=#2,DivisionId=#3,ResultTypeId=#4,ExamId=#5,OrgId=#6" },
            ["PortalMonthlyRegisterUpdate"] = new[] { "sAttendance.tMonthlyRegister: AcademicId,AttendanceTypeId,SubjectId,ForMonth,ForYear,TotalCount,PresentCount,AbsentCount,AveragePresence,AbsentDays,UpdatedUserId,UpdatedDateTime,DivisionId=#1" },
        };

        public static void Register(Dictionary<string, Func<Args, object>> ops)
        {
            ops["WindowPortalGetQueryData"] = a => Program.Query(ToMariaDb(a.S(0)));
            foreach (KeyValuePair<string, string[]> u in Uploads)
                ops[u.Key] = a => Upload(u.Value, a);
        }

        /// <summary>Stores every element of the uploaded XML (the argument starting with '&lt;'); answers the rows stored.</summary>
        static object Upload(string[] targets, Args a)
        {
            int xmlArg = Enumerable.Range(0, a.Count).First(i => a.S(i).TrimStart().StartsWith("<"));
            XElement[] rows = XDocument.Parse(a.S(xmlArg)).Root.Elements().ToArray();
            int count = 0;
            using (MySqlConnection con = Program.Open())
            using (MySqlTransaction tran = con.BeginTransaction())
            {
                foreach (string target in targets)
                {
                    string table = target.Substring(0, target.IndexOf(':'));
                    string[][] cols = target.Substring(target.IndexOf(':') + 1).Split(',')
                        .Select(c => c.Trim().Split('=')).ToArray();
                    string names = string.Join(",", cols.Select(c => c[0]));
                    string sql = "INSERT INTO " + table + " (" + names + ") VALUES (" +
                        string.Join(",", cols.Select((c, i) => "@p" + i)) + ") ON DUPLICATE KEY UPDATE " +
                        string.Join(",", cols.Select(c => c[0] + "=VALUES(" + c[0] + ")"));
                    foreach (XElement row in rows)
                    {
                        object[] values = cols.Select(c => Value(c.Length > 1 ? c[1] : c[0], row, a)).ToArray();
                        MySqlCommand cmd = Program.Command(con, sql, values);
                        cmd.Transaction = tran;
                        count += cmd.ExecuteNonQuery() > 0 ? 1 : 0;
                    }
                }
                tran.Commit();
            }
            return count / targets.Length;
        }

        static object Value(string source, XElement row, Args a)
        {
            string v = source.StartsWith("#") ? a.S(int.Parse(source.Substring(1)))
                : source.StartsWith("'") ? source.Trim('\'') : (string)row.Attribute(source);
            return string.IsNullOrEmpty(v) ? null : v;
        }

        /// <summary>
        /// The SQL Server SQL the program sends, made MariaDB SQL (string literals untouched): the
        /// portal's REMOVESECURE is DELETE, ISNULL(a,b) is IFNULL, the STUFF(... FOR XML PATH(''))
        /// list is GROUP_CONCAT, and statements on their own lines are separated.
        /// </summary>
        public static string ToMariaDb(string sql)
        {
            sql = Regex.Replace(sql, @"STUFF\(\(SELECT\s+(DISTINCT\s+)?',' \+ QUOTENAME\((\w+)\)\s+FROM\s+(.*?)\s+FOR XML PATH\(''\), TYPE\)\.value\('\.', 'NVARCHAR\(MAX\)'\),1,1,''\)",
                "(SELECT GROUP_CONCAT($1 CONCAT('[', $2, ']') SEPARATOR ',') FROM $3)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string[] parts = sql.Split('\'');
            for (int i = 0; i < parts.Length; i += 2)
            {
                parts[i] = Regex.Replace(parts[i], @"\bREMOVESECURE\b", "DELETE", RegexOptions.IgnoreCase);
                parts[i] = Regex.Replace(parts[i], @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
                parts[i] = Regex.Replace(parts[i], @"(?<=\S[ \t]*)\r?\n(?=\s*(UPDATE|DELETE|INSERT)\b)", ";\n", RegexOptions.IgnoreCase);
            }
            return string.Join("'", parts);
        }
    }
}
