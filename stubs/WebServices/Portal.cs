// Stands in for the maker's web portal sync service (SOAP PortalSyncWebService and
// WindowPortalDataSynchService, and their REST twins): the operations the program calls.
// Uploads are kept in the portal tables portal.sql makes; WindowPortalGetQueryData runs the SQL
// Server SQL it is sent against them, after the few rewrites MariaDB needs. Also its two JSON
// routes: /api/alert/sendnotification (kept in portal.Notification) and
// /api/GenralAssessment/windowportalviewresultdelete.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;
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
            ops["WindowPortalGetQueryData"] = a =>
            {
                // The renaming below touches every column whose name is not all word characters,
                // so an alias with a space in it and a MariaDB expression name such as COUNT(*)
                // both become Column n, while SqlClient keeps any name it is given and numbers
                // only columns that come without one.
                DataSet ds = Program.Query(ToMariaDb(a.S(0)));
                // Unnamed columns are named as SqlClient names them.
                foreach (DataTable t in ds.Tables)
                    for (int i = 0, n = 0; i < t.Columns.Count; i++)
                        if (!Regex.IsMatch(t.Columns[i].ColumnName, @"^\w+$"))
                            t.Columns[i].ColumnName = "Column" + ++n;
                return ds;
            };
            foreach (KeyValuePair<string, string[]> u in Uploads)
                ops[u.Key] = a => Upload(u.Value, a);
        }

        const string Notify = "/api/alert/sendnotification", ResultDelete = "/api/GenralAssessment/windowportalviewresultdelete";

        public static bool IsApi(string path) =>
            path.EndsWith(Notify, StringComparison.OrdinalIgnoreCase) || path.EndsWith(ResultDelete, StringComparison.OrdinalIgnoreCase);

        public static string Api(string path, string body)
        {
            using (JsonDocument doc = JsonDocument.Parse(body))
            {
                JsonElement j = doc.RootElement;
                if (path.EndsWith(Notify, StringComparison.OrdinalIgnoreCase))
                {
                    // A list of {StudentID, AcademicYear, OrgId, DepartmentID, TypeId, Name, ResultDetails, StandardID, DivisionID}.
                    foreach (JsonElement n in j.EnumerateArray())
                        Program.Execute("INSERT INTO portal.Notification (OrgId, StudentId, TypeId, Name, Body) VALUES (@p0, @p1, @p2, @p3, @p4)",
                            n.GetProperty("OrgId").GetInt64(), n.GetProperty("StudentID").GetInt64(), n.GetProperty("TypeId").GetInt32(),
                            n.GetProperty("Name").GetString(), n.GetRawText());
                    return JsonSerializer.Serialize(new { sent = j.GetArrayLength() });
                }
                else
                {
                    // {BatchId, ClassId, DivisionId, ExamTypeId, ExamId, OrgId, OrgGroupId}: that exam's results of the division.
                    object[] v = new[] { "OrgId", "ExamId", "ExamTypeId", "BatchId", "ClassId", "DivisionId" }
                        .Select(k => (object)j.GetProperty(k).GetInt64()).ToArray();
                    string where = " WHERE OrgId=@p0 AND ExamId=@p1 AND ResultTypeId=@p2 AND BatchId=@p3 AND ClassId=@p4 AND (@p5=0 OR DivisionId=@p5)";
                    int deleted = Program.Execute("DELETE FROM sCommunication.tViewResultDetail" + where, v);
                    deleted += Program.Execute("DELETE FROM sCommunication.tViewResult" + where, v);
                    return JsonSerializer.Serialize(new { deleted });
                }
            }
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
            // Only the rewrites here are made, so other SQL Server syntax, such as TOP,
            // square-bracket names or GETDATE(), reaches MariaDB unchanged and may fail there
            // where SQL Server would run it.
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
