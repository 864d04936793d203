/*
 * Reads recipient lists, lookup data and message templates for sending SMS messages, and records
 * sent messages and the responses received, all as SQL text run through one shared DbConnect
 * instance. The lookup methods (organization, department, standard, division, exam, result, fee
 * structure) return DataSets whose ids narrow the filters passed to GetStudentDetail.
 * GetStudentDetail picks one query per SMS type and returns one row per recipient. Per-student
 * helpers such as GetSubjectwiseResult and GetFeeDetail build short text from marks or pending
 * fees, and InsertSMSHistory, UpdateSMSHistory and InsertSMSReponse store what was sent. Nearly
 * every method swallows errors and returns null, 0 or nothing, so callers must check results;
 * UpdateSMSHistory instead rethrows.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Web;
using System.Xml;
using System.Data.OleDb;
using System.Transactions;
using System.Data.Odbc;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VidyalayaWin
{
    public class ManualSMSDAL
    {
        /// <summary>
        /// Database access object
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// common Class Instance
        /// </summary>
        Common CommonObj = new Common();
        public string ConnectionString = "";

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>

        public ManualSMSDAL()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// it's becomes it''s. Null stays null, which concatenates into the query as an empty
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Accepts a comma-separated list of whole numbers and returns it unchanged, or an empty
        /// string as soon as any part fails to parse. NumberStyles.Integer allows surrounding
        /// blanks and a sign, so "3, 5,-1" passes as is, while "3,x" or "" returns empty and null
        /// returns null. Only lists that pass can reach an IN (...) or = clause.
        /// </summary>
        private static string ToIdList(string value)
        {
            if (value == null)
                return null;
            long number;
            foreach (string part in value.Split(','))
            {
                if (!long.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                    return string.Empty;
            }
            // The original text is returned, not a rebuilt list, so any spacing inside it is kept.
            return value;
        }

        /// <summary>
        /// Returns the UserCode of the first user named ADMIN or admin, or 0 when no such user
        /// exists or the query fails.
        /// </summary>
        public int GetAdminUserId()
        {
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select UserCode From users Where UserName in('ADMIN','admin') ";
                dsResult = DbConnectObj.GetDataSet(StrQry);
                int UserCode = 0;

                // Only the first row is read when users with both spellings exist.
                if (dsResult.Tables[0].Rows.Count > 0)
                UserCode = CommonObj.checknullint(dsResult.Tables[0].Rows[0]["UserCode"].ToString());

                return UserCode;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Lists every SMS type with its template; the left join keeps types that have no template,
        /// with empty text. It first probes sys.columns for a TEMPID column on SMSTemplate and
        /// selects TP.TempID only when the probe finds one, so the same code runs against databases
        /// with or without that column.
        /// </summary>
        public DataSet GetSMSTemplate()
        {
            try
            {
                string strQry = "SELECT 1 FROM sys.columns  WHERE Name = N'TEMPID' AND Object_ID = Object_ID(N'SMSTemplate')";
                DataSet dsResult = new DataSet();
                dsResult = DbConnectObj.GetDataSet(strQry);
                string StrQry = "";

                if (CommonObj.Checknullds(dsResult))
                {
                    // Columns are renamed to SMSTypeId and Message so both forms of the query
                    // expose the same names apart from TempID.
                    StrQry = "select ST.ID AS SMSTypeId,SmsType,TP.TempID,SMSParameter AS SMSParameter,SMSText AS Message from SmsType ST Left Join smstemplate TP ON ST.ID = TP.SmsTypeId";
                }
                else
                {
                    StrQry = "select ST.ID AS SMSTypeId,SmsType,SMSParameter AS SMSParameter,SMSText AS Message from SmsType ST Left Join smstemplate TP ON ST.ID = TP.SmsTypeId";
                }
                DataSet dsResult1 = null;
                dsResult1 = DbConnectObj.GetDataSet(StrQry);
                return dsResult1;
            }
            catch
            {
                // Any failure, including a failed probe, yields null rather than an empty DataSet.
                return null;
            }
        }

        /// <summary>
        /// Get Organization
        /// </summary>
        public DataSet GetOrganization()
        {
            // Returns OrgNameEng and OrgId for every organization, or null on failure.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select OrgNameEng,OrgId From Organization ";
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get Database
        /// </summary>
        public DataSet GetDatabase()
        {
            // Lists databases on the connected server whose names start with VIDYALAYA, read from
            // master..sysdatabases; whether the LIKE test ignores case follows the server
            // collation.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "SELECT name FROM master..sysdatabases where name like 'VIDYALAYA%'";
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetDepartment
        /// </summary>
        public DataSet GetDepartment(int orgId)
        {
            // Joins Organization so each department row also carries its organization's lngId; the
            // int id is concatenated directly into the query.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select d.deptId,d.deptNameEng,o.lngId From Department d,Organization o where d.OrgId = o.OrgId And d.OrgId = " + orgId;
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetLanguage
        /// </summary>
        public DataSet GetLanguage(int orgId)
        {
            // Returns a single lngId column for the organization, or an empty table when no
            // organization has that id.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select o.lngId From Organization o where o.OrgId = " + orgId;
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetStandard
        /// </summary>
        public DataSet GetStandard(int deptId)
        {
            // stdCode is returned under the name stdName, so the short code is what appears as the
            // standard's name.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select stdID,stdCode as stdName From standard where deptID = " + deptId;
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetDivision
        /// </summary>
        public DataSet GetDivision(int stdId)
        {
            // Divisions of one standard, ordered by divOrder, with divcode returned as divName.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select divId,divcode as divName From Division where stdID = " + stdId + " order by divOrder";
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// GetDivisionDept
        /// </summary>
        public DataSet GetDivisionDept(int DeptId)
        {
            // Same shape as GetDivision but selects by department, so it returns divisions of
            // every standard in that department.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select divId,DivCode as DivName From Division where DeptId = " + DeptId + " order by divOrder";
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetSmsType
        /// </summary>
        public DataSet GetSmsType()
        {
            // Lists SMS types ordered by Id, leaving out the four ids in the NOT IN list.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select Id,SmsType From SmsType WHERE Id not in (501,502,503,204) order by Id";
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetAttendanceShift
        /// </summary>
        public DataSet GetAttendanceShift(int OrgId)
        {
            // Returns the shifts for the organization's language: mstshift rows are matched on
            // lngId, not on the organization itself, so organizations sharing a language get the
            // same shifts.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "select ShiftName,ShiftNo,ms.LngId from mstshift ms inner join Organization o on o.LngId = ms.LngId and o.orgId  =  " + OrgId;
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetResult
        /// </summary>
        public DataSet GetResult(int lngID, int StdId)
        {
            // Distinct results that have a ResultSetting row for the standard, limited to the
            // given language; DISTINCT collapses one row per subject setting into one row per
            // result.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "select distinct M.Id,M.cDesc,M.Code from mstresult M  INNER JOIN ResultSetting R on R.resultId = M.Id AND M.LngId = " + lngID + " AND R.stdId=" + StdId;
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetExam
        /// </summary>
        public DataSet GetExam(int lngID, int StdId)
        {
            // Distinct exams that have a MARKSetting row for the standard in the given language.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select Distinct ME.Id,ME.cDesc,ME.Code From mstExam ME INNER JOIN MARKSetting MS ON ME.Id= MS.ExamId AND ME.LngId= " + lngID + " AND MS.StdId= " + StdId;
                if (lngID > 0)
                    StrQry = StrQry + "where LngID = " + lngID;

                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetResultSubject
        /// </summary>
        public DataSet GetResultSubject(int ResultId)
        {
            // Subjects configured in ResultSetting for one result, one row per subject.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "select distinct s.Id,s.Code from mstsubject s inner join ResultSetting r on r.subId=s.id where r.resultId = " + ResultId;

                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Subjects configured in MarkSetting for one exam; the parameter named ResultId carries
        /// the exam id.
        /// </summary>
        public DataSet GetExamSubject(int ResultId)
        {
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "select distinct s.Id,s.Code from mstsubject s inner join MarkSetting r on r.subId=s.id where r.ExamId = " + ResultId;

                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Subjects marked compulsory = 0 in SubSetting for a standard, the same kind of subject id
        /// that GetStudentDetail filters on through SubChoice when OptionalSubject is non-zero.
        /// </summary>
        public DataSet GetSubjectCustome(int stdId)
        {
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "select distinct s.Id,s.Code from mstsubject s inner join SubSetting r on r.subId=s.id where r.compulsory = 0 and r.stdId = " + stdId;
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Fee structures used by any FeeSetting of the standard, returned as Id and Code and
        /// deduplicated.
        /// </summary>
        public DataSet GetFeeStructureName(int stdId)
        {
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "select distinct FST.feeStructureId AS Id,FST.stCode AS Code from FeeSetting FS Inner JOIN FeeStructure FST ON FST.feeStructureId = FS.feeStructureId AND FS.stdId  = " + stdId;
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same as GetFeeStructureName but filtered on the FeeSetting organization instead of the
        /// standard.
        /// </summary>
        public DataSet GetFeeStructureNameOrgWise(int OrgId)
        {
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "select distinct FST.feeStructureId AS Id,FST.stCode AS Code from FeeSetting FS Inner JOIN FeeStructure FST ON FST.feeStructureId = FS.feeStructureId AND FS.OrgId  = " + OrgId;
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get StudentDetail
        /// </summary>
        public DataSet GetStudentDetail(int orgId, int deptID, int stdID, string DivIdList, string smsType, int ResultID, DateTime Tilldate, Double amount, int activityid, string busroute, string resultStatus, int OptionalSubject, int SubId, string ExcelFile, string FeeId = "" )
        {
            // Builds one SQL statement for the chosen smsType and returns its rows, one per
            // recipient. Zero for orgId, deptID or stdID, and "0" for DivIdList, mean no filter at
            // that level. Several parameters change meaning by type: ResultID is a result or exam
            // id, SubId an optional subject or a fee structure, and resultStatus a shift id or a
            // pass/fail word. FeeId is appended verbatim as an extra condition, so it must start
            // with its own conjunction. The switch has no default, so an unknown type builds no
            // query.
            try
            {
                string DDate;
                // Tilldate is split into zero-padded parts. For month 11 and day 7, DDate is
                // "1107", used for birthday matches on the last four digits, and DDDD is the
                // four-digit year followed by "1107", the yyyyMMdd number compared with stored
                // date columns.
                string MM = Tilldate.Month.ToString("00");
                string DD = Tilldate.Day.ToString("00");
                string yyy = Tilldate.Year.ToString("0000");
                DDate = MM + DD;

                string DDDD = yyy + MM + DD;
                string str = string.Empty;
                // Checked once, before the switch, so every branch that appends an IN clause uses
                // the checked list; "0" parses and still means all divisions.
                DivIdList = ToIdList(DivIdList);

                switch (smsType)
                {
                    // The three absent types share one query: active students with a dpr row for
                    // the day in DDDD marked Present = 0.
                    case "Absent Student":
                    case "Absent Student Morning":
                    case "Absent Student Evening":
                        str = " Select s.sId,std.stdCode as stdName,d.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId   From Student s,Standard std,Division d, dpr,Organization o  where S.stdId = std.StdID  and dpr.Sid = s.sid and dpr.Present = 0 and dpr.ReadDate = " + DDDD + " and S.divID = D.DivID   and S.Active = 1   and o.orgId = s.OrgId ";


                        // Each filter is appended only when it is non-zero, so 0 from the caller
                        // means every organization, department or standard.
                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }

                        if (resultStatus != "")
                        {
                            // Here resultStatus carries a shift number, passed through ToIdList
                            // before being compared with dpr.shiftId; an empty value means all
                            // shifts.
                            str = str + " and dpr.shiftId =" + ToIdList(resultStatus);
                        }
                        break;
                    // Same query as the absent types but with dpr.Present = 1.
                    case "Present Student":
                        str = " Select s.sId,std.stdCode as stdName,d.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId   From Student s,Standard std,Division d, dpr,Organization o  where S.stdId = std.StdID  and dpr.Sid = s.sid and dpr.Present = 1 and dpr.ReadDate = " + DDDD + " and S.divID = D.DivID   and S.Active = 1   and o.orgId = s.OrgId ";

                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }

                        if (resultStatus != "")
                        {
                            str = str + " and dpr.shiftId =" + ToIdList(resultStatus);
                        }
                        break;
                    // Reads StudentAdmission instead of Student. Division, GR and roll columns are
                    // constant zeros, the name includes fathername, and only organization,
                    // department and standard filters apply.
                    case "Admisison Student":
                        str = " Select s.Id as sId,std.stdCode as stdName,0 as DivName,0 GrNo,0 RollNo,S.Surname+' '+S.Name+' '+S.fathername as StudentName,s.mobileno as mobile, s.FatherMobileNo,s.MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate , std.stdOrder,0 divOrder,o.lngId ,s.Id as UniqueId From StudentAdmission s,Standard std,Organization o where S.stdId = std.StdID  and o.orgId = s.OrgId    ";

                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }


                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        break;
                    case "Enquiry Student":
                        // The cached LngId chooses the name columns: when it is "2" the
                        // SurnameEng, NameEng and FatherNameEng columns are used, otherwise the
                        // plain Surname, Name and fathername columns.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            str = " Select s.Id as sId,std.stdCode as stdName,0 as DivName,0 GrNo,0 RollNo,S.SurnameEng+' '+S.NameEng+' '+S.FatherNameEng as StudentName,s.mobileno as mobile, '' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate , std.stdOrder,0 divOrder,o.lngId ,s.Id as UniqueId From studentEnquiry s,Standard std,Organization o where S.stdId = std.StdID  and o.orgId = s.OrgId ";
                        }
                        else
                        {
                            str = " Select s.Id as sId,std.stdCode as stdName,0 as DivName,0 GrNo,0 RollNo,S.Surname+' '+S.Name+' '+S.fathername as StudentName,s.mobileno as mobile, '' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate , std.stdOrder,0 divOrder,o.lngId ,s.Id as UniqueId From studentEnquiry s,Standard std,Organization o where S.stdId = std.StdID  and o.orgId = s.OrgId ";
                        }

                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }


                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        break;
                    // Builds no statement: str stays empty, so the ORDER BY step below is skipped
                    // as well.
                    case "All Fee Unpaid":
                        break;
                    // Active students with at least one chosen fee item (choice = 1) whose amount
                    // minus paid minus exemption is above zero and whose FeeChoice.scheduleDate is
                    // on or before DDDD. For example, amount 1000, paid 600 and exemption 100
                    // leave 300, so the item qualifies. DISTINCT keeps one row per student however
                    // many items are pending, and rows with IsRTE set are left out.
                    case "Fee Unpaid":
                        str = "  select distinct s.sId,std.stdCode as stdName,Division.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.MobileNo as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId from mstFee,FeeChoice,FeeSetting,Student s,standard std,Division ,Organization o  where mstFee.Id = FeeSetting.FeeId  and Feesetting.FeesettingId = FeeChoice.FeesettingId  and Feechoice.SID = s.SID  and s.stdID = std.stdID  and s.divID = Division.divID  and o.orgId = s.OrgId  and S.Active = 1 and Isnull(IsRTE,0) = 0 and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 )  and feeChoice.choice = 1  and feeChoice.scheduleDate <= " + DDDD;


                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            // In the fee cases the department test is on FeeChoice.deptid, not on
                            // the student row.
                            str = str + " and FeeChoice.deptid = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }

                        if (SubId != 0)
                        {
                            // In the fee cases SubId carries a fee structure id, not a subject.
                            str = str + " and FeeSetting.FeeStructureId =" + SubId;
                        }

                        // FeeId is raw SQL appended as it stands; an empty string adds no
                        // condition.
                        if(FeeId != "")
                            str = str + FeeId;

                        break;
                    // Same as Fee Unpaid except that the due date comes from
                    // FeeSetting.scheduleDate and no FeeId condition is added.
                    case "Fee Unpaid Total":
                        str = "  select distinct s.sId,std.stdCode as stdName,Division.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.MobileNo as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId from mstFee,FeeChoice,FeeSetting,Student s,standard std,Division ,Organization o  where mstFee.Id = FeeSetting.FeeId  and Feesetting.FeesettingId = FeeChoice.FeesettingId  and Feechoice.SID = s.SID  and s.stdID = std.stdID  and s.divID = Division.divID  and o.orgId = s.OrgId  and S.Active = 1 And Isnull(IsRTE,0) = 0 and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 )  and feeChoice.choice = 1  and feeSetting.scheduleDate <= " + DDDD;


                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and FeeChoice.deptid = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }

                        if (SubId != 0)
                        {
                            str = str + " and FeeSetting.FeeStructureId =" + SubId;
                        }


                        break;
                    // One row per fee receipt dated DDDD, limited to fee structures with SendSMS =
                    // 1. UniqueId is the receipt id, so a student with two receipts that day
                    // appears twice. The stored yyyyMMdd receipt date is rebuilt as dd/MM/yyyy
                    // from its right two, middle two and left four characters.
                    case "Fee Receipt Entry":
                        str = " select feeReceiptId,FeeReceiptNo,  Right(FeeReceiptDate,2) + '/' + substring(convert(nvarchar,FeeReceiptDate),5,2) + '/' + Left(FeeReceiptDate,4) as FeeReceiptDate,  receiptamount,  s.sId,std.stdCode as stdName,Division.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileNo as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message  ,std.stdOrder,divOrder,o.lngId, FeeReceiptId as UniqueId  from FeeReceipt,Student s,division,Standard std, FeeStructure,Organization o  where feeReceipt.sId = s.sId and FeeReceipt.FeeStructureId = FeeStructure.FeeStructureId  and s.divId = division.divId  and s.StdId = std.StdId  and o.orgId = s.OrgId  and S.Active = 1  and FeeStructure.SendSMS = 1  and feeReceiptDate = " + DDDD;


                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and feeReceipt.deptId = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }


                        break;
                    case "Result With Subject":
                    case "Result With SubjectMark":
                    case "Result":

                        // Result types read finalResult for the result in ResultID. When
                        // OptionalSubject is non-zero, SubChoice is joined so that only students
                        // who chose SubId (Choice = 1) are returned.
                        if (OptionalSubject == 0)
                        {
                            str = "SELECT finalResult.TotalMark,finalResult.TotalObtain as obtainmark,finalResult.status,finalResult.percentage,finalResult.rankno,finalResult.grade,stdName,divName,mstResult.code as examname ,  s.sId,std.stdCode as stdName,Division.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.Mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId  from finalResult,student s,Standard std,Division,mstResult ,Organization o  where finalResult.sid = s.sId  and s.stdId = std.stdId   and s.divId = division.divId  and o.orgId = s.OrgId  and S.Active = 1  and finalResult.resultId = mstResult.Id  and FinalResult.resultID = " + ResultID;
                        }
                        else
                        {
                            str = "SELECT finalResult.TotalMark,finalResult.TotalObtain as obtainmark,finalResult.status,finalResult.percentage,finalResult.rankno,finalResult.grade,stdName,divName,mstResult.code as examname ,  s.sId,std.stdCode as stdName,Division.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.Mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId  from finalResult,student s,Standard std,Division,mstResult ,Organization o,SubChoice SC  where finalResult.sid = s.sId  and SC.sid=s.Sid AND SC.CHOICE=1 and SC.SubId=" + SubId + " and s.stdId = std.stdId   and s.divId = division.divId  and o.orgId = s.OrgId  and S.Active = 1  and finalResult.resultId = mstResult.Id  and FinalResult.resultID = " + ResultID;
                        }


                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.DEPTiD = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }

                        // Each status word matches the English stored value and a second stored
                        // spelling of the same status; any other non-empty word adds no filter.
                        if (resultStatus != string.Empty)
                        {
                            if (resultStatus == "Pass")
                            {
                                str = str + " and finalResult.status in('PASS','ÍâÖ') ";
                            }
                            else if (resultStatus == "Fail")
                            {
                                str = str + " and finalResult.status in('FAIL','Ìâ ÍâÖ') ";
                            }
                            else if (resultStatus == "Promoted")
                            {
                                str = str + " and finalResult.status in('PROMOTED','¿ÅâÕí') ";
                            }
                        }

                        break;

                    // One distinct row per active student who has MarkEntry rows for the exam in
                    // ResultID with matching MarkSetting and SubChoice rows. ExamName is ExamDate
                    // converted to dd/mm/yyyy (style 103) when it is non-zero, otherwise the exam
                    // code.
                    case "Exam With SubjectMark":

                        if (OptionalSubject == 0)
                        {
                            str = "SELECT distinct stdName,divName,case when ExamDate <> 0 then convert(nvarchar,convert(datetime,convert(nvarchar(20),isnull(ExamDate,''))),103) when examdate = 0 then mstExam.Code end as ExamName , s.sId,std.stdName,Division.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.Mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId  from MarkEntry MarkEntry INNER JOIN student s ON s.Sid = MarkEntry.Sid Inner join Standard std ON s.Stdid = Std.StdId Inner join Division Division ON Division.DivId = s.DivId Inner join mstExam mstExam ON mstExam.Id = MarkEntry.ExamId Inner join MarkSetting MarkSetting ON MarkSetting.StdId=S.StdId AND MarkSetting.SubId=MarkEntry.SubId And MarkEntry.ExamId=MarkSetting.ExamId  Inner join Organization o ON o.OrgId = s.OrgId Inner join SubChoice SC ON SC.SubId = MarkEntry.SubId And SC.Sid =S.Sid  and S.Active = 1  and MarkEntry.ExamID = " + ResultID;
                        }
                        else
                        {
                            // The optional-subject form returns the same data, with the SubChoice
                            // row restricted to SubId and Choice = 1.
                            str = "SELECT distinct stdName,divName,case when ExamDate <> 0 then convert(nvarchar,convert(datetime,convert(nvarchar(20),isnull(ExamDate,''))),103) when examdate = 0 then mstExam.Code end as ExamName , s.sId,std.stdName,Division.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.Mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId  from MarkEntry,student s,Standard std,Division,mstExam,MarkSetting ,Organization o,SubChoice SC  where MarkEntry.sid = s.sId  and SC.sid=s.Sid AND SC.CHOICE=1 and SC.SubId=" + SubId + " and s.stdId = std.stdId and MarkSetting.StdId=S.StdId AND MarkSetting.SubId=MarkEntry.SubId And MarkEntry.ExamId=MarkSetting.ExamId  and s.divId = division.divId  and o.orgId = s.OrgId  and S.Active = 1  and MarkEntry.examId = mstExam.Id  and MarkEntry.ExamID = " + ResultID;
                        }


                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.DEPTiD = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }


                        break;

                    // The last four characters of Birthdate are compared with DDate (MMdd) as a
                    // bare number, so any birth year matches; for month 11 and day 7 the test is
                    // Right(Birthdate,4) = 1107.
                    case "Birthdate":
                        str = " Select s.sId,std.stdCode as stdName,d.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId  From Student s,Standard std,Division d ,Organization o  where S.stdId = std.StdID   and Right(s.Birthdate,4) = " + DDate + " and S.divID = D.DivID   and S.Active = 1  and o.orgId = s.OrgId ";

                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }

                        break;
                    // Active students with both a bus route and a pickup point set. The left join
                    // to MstBusRoot turns the stored route description into its code and keeps
                    // students whose route has no master row. A route filter compares s.Busroot
                    // with the escaped busroute text.
                    case "Bus Route":
                      str = " Select s.sId,std.stdCode as stdName,d.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate,  B.Code as busroute,s.pickuppoint  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId  From Student s inner join Standard std on s.StdId=std.StdId inner join Division d on d.DivId=S.DivId  inner join Organization o ON O.OrgId=S.OrgId Left Join MstBusRoot B ON B.cDesc=s.BusRoot where S.Active = 1  AND BusRoot <> '' AND PickUpPoint<>'' ";



                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }

                        if (busroute != string.Empty)
                        {
                            str = str + " and s.Busroot =  '" + EscapeSql(busroute) + "'";
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }

                        break;
                    // Late Student, Without Homework and Without Uniform return every active
                    // student under the filters; no lateness, homework or uniform data is read
                    // here.
                    case "Late Student":
                        str = " Select s.sId,std.stdCode as stdName,d.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate ,o.lngId ,s.sId as UniqueId  From Student s,Standard std,Division d ,Organization o  where S.stdId = std.StdID  and S.divID = D.DivID   and S.Active = 1  and o.orgId = s.OrgId ";

                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }
                        break;
                    case "Without Homework":
                        str = " Select s.sId,std.stdCode as stdName,d.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId From Student s,Standard std,Division d ,Organization o  where S.stdId = std.StdID  and S.divID = D.DivID   and S.Active = 1  and o.orgId = s.OrgId ";

                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }

                        break;
                    case "Without Uniform":
                        str = " Select s.sId,std.stdCode as stdName,d.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId  From Student s,Standard std,Division d ,Organization o  where S.stdId = std.StdID  and S.divID = D.DivID   and S.Active = 1  and o.orgId = s.OrgId ";

                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }

                        break;
                    // Students with a StudentActivity row dated DDDD; the activity's DetailSMS
                    // text comes back as activityname, and an activityid of 0 means all
                    // activities.
                    case "Activity Master":
                        str = " Select StudentActivity.DetailSMS as activityname, s.sId,std.stdCode as stdName,d.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId  From Student s,Standard std,Division d,StudentActivity ,Organization o  where S.stdId = std.StdID  and s.Sid = StudentActivity.studentid  and S.divID = D.DivID   and S.Active = 1  and StudentActivity.date = " + DDDD + " and o.orgId = s.OrgId ";

                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }

                        if (activityid != 0)
                        {
                            str = str + " and StudentActivity.ActivityId = " + activityid;
                        }

                        break;
                    // Custom types list all active students under the filters or, when
                    // OptionalSubject is non-zero, only those who chose SubId.
                    case "Custom":
                    case "Custom Division":
                    case "Custom Email":
                    case "Custom Eng":
                    case "Custom Guj":
                        if (OptionalSubject == 0)
                        {
                           str = " Select s.sId,std.stdCode as stdName,d.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,s.mobileno as mobile,s.FatherMobileNo,s.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId  From Student s,Standard std,Division d ,Organization o  where S.stdId = std.StdID  and S.divID = D.DivID   and S.Active = 1  and o.orgId = s.OrgId ";
                       }
                        else
                        {
                            str = " Select s.sId,std.stdCode as stdName,d.DivCode as DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,s.mobileno as mobile,s.FatherMobileNo,s.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId  From Student s,Standard std,Division d ,Organization o,SubChoice SC  where S.stdId = std.StdID  and S.divID = D.DivID   and SC.sid=s.Sid and SC.SubId=" + SubId + " and S.Active = 1  and SC.Choice=1  and o.orgId = s.OrgId ";
                        }


                        if (orgId != 0)
                        {
                            str = str + " and s.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and s.deptID = " + deptID;
                        }

                        if (stdID != 0)
                        {
                            str = str + " and s.StdID = " + stdID;
                        }

                        if (DivIdList != "0")
                        {
                            str = str + " and s.divID In ( " + DivIdList + ")";
                        }


                        break;

                    // Address book contacts with no filters at all; student-only columns are empty
                    // strings so the rows have the same shape as the student queries.
                    case "Custom Addressbook":
                        str = " select AddressBookId as sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, Name as Studentname, addressbook.MobileNo as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate, '' as stdorder, '' as divorder,lngid,Addressbookid as UniqueId from AddressBook where 1=1";
                        break;


                    // Active employees, with the name built from surname, name and father's name.
                    // Only the organization and department filters apply, and lngid is 0.
                    case "Custom Employee":
                        str = " select Id as Sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, cSurnameEng + ' '  + cNameEng + ' ' + cFatherEng + ' ' as Studentname, MobileNo as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate, '' as stdorder, '' as divorder,0 as lngid, Id as UniqueId from Emp where 1=1 AND ACTIVE = 1 ";
                        if (orgId != 0)
                        {
                            str = str + " and OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and deptID = " + deptID;
                        }


                        break;
                    // Spreadsheet types select from the worksheet Sheet1 through OleDb instead of
                    // SQL Server; only MobileNo, or email in the next case, is read from the sheet
                    // and every other column is a constant.
                    case "Custom Excel":
                        str = " select 0 as Sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, ' ' as Studentname, MobileNo as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,0 as todaydate, '' as stdorder, '' as divorder,0 as lngid, 0 as UniqueId from [Sheet1$] where 1=1 ";
                        break;
                    case "Custom Excel Email":
                        str = " select 0 as Sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, '' as Studentname, '' as mobile,email,'' AS FatherMobileNo,'' AS MotherMobileNo, '' as status,'' as message,0 as todaydate, '' as stdorder, '' as divorder,0 as lngid, 0 as UniqueId from [Sheet1$] where 1=1 ";
                        break;
                    // One row per fee structure that has a MobileNo, with its FeeStructureId
                    // returned as Sid.
                    case "FeeCollectionEOD":
                        str = "select FeeStructureId as Sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, ' ' as Studentname, MobileNo as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,0 as todaydate, '' as stdorder, '' as divorder,0 as lngid, 0 as UniqueId from FeeStructure where 1=1 and MobileNo is not null";
                        break;
                    // One row per organization, using MobileNoOrg as the number and OrgId as Sid.
                    case "FeeCollectionTypeWise":
                        str = "select OrgId as Sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, ' ' as Studentname, MobileNoOrg as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,0 as todaydate, '' as stdorder, '' as divorder,0 as lngid, 0 as UniqueId from Organization where 1=1";
                        break;
                    // Address book birthdays for lngId 1 only, matched by comparing the last four
                    // characters of iBirthdate with DDate.
                    case "AddressBook Birthday":
                        str = " Select AddressBookId as sId,'' as stdName,'' as DivName, '' as GrNo,'' as RollNo,name,Name as StudentName,mobileno as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,AddressBookId as stdOrder,AddressBookId as divOrder,lngId ,AddressBookId as UniqueId From AddressBook  where lngId = 1 And   Right(iBirthdate,4) = " + DDate ;
                        break;
                    // Tasks whose iDate ends in the MMdd value of DDate, for lngId 1. AssignedTo
                    // becomes the name, and Remark1 and Remark2 are returned as well.
                    case "Task On Date":
                        str = " Select TaskId as sId,'' as stdName,'' as DivName, '' as GrNo,'' as RollNo,IsNull(AssignedTo,'') as name,IsNull(AssignedTo,'') as StudentName,mobileno as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,Remark1,Remark2,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,TaskId as stdOrder,TaskId as divOrder,lngId ,TaskId as UniqueId  From TaskMaster  where lngId = 1 And   Right(iDate,4) = " + DDate ;
                        break;
                    // Active employee birthdays, matched the same way as the student case; surname
                    // and name are joined with no space between them.
                    case "Employee Birthday":
                        str = " Select Id as sId,'' as stdName,'' as DivName, '' as GrNo,'' as RollNo,cSurnameEng + '' + cNameEng as StudentName,cSurnameEng + '' + cNameEng as Name,mobileno as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,Id as stdOrder,Id as divOrder,o.lngId , Id as UniqueId  From Emp e,Organization o  where  e.OrgId = o.OrgId  and e.Active = 1  and Right(ibirthdate,4) = " + DDate   ;
                        if (orgId != 0)
                        {
                            str = str + " and o.OrgId = " + orgId;
                        }

                        if (deptID != 0)
                        {
                            str = str + " and e.deptID = " + deptID;
                        }


                        break;

                }

                // Spreadsheet queries get no ORDER BY; every other type is sorted by standard,
                // division, roll number and GR number.
                string orderByClause = string.Empty;
                if (!smsType.Equals("Custom Excel") && !smsType.Equals("Custom Excel Email"))
                    orderByClause = " Order By stdOrder,divOrder,RollNo,GrNo";

                DataSet dsResult = null;

                // The clause is added only when a statement was built and the type is not
                // Admisison Student (spelled as in its case label), so admission rows come back in
                // the order the server returns them.
                if (CommonObj.checknullstring(str) != "" && smsType != "Admisison Student")
                    str = str + orderByClause;

                // Spreadsheet types bypass DbConnect entirely; everything else runs against the
                // application database.
                if (!smsType.Equals("Custom Excel") && !smsType.Equals("Custom Excel Email"))
                {
                    dsResult = DbConnectObj.GetDataSet(str);
                }
                else
                {

                    // For spreadsheet types, ExcelFile is the full OleDb connection string rather
                    // than a file path, and the provider it names resolves [Sheet1$] in the query.
                    System.Data.OleDb.OleDbConnection OleDbCon = new System.Data.OleDb.OleDbConnection();
                    System.Data.OleDb.OleDbCommand OleDbCmd = new System.Data.OleDb.OleDbCommand();


                    OleDbCmd.CommandText = str;
                    OleDbCon.ConnectionString = ExcelFile;
                    OleDbCon.Open();
                    OleDbCmd.Connection = OleDbCon;
                    System.Data.OleDb.OleDbDataAdapter OleDbDA = new System.Data.OleDb.OleDbDataAdapter(OleDbCmd);
                    dsResult = new DataSet();
                    // Fill loads the sheet rows into a new DataSet; a failure anywhere in this
                    // block goes to the catch, and the method returns null.
                    OleDbDA.Fill(dsResult);

                    OleDbCon.Close();

                }
                // Null means an error occurred; an empty table means the query ran but matched no
                // one.
                return dsResult;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// GetActivity
        /// </summary>
        public DataSet GetActivity()
        {
            // Activity master rows for LngID 1 only, returned as Id and cDesc.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select Id,cDesc  From mstActivity where LngID = 1 ";
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetBusRoute
        /// </summary>
        public DataSet GetBusRoute(int orgId)
        {
            // Distinct route codes from mstBusroot for languages that have an organization,
            // returned under the name BusRoot. With orgId set, the organization test is appended
            // to the join condition, so only routes in that organization's language remain.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "select Distinct MB.Code AS BusRoot from mstBusroot MB inner join Organization O ON O.Lngid = MB.Lngid";
                if (orgId != 0)
                {
                    StrQry = StrQry + " and orgId =  " + orgId;
                }

                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetAbsentStudent
        /// </summary>
        public DataSet GetAbsentStudent()
        {
            // Returns Id and cDesc from mstBusRoot for LngID 1; no student or attendance table is
            // read.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select Id,cDesc From mstBusRoot where LngID = 1 ";
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Insert SMSHistory
        /// </summary>

        public void InsertSMSHistory(int SID, long GrNo, string Message, string MobileNo, int Status, string resultMessage, string smsType, int userId)
        {
            // Writes one history row whose id is one above the current maximum (1 for an empty
            // table), with AddDate taken from the server clock. The message goes into an N'...'
            // literal so Unicode text is kept, and quotes in all text values are doubled. Any
            // failure is ignored, so the caller gets no sign that the row was not saved.
            try
            {
                string strQry = "select isnull(max(id),0) as Id from smshistory";
                // Because of isnull, the maximum is 0 when the table is empty, giving Id 1 after
                // the increment.
                int Id = CommonObj.checknullint(DbConnectObj.GetExecuteScalar(strQry));
                Id = Id + 1;

                // Message and resultMessage are escaped inline, so a null in either throws before
                // the insert is sent, and the catch hides it.
                strQry = "Insert into SMSHistory(Id,SId,GrNo,Message,MobileNo,Status,ResultMessage,SMSType,AddUser,AddDate)  Values(" + Id + "," + SID + "," + GrNo + ",N'" + Message.Replace("'","''") + "','" + EscapeSql(MobileNo) + "'," + Status + ",'" + resultMessage.Replace("'","''") + "','" + EscapeSql(smsType) + "'," + userId + ",getDate())";
                // GetDataSet also runs the INSERT; its return value is not used.
                DbConnectObj.GetDataSet(strQry);

            }
            catch
            {
            }
        }


        /// <summary>
        /// Get SMSHistory
        /// </summary>

        public DataSet GetSMSHistory(int orgId, int deptID, int stdID, int divID, long grNo, string smsType, DateTime fromDate, DateTime toDate, string mobileNo, int SMSStatusId)
        {
            // Returns sent messages from three sources joined by UNION ALL: rows tied to students,
            // rows tied to employees (only the Custom Employee and Employee Birthday types), and
            // rows with SID 0 that belong to neither. Each branch repeats the filters it can
            // apply, because a WHERE in one SELECT does not reach the others. The final ORDER BY
            // sorts the combined result by AddDate. Zero, an empty string, DateTime.MinValue and
            // -1 mean no filter.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                // The CASE maps stored status codes 0 to 11 to display text; codes 1 and 8 both
                // show Delivrd, and any other value is shown as stored.
                StrQry = "Select a.Id,a.GrNo,Message,std.stdName,d.DivName, S.GrNo,S.RollNo,a.mobileno,a.AddDate,StatusDesc =CASE status WHEN  '0' THEN 'InProcess'  WHEN '1' THEN 'Delivrd' WHEN '2' then 'Absent subscriber' WHEN '3' THEN 'Mobile error' WHEN '4' THEN 'Memory Exceeded' WHEN '5' THEN 'Network Error' WHEN '6' THEN 'Network timeout' WHEN '7' THEN 'SMS timeout' WHEN '8' THEN 'Delivrd' WHEN '9' THEN 'Invalid No.' WHEN '10' THEN 'Blacklist' WHEN '11' THEN 'NDNC' else status END ,b.UserName,SMSType,o.lngId  From SMSHistory a, Users b,Student s,Standard std,Division d,Organization o  Where b.usercode = a.AddUser  and S.stdId = std.StdID AND a.SmsTYpe not in ('Employee Birthday','Custom Employee') and S.divID = D.DivID  and (s.SID = a.SID)  and o.OrgId = s.OrgId";





                if (orgId != 0)
                {
                    StrQry = StrQry + " and s.OrgId = " + orgId;
                }

                if (deptID != 0)
                {
                    StrQry = StrQry + " and s.deptID = " + deptID;
                }


                if (stdID != 0)
                {
                    StrQry = StrQry + " and s.StdID = " + stdID;
                }

                if (divID != 0)
                {
                    StrQry = StrQry + " and s.divID = " + divID;
                }


                if (grNo != 0)
                    StrQry = StrQry + " and a.grno = " + grNo;

                if (smsType != string.Empty)
                    StrQry = StrQry + " and a.SMSType = '" + EscapeSql(smsType) + "'";

                // Dates use the yyyy-MMM-dd pattern, so the month is the current culture's
                // abbreviated month name, followed by a start-of-day time; the upper bound ends at
                // 11:59:59 PM on toDate.
                if (fromDate != DateTime.MinValue)
                    StrQry = StrQry + " and a.AddDate >= '" + fromDate.ToString("yyyy-MMM-dd") + " 00:00:00 AM'";

                if (toDate != DateTime.MinValue)
                    StrQry = StrQry + " and a.AddDate <= '" + toDate.ToString("yyyy-MMM-dd") + " 11:59:59 PM'";

                if (mobileNo != string.Empty)
                    StrQry = StrQry + " and a.MobileNo = '" + EscapeSql(mobileNo) + "'";

                // The status filter exists only in the student branch; employee and unlinked rows
                // are returned whatever their status.
                if (SMSStatusId != -1)
                    StrQry = StrQry + " and a.Status='" + SMSStatusId + "'";

                // UNION ALL keeps duplicate rows, and the next SELECT must list the same number of
                // columns in the same order as the first.
                StrQry = StrQry + " Union All ";


                // Employee branch: class columns are blanked and SID is matched to Emp.ID.
                StrQry = StrQry + "Select a.Id,a.GrNo,Message,'' as stdName,'' as DivName, 0 AS GrNo,0 AS RollNo,a.mobileno,a.AddDate,StatusDesc =CASE status WHEN  '0' THEN 'InProcess'  WHEN '1' THEN 'Delivrd' WHEN '2' then 'Absent subscriber' WHEN '3' THEN 'Mobile error' WHEN '4' THEN 'Memory Exceeded' WHEN '5' THEN 'Network Error' WHEN '6' THEN 'Network timeout' WHEN '7' THEN 'SMS timeout' WHEN '8' THEN 'Delivrd' WHEN '9' THEN 'Invalid No.' WHEN '10' THEN 'Blacklist' WHEN '11' THEN 'NDNC' else status END,b.UserName,SMSType,o.lngId  From SMSHistory a, Users b,Emp s,Organization o  Where b.usercode = a.AddUser  and (s.ID = a.SID)  and o.OrgId = s.OrgId AND (a.SMSType='Custom Employee' Or a.SMSType='Employee Birthday')";





                if (orgId != 0)
                {
                    StrQry = StrQry + " and s.OrgId = " + orgId;
                }

                if (deptID != 0)
                {
                    StrQry = StrQry + " and s.deptID = " + deptID;
                }


                if (smsType != string.Empty)
                    StrQry = StrQry + " and a.SMSType = '" + EscapeSql(smsType) + "'";

                if (fromDate != DateTime.MinValue)
                    StrQry = StrQry + " and a.AddDate >= '" + fromDate.ToString("yyyy-MMM-dd") + " 00:00:00 AM'";

                if (toDate != DateTime.MinValue)
                    StrQry = StrQry + " and a.AddDate <= '" + toDate.ToString("yyyy-MMM-dd") + " 11:59:59 PM'";

                if (mobileNo != string.Empty)
                    StrQry = StrQry + " and a.MobileNo = '" + EscapeSql(mobileNo) + "'";

                StrQry = StrQry + " Union All ";


                // Rows whose SID is 0 have no student or employee, so only the type, date and
                // mobile filters apply and lngId is 0.
                StrQry = StrQry + "Select a.Id,a.GrNo,Message,'' as stdName,'' as DivName, 0 AS GrNo,0 AS RollNo,a.mobileno,a.AddDate,StatusDesc =CASE status WHEN  '0' THEN 'InProcess'  WHEN '1' THEN 'Delivrd' WHEN '2' then 'Absent subscriber' WHEN '3' THEN 'Mobile error' WHEN '4' THEN 'Memory Exceeded' WHEN '5' THEN 'Network Error' WHEN '6' THEN 'Network timeout' WHEN '7' THEN 'SMS timeout' WHEN '8' THEN 'Delivrd' WHEN '9' THEN 'Invalid No.' WHEN '10' THEN 'Blacklist' WHEN '11' THEN 'NDNC' else status END,b.UserName,SMSType,0 AS lngId  From SMSHistory a, Users b  Where b.usercode = a.AddUser  and (a.SID = 0) ";


                if (smsType != string.Empty)
                    StrQry = StrQry + " and a.SMSType = '" + EscapeSql(smsType) + "'";

                if (fromDate != DateTime.MinValue)
                    StrQry = StrQry + " and a.AddDate >= '" + fromDate.ToString("yyyy-MMM-dd") + " 00:00:00 AM'";

                if (toDate != DateTime.MinValue)
                    StrQry = StrQry + " and a.AddDate <= '" + toDate.ToString("yyyy-MMM-dd") + " 11:59:59 PM'";

                if (mobileNo != string.Empty)
                    StrQry = StrQry + " and a.MobileNo = '" + EscapeSql(mobileNo) + "'";

                // ORDER BY after the last branch applies to the whole union, not just that SELECT.
                StrQry = StrQry + " order by a.AddDate";


                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get subject wise result marks
        /// </summary>

        public string GetSubjectwiseResult(int sid, int resultid, int SubjectId)
        {
            try
            {
                string StrQry = "Select mstSubject.code   ,resultEntry.obtain  from resultEntry,mstsubject  where  resultEntry.sid = " + sid + " and resultEntry.resultID = " + resultid + " and resultEntry.Choice=" + 1 + " and resultEntry.subId = mstSUBJECT.id ";

                if (SubjectId != 0)
                {
                    StrQry = StrQry + " and resultentry.subid=" + SubjectId;
                }

                StrQry = StrQry + " order by resultEntry.subOrder ";

                DataSet dsResult;
                string str = string.Empty;
                dsResult = null;


                dsResult = DbConnectObj.GetDataSet(StrQry);

                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    str = str + " " + dsResult.Tables[0].Rows[i]["code"].ToString() + ":" + Convert.ToDouble(dsResult.Tables[0].Rows[i]["obtain"].ToString());
                }

                return str;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same as GetSubjectwiseResult, but each part also carries the maximum as stored text, as
        /// in " ENG:45/50". maxi is not reformatted, so a stored 50.00 shows as 50.00 while obtain
        /// is trimmed.
        /// </summary>
        public string GetSubjectwiseResultMax(int sid, int resultid, int SubjectId)
        {
            try
            {
                string StrQry = "Select mstSubject.code   ,resultEntry.obtain,resultEntry.Maxi  from resultEntry,mstsubject  where  resultEntry.sid = " + sid + " and resultEntry.resultID = " + resultid + " and resultEntry.Choice=" + 1 + " and resultEntry.subId = mstSUBJECT.id ";

                if (SubjectId != 0)
                {
                    StrQry = StrQry + " and resultentry.subid=" + SubjectId;
                }

                StrQry = StrQry + " order by resultEntry.subOrder ";

                DataSet dsResult;
                string str = string.Empty;
                dsResult = null;


                dsResult = DbConnectObj.GetDataSet(StrQry);

                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    str = str + " " + dsResult.Tables[0].Rows[i]["code"].ToString() + ":" + Convert.ToDouble(dsResult.Tables[0].Rows[i]["obtain"].ToString()) + "/" + dsResult.Tables[0].Rows[i]["maxi"].ToString(); ;
                }

                return str;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Marks line for one student and exam from MarkEntry. A Present value of "0" writes "
        /// CODE: Absent ", otherwise "_CODE:obtain/maxiMark". The obtain of every row is summed
        /// and, when the sum is above zero, placed in front. Rows (ENG, 40, 50, present) and (MAT,
        /// 0, 50, absent) give "40 _ENG:40/50 MAT: Absent ".
        /// </summary>
        public string GetSubjectwiseExamMax(int sid, int resultid, int SubjectId)
        {
            try
            {
                string StrQry = "Select mstSubject.code   ,MarkEntry.obtain,MarkEntry.MaxiMark,MarkEntry.Present  from MarkEntry,mstsubject  where  MarkEntry.sid = " + sid + " and MarkEntry.ExamID = " + resultid + " and MarkEntry.Choice=" + 1 + " and MarkEntry.subId = mstSUBJECT.id ";

                if (SubjectId != 0)
                {
                    StrQry = StrQry + " and MarkEntry.subid=" + SubjectId;
                }

                StrQry = StrQry + " order by MarkEntry.subOrder ";

                DataSet dsResult;
                string str = string.Empty;
                Double tObtain = 0.0;
                dsResult = null;


                dsResult = DbConnectObj.GetDataSet(StrQry);

                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    // Index 3 is Present, the fourth column in the SELECT list, so reordering that
                    // list changes what this test reads.
                    if (dsResult.Tables[0].Rows[i][3].ToString().Equals("0"))
                    {
                        str = str + " " + dsResult.Tables[0].Rows[i]["code"].ToString() + ": Absent ";
                    }
                    else
                    {
                        str = str + "_" + dsResult.Tables[0].Rows[i]["code"].ToString() + ":" + Convert.ToDouble(dsResult.Tables[0].Rows[i]["obtain"].ToString()) + "/" + dsResult.Tables[0].Rows[i]["maxiMark"].ToString();
                    }

                    // Absent rows are added as well, so their stored obtain counts toward the
                    // total.
                    tObtain = tObtain + Convert.ToDouble(dsResult.Tables[0].Rows[i]["obtain"].ToString());
                }

                if (tObtain > 0) // Prefix the total obtained marks to the subject detail
                    str = tObtain + " " + str;

                return str;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lists a student's pending fee items due on or before feedate as " CODE - pending", in
        /// mstFee.OrderIndex order. FeeStructureId 0 turns off the structure filter through the (x
        /// = id Or id = 0) test, and FeeId is appended as a raw extra condition, as in
        /// GetStudentDetail. Amount 1000, paid 600 and exemption 100 give pending 300. No pending
        /// items gives an empty string; failure gives null.
        /// </summary>
        public string GetFeeDetail(int sid, DateTime feedate, int FeeStructureId, string FeeId = "")
        {
            try
            {
                string MM = feedate.Month.ToString("00");
                string DD = feedate.Day.ToString("00");
                string yyy = feedate.Year.ToString("0000");
                String DDate = yyy + MM + DD;

                string StrQry = " select mstFee.OrderIndex, mstFee.code,(feeChoice.amount - feechoice.paid - feechoice.exemption) as pending from mstFee,FeeChoice,FeeSetting  where mstFee.Id = FeeSetting.FeeId  and Feesetting.FeesettingId = FeeChoice.FeesettingId  and Feechoice.sId = " + sid + " and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 )  and feeChoice.choice = 1 AND (FeeSetting.FeeStructureId=" + FeeStructureId+ " Or " + FeeStructureId + "= 0 ) and feeSetting.scheduleDate <= " + DDate;

                if (FeeId != "")
                    StrQry = StrQry + FeeId;

                StrQry = StrQry + " order by mstFee.orderIndex ";

                DataSet dsResult;
                string str = string.Empty;
                dsResult = null;


                dsResult = DbConnectObj.GetDataSet(StrQry);

                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    str = str + " " + dsResult.Tables[0].Rows[i]["code"].ToString() + " - " + dsResult.Tables[0].Rows[i]["pending"].ToString();
                }

                return str;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Sums the same pending amounts into a single row. When nothing is pending, SUM returns
        /// NULL, its cell text is empty and the method returns an empty string; otherwise it
        /// returns " Total Rs.: " followed by the sum. Unlike GetFeeDetail, it takes no FeeId
        /// condition.
        /// </summary>
        public string GetFeeDetailTotal(int sid, DateTime feedate,int FeeStructureId)
        {
            try
            {
                string MM = feedate.Month.ToString("00");
                string DD = feedate.Day.ToString("00");
                string yyy = feedate.Year.ToString("0000");
                String DDate = yyy + MM + DD;

                string StrQry = " select Sum(feeChoice.amount - feechoice.paid - feechoice.exemption) as pending from mstFee,FeeChoice,FeeSetting  where mstFee.Id = FeeSetting.FeeId  and Feesetting.FeesettingId = FeeChoice.FeesettingId  and Feechoice.sId = " + sid + " and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 )  and feeChoice.choice = 1 AND (FeeSetting.FeeStructureId=" + FeeStructureId + " Or " + FeeStructureId + "= 0 ) and feeSetting.scheduleDate <= " + DDate;


                DataSet dsResult;
                string str = string.Empty;
                dsResult = null;


                dsResult = DbConnectObj.GetDataSet(StrQry);

                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    if (dsResult.Tables[0].Rows[i]["pending"].ToString() != string.Empty)
                        str = str + " Total Rs.: " + dsResult.Tables[0].Rows[i]["pending"].ToString();
                }

                return str;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Sets the status text of one history row, passing the value through SetQuote; unlike the
        /// other methods, failures are rethrown to the caller.
        /// </summary>
        public void UpdateSMSHistory(long ID, string StatusId)
        {

            try
            {
                string StrQry;
                StrQry = "update SMSHistory set Status='" + CommonObj.SetQuote(StatusId) + "' where Id=" + ID;
                DbConnectObj.GetDataSet(StrQry);
            }
            catch (Exception)
            {

                throw;
            }

        }

        /// <summary>
        /// Creates or replaces the template of one SMS type: a lookup by SMSTypeId leads to INSERT
        /// when no row exists and UPDATE otherwise. Text and TEMPID are stored as Unicode literals,
        /// and a new row gets an empty SMSParameter. TEMPID is always written, so the table must
        /// have that column. Errors are swallowed, so a failed save is silent.
        /// </summary>
        public void UpdateSMSTemplate(int SMSTypeId, string SMSMessage,string TEMPID)
        {
            try
            {
                string StrQry = string.Empty;
                DataSet _ds = new DataSet();

                StrQry = "Select * from SMSTemplate where SMSTypeId = " + SMSTypeId;
                _ds = DbConnectObj.GetDataSet(StrQry);

                if (!CommonObj.Checknullds(_ds))
                {
                    StrQry = "Insert into SMSTemplate (SMSTypeId,SMSParameter,SMSText,TEMPID) values (" + SMSTypeId + ",'',N'" + EscapeSql(SMSMessage) + "',N'" + EscapeSql(TEMPID) + "')";
                    DbConnectObj.GetDataSet(StrQry);
                }
                else
                {
                    StrQry = "update SMSTemplate set SMSText=N'" + EscapeSql(SMSMessage) + "' , TEMPID=N'" + EscapeSql(TEMPID) + "' where SMSTypeId=" + SMSTypeId;
                    DbConnectObj.GetDataSet(StrQry);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the template text of one SMS type with each matching row prefixed by a space, so
        /// a single template comes back with one leading space and a missing template gives an
        /// empty string.
        /// </summary>
        public string GetSMSTemplateText(int SMSTypeId)
        {
            try
            {
                string StrQry;
                string str = string.Empty;
                DataSet dsResult;
                dsResult = null;
                StrQry = "SELECT SMSText from SMSTemplate where SMSTypeId =" + SMSTypeId;
                dsResult = DbConnectObj.GetDataSet(StrQry);

                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    str = str + " " + dsResult.Tables[0].Rows[i]["SMSText"].ToString();
                }
                return str;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same as the id overload but finds the type by its SmsType name through the SmsType
        /// table; the row-count check does not change the result.
        /// </summary>
        public string GetSMSTemplateText(string SMSType)
        {
            try
            {
                string StrQry;
                string str = string.Empty;
                DataSet dsResult;
                dsResult = null;

                StrQry = "SELECT SMSText from SMSTemplate ST INNER JOIN SmsType SS ON SS.ID=ST.SMSTypeId where SS.SmsType ='" + EscapeSql(SMSType) + "'";
                dsResult = DbConnectObj.GetDataSet(StrQry);

                if (dsResult.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                    {
                        str = str + " " + dsResult.Tables[0].Rows[i]["SMSText"].ToString();

                    }
                }
                return str;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the next SMSHistory id, one above the current maximum or 1 for an empty table,
        /// and 0 if the query fails.
        /// </summary>
        public int GetSMSMaxId()
        {

            try
            {
                int ID = 0;
                string StrQry = "select IsNull(max(id),0)+1 from SmsHistory";
                if (DbConnectObj.GetExecuteScalar(StrQry).Equals(DBNull.Value))
                    ID = 1;
                else
                    ID = CommonObj.checknullint(DbConnectObj.GetExecuteScalar(StrQry));

                return ID;
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Reports the receipt total of one fee structure for feedate. The right join, with the
        /// date in its ON clause, keeps the structure row even when it has no receipts that day,
        /// and isnull turns that empty sum into 0. Text is produced only when checknullint reports
        /// an amount above zero, as in "CODE ReceiptBook is 1500"; otherwise the result is empty.
        /// </summary>
        public string GetFeeCollection(int FeeStructureId, DateTime feedate,int FeeStructureId1 )
        {
            try
            {
                string MM = feedate.Month.ToString("00");
                string DD = feedate.Day.ToString("00");
                string yyy = feedate.Year.ToString("0000");
                String DDate = yyy + MM + DD;

                string StrQry = " select isnull(SUM(ReceiptAmount),0) AS Amount,FS.Stcode AS ReceiptBook From FeeReceipt FR right join FeeStructure FS  on FR.feeStructureId=FS.feeStructureId AND FeeReceiptdate = " + DDate + " where FS.feeStructureId =" + FeeStructureId + " GRoup by FS.stCode";


                DataSet dsResult;
                string str = string.Empty;
                dsResult = null;
                dsResult = DbConnectObj.GetDataSet(StrQry);
                str = "";
                // Each qualifying row replaces str, so the last one wins; grouping by stCode under
                // a single structure id normally yields one row.
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    if (CommonObj.checknullint(dsResult.Tables[0].Rows[i]["Amount"].ToString()) > 0)
                        str = dsResult.Tables[0].Rows[i]["ReceiptBook"].ToString() + " ReceiptBook is " + dsResult.Tables[0].Rows[i]["Amount"].ToString();
                }

                return str;
            }
            catch
            {
                return null;
            }
        }

        public void InsertSMSReponse(string ResponseStr)
        {

            // Stores the raw response string with the server time; quotes are doubled and errors
            // are ignored.
            try
            {
                string strQry = "Insert into SmsResponse(ResponseDate,ResponseStr)  Values(getDate(),'" + EscapeSql(ResponseStr) + "')";
                DbConnectObj.GetDataSet(strQry);

            }
            catch
            {
            }
        }

        public DataSet GetSMSReponse(DateTime FromDate,DateTime ToDate)
        {
            // Returns stored responses from the start of FromDate to 23:59:59 on ToDate, both
            // inclusive; the time parts of the arguments are ignored because only the date is
            // formatted.
            try
            {
                string StrQry;
                DataSet dsResult = null;

                StrQry = "Select ResponseStr,ResponseDate From SmsResponse WHERE ResponseDate >='" + FromDate.ToString("yyyy-MM-dd 00:00:00") + "' AND ResponseDate <='" + ToDate.ToString("yyyy-MM-dd 23:59:59") + "'";
                dsResult = DbConnectObj.GetDataSet(StrQry);

                return dsResult;
            }
            catch
            {
                return null;
            }
        }
        #endregion
    }
}
