/*
 * Reads lookup lists, recipient lists and message text for SMS and email sending, and records sent
 * messages and gateway responses, all through the Enterprise Library connection named
 * VidyalayaConnection. Each public method creates its own Database object, builds one SQL string,
 * runs it and returns either the raw DataSet or a string assembled from its rows, so calls share
 * no state and can run in any order. The lookup methods each take the id of the level above
 * (organization for departments, department for standards, standard for divisions), the same ids
 * GetStudentDetail takes as filters when it picks one query per SMS type. Per-student helpers turn
 * result, exam and fee rows into message fragments, while InsertSMSHistory, UpdateSMSHistory and
 * the response methods log each send.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;

namespace DalsaLix
{
	/// <summary>
	/// Stateless data-access class: no method reads an instance field, and every query gets a fresh
	/// Database from DatabaseFactory.CreateDatabase, so one instance can serve any number of calls.
	/// </summary>
	public class ManualSMSDAL
	{
		public string ConnectionString = "";

		public ManualSMSDAL()
		{
		}

		/// <summary>
		/// Rebuilds a comma-separated id list keeping only the parts that parse as a long after
		/// trimming, so the text can go inside an SQL IN list. Example: " 3, x,12 ,," splits into "
		/// 3", " x", "12 ", "" and "", of which only 3 and 12 parse, giving "3,12". Re-formatting
		/// through long.ToString also normalises values, so "007" becomes "7" and "+5" becomes "5".
		/// If no part parses the result is an empty string; a null argument throws when Split is
		/// called on it.
		/// </summary>
		private static string ToIdList(string idList)
		{
			List<string> ids = new List<string>();
			foreach (string part in idList.Split(','))
			{
				long id;
				// TryParse rather than Parse, so a bad part is dropped instead of throwing and the
				// remaining ids still reach the query.
				if (long.TryParse(part.Trim(), out id))
					ids.Add(id.ToString());
			}

			return string.Join(",", ids);
		}

		/// <summary>
		/// Returns the UserCode of the first row whose UserName is ADMIN or admin, or 0 when no
		/// such user exists. With no ORDER BY, which row comes first among several matches is up to
		/// the server.
		/// </summary>
		public int GetAdminUserId()
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select UserCode From users Where UserName in('ADMIN','admin') ";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			int UserCode = 0;
			// Only the first row is read; int.Parse throws a FormatException if UserCode is NULL,
			// because DBNull.ToString() gives an empty string.
			if (dataSet.Tables[0].Rows.Count > 0)
				UserCode = int.Parse(dataSet.Tables[0].Rows[0]["UserCode"].ToString());

			return UserCode;
		}

		/// <summary>
		/// The LEFT JOIN keeps every SmsType row even when it has no template, in which case
		/// SMSParameter and Message come back as DBNull; SmsType ID is returned as SMSTypeId, the
		/// key UpdateSMSTemplate and GetSMSTemplateText(int) take.
		/// </summary>
		public DataSet GetSMSTemplate()
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "select ST.ID AS SMSTypeId,SmsType,SMSParameter AS SMSParameter,SMSText AS Message from SmsType ST Left Join smstemplate TP ON ST.ID = TP.SmsTypeId";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Returns every organization's id and English name, the top of the id chain the other
		/// lookups filter by.
		/// </summary>
		public DataSet GetOrganization()
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select OrgNameEng,OrgId From Organization ";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Lists the databases on the same SQL Server instance whose name begins with VIDYALAYA,
		/// read from master..sysdatabases, so the login needs rights to query master.
		/// </summary>
		public DataSet GetDatabase()
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "SELECT name FROM master..sysdatabases where name like 'VIDYALAYA%'";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Departments of one organization; the join to Organization adds the organization's lngId
		/// to every department row.
		/// </summary>
		public DataSet GetDepartment(int orgId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select d.deptId,d.deptNameEng,o.lngId From Department d,Organization o where d.OrgId = o.OrgId And d.OrgId = " + orgId;
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Returns the lngId of one organization as a one-column table, empty when the id matches
		/// no row.
		/// </summary>
		public DataSet GetLanguage(int orgId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select o.lngId From Organization o where o.OrgId = " + orgId.ToString();
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Standards belonging to one department, unordered.
		/// </summary>
		public DataSet GetStandard(int deptId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select stdID,stdName From standard where deptID = " + deptId.ToString();
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Divisions of one standard, sorted by divOrder, the same column GetStudentDetail sorts
		/// its recipients by.
		/// </summary>
		public DataSet GetDivision(int stdId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select divId,divName From Division where stdID = " + stdId.ToString() + " order by divOrder";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Divisions of a whole department rather than one standard; DivCode is returned under the
		/// name DivName, so a caller binding DivName gets the code, not the full name.
		/// </summary>
		public DataSet GetDivisionDept(int DeptId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select divId,DivCode as DivName From Division where DeptId = " + DeptId.ToString() + " order by divOrder";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// SMS types sorted by Id, leaving out the four ids listed in the NOT IN clause.
		/// </summary>
		public DataSet GetSmsType()
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select Id,SmsType From SmsType WHERE Id not in (501,502,503,204) order by Id";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// The organization filter sits in the join condition: a shift is returned when its LngId
		/// equals the LngId of the given organization, so shifts are shared by all organizations of
		/// the same language.
		/// </summary>
		public DataSet GetAttendanceShift(int OrgId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "select ShiftName,ShiftNo from mstshift ms inner join Organization o on o.LngId = ms.LngId and o.orgId  =  " + OrgId.ToString();
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Results configured in ResultSetting for the standard, in the given language; DISTINCT
		/// collapses the one setting row per subject into one row per result.
		/// </summary>
		public DataSet GetResult(int lngID, int StdId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "select distinct M.Id,M.cDesc,M.Code from mstresult M  INNER JOIN ResultSetting R on R.resultId = M.Id AND M.LngId = " + lngID + " AND R.stdId=" + StdId;
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Exams with mark settings for the standard, in the given language; DISTINCT collapses the
		/// per-subject MARKSetting rows into one row per exam.
		/// </summary>
		public DataSet GetExam(int lngID, int StdId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select Distinct ME.Id,ME.cDesc,ME.Code From mstExam ME INNER JOIN MARKSetting MS ON ME.Id= MS.ExamId AND ME.LngId= " + lngID + " AND MS.StdId= " + StdId;
			if (lngID > 0)
				Query += "where LngID = " + lngID;

			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		public DataSet GetResultSubject(int ResultId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			// Subjects that appear in the result's ResultSetting rows, one row per subject.
			string Query = "select distinct s.Id,s.Code from mstsubject s inner join ResultSetting r on r.subId=s.id where r.resultId = " + ResultId;
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// The id passed in is matched against MarkSetting.ExamId, so this returns the subjects
		/// configured for one exam.
		/// </summary>
		public DataSet GetExamSubject(int ResultId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "select distinct s.Id,s.Code from mstsubject s inner join MarkSetting r on r.subId=s.id where r.ExamId = " + ResultId;
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Subjects whose SubSetting row for the standard has compulsory = 0; these ids are what
		/// GetStudentDetail expects in SubId when OptionalSubject is non-zero.
		/// </summary>
		public DataSet GetSubjectCustome(int stdId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "select distinct s.Id,s.Code from mstsubject s inner join SubSetting r on r.subId=s.id where r.compulsory = 0 and r.stdId = " + stdId;
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Fee structures used by any FeeSetting row of the standard, with FeeStructure.stCode
		/// returned as Code.
		/// </summary>
		public DataSet GetFeeStructureName(int stdId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "select distinct FST.feeStructureId AS Id,FST.stCode AS Code from FeeSetting FS Inner JOIN FeeStructure FST ON FST.feeStructureId = FS.feeStructureId AND FS.stdId  = " + stdId;
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Same as GetFeeStructureName, but the FeeSetting rows are matched on OrgId instead of
		/// stdId.
		/// </summary>
		public DataSet GetFeeStructureNameOrgWise(int OrgId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "select distinct FST.feeStructureId AS Id,FST.stCode AS Code from FeeSetting FS Inner JOIN FeeStructure FST ON FST.feeStructureId = FS.feeStructureId AND FS.OrgId  = " + OrgId;
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Builds and runs the recipient query for one SMS type. The switch on smsType picks a base
		/// query; most branches then append an AND condition for each non-zero id, and after the
		/// switch an ORDER BY is added and the text runs either against the database or, for the
		/// two Excel types, against the workbook whose OLE DB connection string is ExcelFile.
		/// Student rows share columns such as sId, StudentName, mobile, FatherMobileNo,
		/// MotherMobileNo, Email, empty status and message, lngId and UniqueId. An smsType matching
		/// no case leaves Query empty, so only the ORDER BY text is sent.
		/// </summary>
		public DataSet GetStudentDetail(int orgId,
										int deptID,
										int stdID,
										string DivIdList,
										string smsType,
										int ResultID,
										DateTime Tilldate,
										double amount,
										int activityid,
										string busroute,
										string resultStatus,
										int OptionalSubject,
										int SubId,
										string ExcelFile)
		{
			// Both date strings are zero padded: month 3, day 5 give MMDD "0305", and strFeedate
			// is the four-digit year followed by those four digits (yyyyMMdd). They are placed in
			// the SQL unquoted, so the server compares them as numbers against the stored date
			// columns.
			string month = Tilldate.Month.ToString("00");
			string day = Tilldate.Day.ToString("00");
			string year = Tilldate.Year.ToString("0000");
			string MMDD = month + day;
			string strFeedate = year + month + day;
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = string.Empty;
			// Collects named parameters for the branches that filter on caller text (shift id, bus
			// route); after the switch each entry is added to the command as DbType.String, so
			// every branch must use a placeholder name it also stores here.
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			switch (smsType)
			{
				// Students marked Present = 0 in the dpr table for the requested date, with
				// today's date from the server as todaydate in dd/mm/yyyy (style 103).
				case "Absent Student":
					Query = @" Select s.sId,std.stdName,d.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId
		                   From Student s,Standard std,Division d, dpr,Organization o
		                  where S.stdId = std.StdID  
							and dpr.Sid = s.sid
							and dpr.Present = 0
							and dpr.ReadDate = " + strFeedate + @" and S.divID = D.DivID 
		                    and S.Active = 1 
		                    and o.orgId = s.OrgId ";

					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and s.deptID = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					// "0" means all divisions; any other text is passed through ToIdList so only
					// numeric ids reach the IN list.
					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					// In this branch resultStatus carries the shift to filter on; an empty string
					// leaves attendance from all shifts.
					if (resultStatus != "")
					{
						Query += " and dpr.shiftId = @shiftId";
						parameters["@shiftId"] = resultStatus;
					}

					break;
				// Students with any fee row still owed (amount minus paid minus exemption above
				// zero) whose choice is 1, scheduled on or before the date, skipping students
				// flagged IsRTE (NULL counts as 0). DISTINCT is needed because a student with
				// several pending fee rows would otherwise appear once per row.
				case "Fee Unpaid":
					Query = @"  select distinct s.sId,std.stdName,Division.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.MobileNo as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId
							from mstFee,FeeChoice,FeeSetting,Student s,standard std,Division ,Organization o
							where mstFee.Id = FeeSetting.FeeId
							and Feesetting.FeesettingId = FeeChoice.FeesettingId
							and Feechoice.SID = s.SID
							and s.stdID = std.stdID
							and s.divID = Division.divID
							and o.orgId = s.OrgId
							and S.Active = 1
							and Isnull(IsRTE,0) = 0
							and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 )
							and feeChoice.choice = 1
							and feeSetting.scheduleDate <= " + strFeedate;

					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						// The department filter reads the department stored on the fee choice, not
						// on the student.
						Query += " and FeeChoice.deptid = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					// Here SubId carries a fee structure id, so 0 keeps pending fees of every
					// structure.
					if (SubId != 0)
					{
						Query += " and FeeSetting.FeeStructureId =" + SubId;
					}

					break;
				// Same SQL and filters as Fee Unpaid, so both types return the same recipient
				// rows.
				case "Fee Unpaid Total":
					Query = @"  select distinct s.sId,std.stdName,Division.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.MobileNo as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId
							from mstFee,FeeChoice,FeeSetting,Student s,standard std,Division ,Organization o
							where mstFee.Id = FeeSetting.FeeId
							and Feesetting.FeesettingId = FeeChoice.FeesettingId
							and Feechoice.SID = s.SID
							and s.stdID = std.stdID
							and s.divID = Division.divID
							and o.orgId = s.OrgId
							and S.Active = 1
							And Isnull(IsRTE,0) = 0
							and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 )
							and feeChoice.choice = 1
							and feeSetting.scheduleDate <= " + strFeedate;
					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and FeeChoice.deptid = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					if (SubId != 0)
					{
						Query += " and FeeSetting.FeeStructureId =" + SubId;
					}

					break;
				// Receipts dated on the requested day whose fee structure has SendSMS = 1.
				// FeeReceiptDate is reformatted from its eight yyyyMMdd digits into dd/mm/yyyy by
				// string slicing: the last two characters, then characters five and six, then the
				// first four. UniqueId is the receipt id, so a student with two receipts that day
				// appears twice.
				case "Fee Receipt Entry":
					Query = @" select feeReceiptId,FeeReceiptNo,
								Right(FeeReceiptDate,2) + '/' + substring(convert(nvarchar,FeeReceiptDate),5,2) + '/' +
								Left(FeeReceiptDate,4) as FeeReceiptDate,
								receiptamount,
								s.sId,std.stdName,Division.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileNo as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message  ,std.stdOrder,divOrder,o.lngId,
								FeeReceiptId as UniqueId 
							from FeeReceipt,Student s,division,Standard std, FeeStructure,Organization o
							where feeReceipt.sId = s.sId
							and FeeReceipt.FeeStructureId = FeeStructure.FeeStructureId
							and s.divId = division.divId
							and s.StdId = std.StdId
							and o.orgId = s.OrgId
							and S.Active = 1
							and FeeStructure.SendSMS = 1
							and feeReceiptDate = " + strFeedate;

					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and feeReceipt.deptId = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					break;
				// The three result types share one query; DISTINCT is not used because finalResult
				// is expected to hold one row per student and result.
				case "Result With Subject":
				case "Result With SubjectMark":
				case "Result":
					// When OptionalSubject is non-zero, the join to SubChoice keeps only students
					// who chose subject SubId (Choice = 1).
					if (OptionalSubject == 0)
						Query = @"SELECT finalResult.TotalMark,finalResult.TotalObtain as obtainmark,finalResult.status,finalResult.percentage,
		                    finalResult.rankno,finalResult.grade,stdName,divName,mstResult.code as examname ,
		                    s.sId,std.stdName,Division.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.Mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId 
		                   from finalResult,student s,Standard std,Division,mstResult ,Organization o
		                  where finalResult.sid = s.sId 
		                    and s.stdId = std.stdId 
		                    and s.divId = division.divId 
		                    and o.orgId = s.OrgId
		                    and S.Active = 1
		                    and finalResult.resultId = mstResult.Id 
		                    and FinalResult.resultID = " + ResultID;
					else
						Query = @"SELECT finalResult.TotalMark,finalResult.TotalObtain as obtainmark,finalResult.status,finalResult.percentage,
		                    finalResult.rankno,finalResult.grade,stdName,divName,mstResult.code as examname ,
		                    s.sId,std.stdName,Division.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.Mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId 
		                   from finalResult,student s,Standard std,Division,mstResult ,Organization o,SubChoice SC
		                  where finalResult.sid = s.sId  
							and SC.sid=s.Sid
							AND SC.CHOICE=1
							and SC.SubId=" + SubId + @"
		                    and s.stdId = std.stdId 
		                    and s.divId = division.divId 
		                    and o.orgId = s.OrgId
		                    and S.Active = 1
		                    and finalResult.resultId = mstResult.Id 
		                    and FinalResult.resultID = " + ResultID;

					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and s.DEPTiD = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					// Pass, Fail and Promoted each match two stored status spellings, the English
					// word and a second stored form; any other non-empty value adds no status
					// filter.
					if (resultStatus != string.Empty)
					{
						if (resultStatus == "Pass")
							Query += " and finalResult.status in('PASS','ÍâÖ') ";
						else if (resultStatus == "Fail")
							Query += " and finalResult.status in('FAIL','Ìâ ÍâÖ') ";
						else if (resultStatus == "Promoted")
							Query += " and finalResult.status in('PROMOTED','¿ÅâÕí') ";
					}

					break;
				// Here ResultID carries an exam id. ExamName is ExamDate shown as dd/mm/yyyy
				// (style 103) when non-zero, otherwise the exam code. DISTINCT over columns that
				// leave out the subject turns one row per subject mark into one row per student.
				case "Exam With SubjectMark":
					// This variant uses INNER JOINs with no WHERE, so the Active and ExamID
					// conditions, and every filter appended below, become part of the last join's
					// ON clause; for inner joins that keeps the same rows as a WHERE would.
					if (OptionalSubject == 0)
						Query = @"SELECT distinct stdName,divName,
                  		case when ExamDate <> 0
		                     then convert(nvarchar,convert(datetime,convert(nvarchar(20),isnull(ExamDate,''))),103)
		                     when examdate = 0
		                     then mstExam.Code
		                     end as ExamName ,
		             s.sId,std.stdName,Division.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.Mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId 
		                   from MarkEntry MarkEntry
                           INNER JOIN student s ON s.Sid = MarkEntry.Sid
                           Inner join Standard std ON s.Stdid = Std.StdId
                           Inner join Division Division ON Division.DivId = s.DivId
                           Inner join mstExam mstExam ON mstExam.Id = MarkEntry.ExamId
                           Inner join MarkSetting MarkSetting ON MarkSetting.StdId=S.StdId AND MarkSetting.SubId=MarkEntry.SubId And MarkEntry.ExamId=MarkSetting.ExamId  
                           Inner join Organization o ON o.OrgId = s.OrgId
                           Inner join SubChoice SC ON SC.SubId = MarkEntry.SubId And SC.Sid =S.Sid
		                    and S.Active = 1
		                    and MarkEntry.ExamID = " + ResultID;
					else
						Query = @"SELECT distinct stdName,divName,
                  		case when ExamDate <> 0
		                     then convert(nvarchar,convert(datetime,convert(nvarchar(20),isnull(ExamDate,''))),103)
		                     when examdate = 0
		                     then mstExam.Code
		                     end as ExamName ,
		             s.sId,std.stdName,Division.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.Mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId 
		                   from MarkEntry,student s,Standard std,Division,mstExam,MarkSetting ,Organization o,SubChoice SC
		                  where MarkEntry.sid = s.sId 
							and SC.sid=s.Sid
							AND SC.CHOICE=1
							and SC.SubId=" + SubId + @"
		                    and s.stdId = std.stdId
                            and MarkSetting.StdId=S.StdId AND MarkSetting.SubId=MarkEntry.SubId And MarkEntry.ExamId=MarkSetting.ExamId 
		                    and s.divId = division.divId 
		                    and o.orgId = s.OrgId
		                    and S.Active = 1
		                    and MarkEntry.examId = mstExam.Id 
		                    and MarkEntry.ExamID = " + ResultID;

					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and s.DEPTiD = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					break;
				// Active students whose Birthdate ends with the requested month and day, whatever
				// the year: Right(...,4) of a yyyyMMdd value is MMdd, and the unquoted MMDD such
				// as 0305 is compared as the number 305.
				case "Birthdate":
					Query = @" Select s.sId,std.stdName,d.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId,s.sId as UniqueId 
		                   From Student s,Standard std,Division d ,Organization o
		                  where S.stdId = std.StdID 
		                    and Right(s.Birthdate,4) = " + MMDD + @"
		                    and S.divID = D.DivID 
		                    and S.Active = 1
		                    and o.orgId = s.OrgId";
					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and s.deptID = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					break;
				// Students with a non-empty bus route and pickup point; the LEFT JOIN looks up the
				// route's Code by matching the student's BusRoot text against MstBusRoot.cDesc,
				// and a student whose text matches no route still appears with a NULL busroute.
				case "Bus Route":
					Query = @" Select s.sId,std.stdName,d.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate,  B.Code as busroute,s.pickuppoint  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId 
		                    From Student s inner join Standard std on s.StdId=std.StdId inner join Division d on d.DivId=S.DivId 
                            inner join Organization o ON O.OrgId=S.OrgId Left Join MstBusRoot B ON B.cDesc=s.BusRoot
		                   where S.Active = 1  AND BusRoot <> '' AND PickUpPoint<>'' ";
					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and s.deptID = " + deptID;
					}

					if (busroute != string.Empty)
					{
						Query += " and s.Busroot = @busroute";
						// A null busroute also passes the check above, because null differs from
						// string.Empty, so it is replaced by an empty string before being bound.
						parameters["@busroute"] = busroute ?? string.Empty;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					break;
				case "Late Student":
					// No lateness or date condition appears, so every active student in the
					// filtered scope is returned; stdOrder and divOrder are not selected, yet the
					// final ORDER BY still resolves them from the joined tables since this query
					// has no DISTINCT.
					Query = @" Select s.sId,std.stdName,d.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate ,o.lngId ,s.sId as UniqueId 
		                   From Student s,Standard std,Division d ,Organization o
		                  where S.stdId = std.StdID 
		                    and S.divID = D.DivID 
		                    and S.Active = 1
		                    and o.orgId = s.OrgId";
					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and s.deptID = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					break;
				case "Without Homework":
					// No homework condition is applied: the result is every active student
					// matching the org, department, standard and division filters.
					Query = @" Select s.sId,std.stdName,d.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId 
		                    From Student s,Standard std,Division d ,Organization o
		                   where S.stdId = std.StdID 
		                     and S.divID = D.DivID 
		                     and S.Active = 1
		                     and o.orgId = s.OrgId";
					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and s.deptID = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					break;
				case "Without Uniform":
					// Same rows as Without Homework; no uniform condition is applied in SQL.
					Query = @" Select s.sId,std.stdName,d.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId 
		                   From Student s,Standard std,Division d ,Organization o
		                  where S.stdId = std.StdID 
		                    and S.divID = D.DivID 
		                    and S.Active = 1
		                    and o.orgId = s.OrgId";
					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and s.deptID = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					break;
				case "Activity Master":
					// Students with a StudentActivity row on the requested date; DetailSMS comes
					// back as activityname, and a student with several activities that day appears
					// once per activity.
					Query = @" Select StudentActivity.DetailSMS as activityname, s.sId,std.stdName,d.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,S.mobileno as mobile,S.FatherMobileNo,S.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId 
		                    From Student s,Standard std,Division d,StudentActivity ,Organization o
		                   where S.stdId = std.StdID 
		                     and s.Sid = StudentActivity.studentid 
		                     and S.divID = D.DivID 
		                     and S.Active = 1
		                     and StudentActivity.date = " + strFeedate + @"
		                     and o.orgId = s.OrgId ";
					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and s.deptID = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					// activityid 0 keeps every activity recorded on that date.
					if (activityid != 0)
					{
						Query += " and StudentActivity.ActivityId = " + activityid.ToString() + "";
					}

					break;
				case "Custom":
				case "Custom Division":
				case "Custom Email":
					// Plain Custom keeps every active student in scope; with OptionalSubject
					// non-zero, only students who chose subject SubId.
					if (OptionalSubject == 0)
						Query = @" Select s.sId,std.stdName,d.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,s.mobileno as mobile,s.FatherMobileNo,s.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId 
		                   From Student s,Standard std,Division d ,Organization o
		                  where S.stdId = std.StdID 
		                    and S.divID = D.DivID 
		                    and S.Active = 1
		                    and o.orgId = s.OrgId";
					else
						Query = @" Select s.sId,std.stdName,d.DivName, S.GrNo,S.RollNo,S.SurnameEng+' '+S.NameEng as StudentName,s.mobileno as mobile,s.FatherMobileNo,s.MotherMobileNo,StudentEmail AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,std.stdOrder,divOrder,o.lngId ,s.sId as UniqueId 
		                        From Student s,Standard std,Division d ,Organization o,SubChoice SC
		                       where S.stdId = std.StdID 
		                       and S.divID = D.DivID
		                       and SC.sid=s.Sid
							   and SC.SubId=" + SubId + @"
		                       and S.Active = 1
							   and SC.Choice=1 
		                       and o.orgId = s.OrgId";
					if (orgId != 0)
					{
						Query += " and s.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and s.deptID = " + deptID;
					}

					if (stdID != 0)
					{
						Query += " and s.StdID = " + stdID;
					}

					if (DivIdList != "0")
					{
						Query += " and s.divID In ( " + ToIdList(DivIdList) + ")";
					}

					break;
				case "Custom Addressbook":
					// Every AddressBook entry, with empty strings for the student-only columns so
					// rows have the same shape as the student queries; no filter is appended to
					// this branch.
					Query = @" select AddressBookId as sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, Name as Studentname, addressbook.MobileNo as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate, '' as stdorder, '' as divorder,lngid,Addressbookid as UniqueId from AddressBook where 1=1";
					break;
				case "Custom Employee":
					// Active employees named from surname, name and father's name, with lngid
					// fixed at 0; 1=1 lets each filter below start with and.
					Query = @" select Id as Sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, cSurnameEng + ' '  + cNameEng + ' ' + cFatherEng + ' ' as Studentname, MobileNo as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate, '' as stdorder, '' as divorder,0 as lngid, Id as UniqueId from Emp where 1=1 AND ACTIVE = 1 ";

					if (orgId != 0)
					{
						Query += " and OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and deptID = " + deptID;
					}

					break;
				case "Custom Excel":
					// Reads the first worksheet through OLE DB; the sheet must have a MobileNo
					// column, and every other column is a constant.
					Query = @" select 0 as Sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, ' ' as Studentname, MobileNo as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,0 as todaydate, '' as stdorder, '' as divorder,0 as lngid, 0 as UniqueId from [Sheet1$] where 1=1 ";
					break;
				case "Custom Excel Email":
					// Like Custom Excel but the sheet must have an email column, which comes back
					// in place of Email and with mobile empty.
					Query = @" select 0 as Sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, '' as Studentname, '' as mobile,email,'' AS FatherMobileNo,'' AS MotherMobileNo, '' as status,'' as message,0 as todaydate, '' as stdorder, '' as divorder,0 as lngid, 0 as UniqueId from [Sheet1$] where 1=1 ";
					break;
				case "FeeCollectionEOD":
					// One row per fee structure that has a MobileNo; Sid carries the
					// FeeStructureId, the kind of id GetFeeCollection takes as its first argument.
					Query = @"select FeeStructureId as Sid,'' as stdName,'' as Divname,'' as Grno,'' as Rollno, ' ' as Studentname, MobileNo as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,0 as todaydate, '' as stdorder, '' as divorder,0 as lngid, 0 as UniqueId from FeeStructure where 1=1 and MobileNo is not null";
					break;
				case "AddressBook Birthday":
					// Address book entries of lngId 1 whose iBirthdate ends with the requested
					// month and day, in any year; the org and department filters are not applied.
					Query = @" Select AddressBookId as sId,'' as stdName,'' as DivName, '' as GrNo,'' as RollNo,name,Name as StudentName,mobileno as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,AddressBookId as stdOrder,AddressBookId as divOrder,lngId ,AddressBookId as UniqueId 
		                   From AddressBook 
		                  where lngId = 1 And   Right(iBirthdate,4) = " + MMDD;
					break;
				case "Task On Date":
					// Tasks of lngId 1 whose iDate ends with the requested month and day; Remark1
					// and Remark2 come back as extra columns, and AssignedTo doubles as both name
					// and StudentName.
					Query = @" Select TaskId as sId,'' as stdName,'' as DivName, '' as GrNo,'' as RollNo,IsNull(AssignedTo,'') as name,IsNull(AssignedTo,'') as StudentName,mobileno as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,Remark1,Remark2,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,TaskId as stdOrder,TaskId as divOrder,lngId ,TaskId as UniqueId  
		                   From TaskMaster 
		                  where lngId = 1 And   Right(iDate,4) = " + MMDD;
					break;
				case "Employee Birthday":
					// Active employees whose ibirthdate ends with the requested month and day; the
					// id fills sId, stdOrder, divOrder and UniqueId so the common ORDER BY still
					// resolves.
					Query = @" Select Id as sId,'' as stdName,'' as DivName, '' as GrNo,'' as RollNo,cSurnameEng + '' + cNameEng as StudentName,cSurnameEng + '' + cNameEng as Name,mobileno as mobile,'' AS FatherMobileNo,'' AS MotherMobileNo,'' AS Email,'' as status,'' as message,CONVERT(VARCHAR(10), GETDATE(), 103) as todaydate  ,Id as stdOrder,Id as divOrder,o.lngId , Id as UniqueId  
		                   From Emp e,Organization o 
		                  where  e.OrgId = o.OrgId
		                    and e.Active = 1
		                    and Right(ibirthdate,4) = " + MMDD;

					if (orgId != 0)
					{
						Query += " and o.OrgId = " + orgId;
					}

					if (deptID != 0)
					{
						Query += " and e.deptID = " + deptID;
					}

					break;
			}

			string Query1 = string.Empty;
			// Both Excel types skip the ORDER BY, so their rows come back in whatever order the
			// OLE DB provider returns.
			if (!smsType.Equals("Custom Excel") && !smsType.Equals("Custom Excel Email"))
			{
				Query1 = " Order By stdOrder,divOrder,RollNo,GrNo";
			}

			DataSet dataSet = null;
			Query += Query1;
			// Database path: only entries placed in parameters are bound, all as strings, and each
			// placeholder added to the SQL above has a matching entry.
			if (!smsType.Equals("Custom Excel") && !smsType.Equals("Custom Excel Email"))
			{
				DbCommand query2 = database.GetSqlStringCommand(Query);
				foreach (KeyValuePair<string, string> parameter in parameters)
				{
					database.AddInParameter(query2, parameter.Key, DbType.String, parameter.Value);
				}

				dataSet = database.ExecuteDataSet(query2);
			}
			else
			{
				// Excel path: ExcelFile is used as a complete OLE DB connection string, not just a
				// file path, and the parameters dictionary is not used here.
				OleDbConnection oleDbConnection = new OleDbConnection();
				OleDbCommand oleDbCommand = new OleDbCommand();
				oleDbCommand.CommandText = Query;
				oleDbConnection.ConnectionString = ExcelFile;
				oleDbConnection.Open();
				oleDbCommand.Connection = oleDbConnection;
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(oleDbCommand);
				dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet);
				oleDbConnection.Close();
			}

			return dataSet;
		}

		/// <summary>
		/// Activities of language 1 only; Id is the activityid GetStudentDetail filters Activity
		/// Master rows by.
		/// </summary>
		public DataSet GetActivity()
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select Id,cDesc  From mstActivity where LngID = 1 ";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		public DataSet GetBusRoute(int orgId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			// The organization filter is appended to the join's ON clause; with orgId 0 every
			// route is paired with every organization of its language, and Distinct leaves one row
			// per route code.
			string Query = "select Distinct MB.Code AS BusRoot from mstBusroot MB inner join Organization O ON O.Lngid = MB.Lngid";
			if (orgId != 0)
			{
				Query = Query + " and orgId =  " + orgId.ToString();
			}

			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Returns Id and cDesc of the mstBusRoot rows with LngID = 1, the same table GetBusRoute
		/// reads.
		/// </summary>
		public DataSet GetAbsentStudent()
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select Id,cDesc From mstBusRoot where LngID = 1 ";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		/// <summary>
		/// Writes one history row: the id is the current maximum plus one (1 on an empty table, as
		/// isnull turns no rows into 0), and AddDate is the server's getDate(). Message and
		/// resultMessage are embedded as literals with each single quote doubled, Message as an N''
		/// Unicode literal, while MobileNo and smsType are bound as parameters with null stored as
		/// empty. A null Message or resultMessage throws at Replace.
		/// </summary>
		public void InsertSMSHistory(int SID, long GrNo, string Message, string MobileNo, int Status, string resultMessage, string smsType, int userId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "select isnull(max(id),0) as Id from smshistory";
			DbCommand query = database.GetSqlStringCommand(Query);
			int Id;
			Id = Convert.ToInt32(database.ExecuteScalar(query));
			Id++;

			string Query1 = "Insert into SMSHistory(Id,SId,GrNo,Message,MobileNo,Status,ResultMessage,SMSType,AddUser,AddDate) " +
							" Values(" + Id + "," + SID + "," + GrNo + ",N'" + Message.Replace("'", "''") + "',@MobileNo," + Status + ",'" + resultMessage.Replace("'", "''") + "',@SMSType," + userId + ",getDate())";
			DbCommand query1 = database.GetSqlStringCommand(Query1);
			database.AddInParameter(query1, "@MobileNo", DbType.String, MobileNo ?? string.Empty);
			database.AddInParameter(query1, "@SMSType", DbType.String, smsType ?? string.Empty);
			database.ExecuteNonQuery(query1);
		}

		/// <summary>
		/// Returns history in three UNION ALL parts: messages to students (any type except the two
		/// employee types), messages to employees (those two types, matched to Emp by SID), and
		/// messages with SID 0. Status codes are turned into text by CASE; 1 and 8 both read
		/// Delivrd, and an unlisted code gives NULL. Each part gets only the filters it has columns
		/// for.
		/// </summary>
		public DataSet GetSMSHistory(int orgId, int deptID, int stdID, int divID, long grNo, string smsType, DateTime fromDate, DateTime toDate, string mobileNo, int SMSStatusId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = @"Select a.Id,a.GrNo,Message,std.stdName,d.DivName, S.GrNo,S.RollNo,a.mobileno,a.AddDate,
		                    StatusDesc =CASE status WHEN  0 THEN 'InProcess'  WHEN 1 THEN 'Delivrd' WHEN 2 then 'Absent subscriber' WHEN 3 THEN 'Mobile error' WHEN 4 THEN 'Memory Exceeded' WHEN 5 THEN 'Network Error' WHEN 6 THEN 'Network timeout' WHEN 7 THEN 'SMS timeout' WHEN 8 THEN 'Delivrd' WHEN 9 THEN 'Invalid No.' WHEN 10 THEN 'Blacklist' WHEN 11 THEN 'NDNC' END 
		                   ,b.UserName,SMSType,o.lngId
		                  From SMSHistory a, Users b,Student s,Standard std,Division d,Organization o 
		                  Where b.usercode = a.AddUser 
		                   and S.stdId = std.StdID AND a.SmsTYpe not in ('Employee Birthday','Custom Employee') and S.divID = D.DivID 
                           and (s.SID = a.SID) 
                           and o.OrgId = s.OrgId";
			if (orgId != 0)
			{
				Query = Query + " and s.OrgId = " + orgId;
			}

			if (deptID != 0)
			{
				Query = Query + " and s.deptID = " + deptID.ToString();
			}

			if (stdID != 0)
			{
				Query = Query + " and s.StdID = " + stdID.ToString();
			}

			if (divID != 0)
			{
				Query = Query + " and s.divID = " + divID.ToString();
			}

			// grNo, divID, standard and SMSStatusId filter only this first, student part; the
			// other parts ignore them.
			if (grNo != 0)
			{
				Query = Query + " and a.grno = " + grNo;
			}

			if (smsType != string.Empty)
			{
				Query = Query + " and a.SMSType = @smsType";
			}

			// DateTime.MinValue means no lower bound. The format yyyy-MMM-dd uses the current
			// culture's abbreviated month name, and the appended 00:00:00 AM makes the bound start
			// at the beginning of that day.
			if (fromDate != DateTime.MinValue)
			{
				Query = Query + " and a.AddDate >= '" + fromDate.ToString("yyyy-MMM-dd") + " 00:00:00 AM'";
			}

			// 11:59:59 PM makes the upper bound cover the whole of toDate; DateTime.MinValue means
			// no upper bound.
			if (toDate != DateTime.MinValue)
			{
				Query = Query + " and a.AddDate <= '" + toDate.ToString("yyyy-MMM-dd") + " 11:59:59 PM'";
			}

			if (mobileNo != string.Empty)
			{
				Query = Query + " and a.MobileNo = @mobileNo";
			}

			// -1 means any status; other values are compared to the raw status code, not the CASE
			// text.
			if (SMSStatusId != -1)
				Query += " and a.Status=" + SMSStatusId;


			Query = Query + @" Union All Select a.Id,a.GrNo,Message,'' as stdName,'' as DivName, 0 AS GrNo,0 AS RollNo,a.mobileno,a.AddDate,
		                    StatusDesc =CASE status WHEN  0 THEN 'InProcess'  WHEN 1 THEN 'Delivrd' WHEN 2 then 'Absent subscriber' WHEN 3 THEN 'Mobile error' WHEN 4 THEN 'Memory Exceeded' WHEN 5 THEN 'Network Error' WHEN 6 THEN 'Network timeout' WHEN 7 THEN 'SMS timeout' WHEN 8 THEN 'Delivrd' WHEN 9 THEN 'Invalid No.' WHEN 10 THEN 'Blacklist' WHEN 11 THEN 'NDNC' END
		                   ,b.UserName,SMSType,o.lngId
		                  From SMSHistory a, Users b,Emp s,Organization o 
		                  Where b.usercode = a.AddUser 
		                   and (s.ID = a.SID) 
						   and o.OrgId = s.OrgId 
                           AND (a.SMSType='Custom Employee' Or a.SMSType='Employee Birthday')";
			// The employee part has no standard, division or roll columns, so only organization,
			// department, type, date and mobile filters apply.
			if (orgId != 0)
			{
				Query = Query + " and s.OrgId = " + orgId;
			}

			if (deptID != 0)
			{
				Query = Query + " and s.deptID = " + deptID.ToString();
			}

			if (smsType != string.Empty)
			{
				Query = Query + " and a.SMSType = @smsType";
			}

			if (fromDate != DateTime.MinValue)
			{
				Query = Query + " and a.AddDate >= '" + fromDate.ToString("yyyy-MMM-dd") + " 00:00:00 AM'";
			}

			if (toDate != DateTime.MinValue)
			{
				Query = Query + " and a.AddDate <= '" + toDate.ToString("yyyy-MMM-dd") + " 11:59:59 PM'";
			}

			if (mobileNo != string.Empty)
			{
				Query = Query + " and a.MobileNo = @mobileNo";
			}

			Query = Query + @" Union All Select a.Id,a.GrNo,Message,'' as stdName,'' as DivName, 0 AS GrNo,0 AS RollNo,a.mobileno,a.AddDate,
		                    StatusDesc =CASE status WHEN  0 THEN 'InProcess'  WHEN 1 THEN 'Delivrd' WHEN 2 then 'Absent subscriber' WHEN 3 THEN 'Mobile error' WHEN 4 THEN 'Memory Exceeded' WHEN 5 THEN 'Network Error' WHEN 6 THEN 'Network timeout' WHEN 7 THEN 'SMS timeout' WHEN 8 THEN 'Delivrd' WHEN 9 THEN 'Invalid No.' WHEN 10 THEN 'Blacklist' WHEN 11 THEN 'NDNC' END
		                   ,b.UserName,SMSType,0 AS lngId
		                  From SMSHistory a, Users b 
		                  Where b.usercode = a.AddUser 
		                   and (a.SID = 0)
						   ";
			// Messages with SID 0 belong to no student or employee, so only type, date and mobile
			// filters apply and lngId is reported as 0.
			if (smsType != string.Empty)
			{
				Query = Query + " and a.SMSType = @smsType";
			}

			if (fromDate != DateTime.MinValue)
			{
				Query = Query + " and a.AddDate >= '" + fromDate.ToString("yyyy-MMM-dd") + " 00:00:00 AM'";
			}

			if (toDate != DateTime.MinValue)
			{
				Query = Query + " and a.AddDate <= '" + toDate.ToString("yyyy-MMM-dd") + " 11:59:59 PM'";
			}

			if (mobileNo != string.Empty)
			{
				Query = Query + " and a.MobileNo = @mobileNo";
			}

			// @smsType and @mobileNo can appear once in each of the three parts but are bound only
			// once; named parameters are matched by name, so every occurrence takes the same
			// value.
			DbCommand query = database.GetSqlStringCommand(Query);
			if (smsType != string.Empty)
			{
				database.AddInParameter(query, "@smsType", DbType.String, smsType);
			}

			if (mobileNo != string.Empty)
			{
				database.AddInParameter(query, "@mobileNo", DbType.String, mobileNo);
			}

			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}

		public string GetSubjectwiseResult(int sid, int resultid, int SubjectId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select mstSubject.code   ,resultEntry.obtain " +
						   " from resultEntry,mstsubject " +
						   " where  resultEntry.sid = " + sid.ToString() +
						   " and resultEntry.resultID = " + resultid.ToString() +
						   " and resultEntry.Choice=" + 1 +
						   " and resultEntry.subId = mstSUBJECT.id ";
			// The base query ends with a space, so this condition joins on without one of its own.
			if (SubjectId != 0)
			{
				Query += "and resultentry.subid=" + SubjectId;
			}

			Query += " order by resultEntry.subOrder ";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			string SubjectResult = string.Empty;
			dataSet = database.ExecuteDataSet(query);
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				SubjectResult = SubjectResult + " " + dataSet.Tables[0].Rows[i]["code"].ToString() + ":" + Convert.ToDouble(dataSet.Tables[0].Rows[i]["obtain"].ToString());
			}

			return SubjectResult;
		}

		public string GetSubjectwiseResultMax(int sid, int resultid, int SubjectId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select mstSubject.code   ,resultEntry.obtain,resultEntry.Maxi " +
						   " from resultEntry,mstsubject " +
						   " where  resultEntry.sid = " + sid.ToString() +
						   " and resultEntry.resultID = " + resultid.ToString() +
						   " and resultEntry.Choice=" + 1 +
						   " and resultEntry.subId = mstSUBJECT.id ";
			if (SubjectId != 0)
			{
				Query += "and resultentry.subid=" + SubjectId;
			}

			Query += " order by resultEntry.subOrder ";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			string SubjectResult = string.Empty;
			dataSet = database.ExecuteDataSet(query);
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				SubjectResult = SubjectResult + " " + dataSet.Tables[0].Rows[i]["code"].ToString() + ":" + Convert.ToDouble(dataSet.Tables[0].Rows[i]["obtain"].ToString()) + "/" + dataSet.Tables[0].Rows[i]["maxi"].ToString();
			}

			return SubjectResult;
		}

		/// <summary>
		/// Builds per-subject exam marks with a running total. A row whose Present column (index 3)
		/// reads "0" becomes " CODE: Absent "; otherwise "_CODE:obtain/max". Obtained marks are
		/// summed over every row, absent ones included, and the total is prefixed when above zero.
		/// Example: MAT 45 of 50 present, ENG absent with obtain 0, gives "45 _MAT:45/50 ENG:
		/// Absent ".
		/// </summary>
		public string GetSubjectwiseExamMax(int sid, int resultid, int SubjectId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "Select mstSubject.code   ,MarkEntry.obtain,MarkEntry.MaxiMark,MarkEntry.Present " +
						   " from MarkEntry,mstsubject " +
						   " where  MarkEntry.sid = " + sid.ToString() +
						   " and MarkEntry.ExamID = " + resultid.ToString() +
						   " and MarkEntry.Choice=" + 1 +
						   " and MarkEntry.subId = mstSUBJECT.id ";
			if (SubjectId != 0)
			{
				Query += "and MarkEntry.subid=" + SubjectId;
			}

			Query += " order by MarkEntry.subOrder ";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			string SubjectResult = string.Empty;
			dataSet = database.ExecuteDataSet(query);
			double ToatlObtainMarks = 0;
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				if (dataSet.Tables[0].Rows[i][3].ToString().Equals("0"))
				{
					SubjectResult = SubjectResult + " " + dataSet.Tables[0].Rows[i]["code"].ToString() + ": Absent ";
				}
				else
				{
					SubjectResult = SubjectResult + "_" + dataSet.Tables[0].Rows[i]["code"].ToString() + ":" + Convert.ToDouble(dataSet.Tables[0].Rows[i]["obtain"].ToString()) + "/" + dataSet.Tables[0].Rows[i]["maxiMark"].ToString();
				}

				ToatlObtainMarks = ToatlObtainMarks + Convert.ToDouble(dataSet.Tables[0].Rows[i]["obtain"].ToString());
			}

			if (ToatlObtainMarks > 0)
				SubjectResult = ToatlObtainMarks + " " + SubjectResult;
			return SubjectResult;
		}

		/// <summary>
		/// Lists what the student still owes per fee head scheduled on or before feedate, ordered
		/// by OrderIndex, as " CODE - pending" with the pending amount in its stored text form.
		/// FeeStructureId 0 makes the condition (FeeStructureId = 0 Or 0 = 0) true, so every
		/// structure counts; no pending rows gives an empty string.
		/// </summary>
		public string GetFeeDetail(int sid, DateTime feedate, int FeeStructureId)
		{
			string month = feedate.Month.ToString("00");
			string day = feedate.Day.ToString("00");
			string year = feedate.Year.ToString("0000");
			string strFeedate = year + month + day;
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = " select mstFee.OrderIndex, mstFee.code,(feeChoice.amount - feechoice.paid - feechoice.exemption) as pending from mstFee,FeeChoice,FeeSetting " +
							" where mstFee.Id = FeeSetting.FeeId " +
							" and Feesetting.FeesettingId = FeeChoice.FeesettingId " +
							" and Feechoice.sId = " + sid.ToString() +
							" and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 )" +
							" and feeChoice.choice = 1 AND (FeeSetting.FeeStructureId=" + FeeStructureId + " Or " + FeeStructureId + "= 0 ) and feeSetting.scheduleDate <= " + strFeedate +
							" order by mstFee.orderIndex ";

			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			string FeeStructure = string.Empty;
			dataSet = database.ExecuteDataSet(query);
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				FeeStructure = FeeStructure + " " + dataSet.Tables[0].Rows[i]["code"].ToString() + " - " + dataSet.Tables[0].Rows[i]["pending"].ToString();
			}

			return FeeStructure;
		}

		/// <summary>
		/// Same pending rows as GetFeeDetail summed into one value. SUM over no rows returns one
		/// NULL row whose text is empty, so nothing is appended and the result is "", otherwise "
		/// Total Rs.: " and the sum.
		/// </summary>
		public string GetFeeDetailTotal(int sid, DateTime feedate, int FeeStructureId)
		{
			string month = feedate.Month.ToString("00");
			string day = feedate.Day.ToString("00");
			string year = feedate.Year.ToString("0000");
			string strFeedate = year + month + day;
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");

			string Query = " select Sum(feeChoice.amount - feechoice.paid - feechoice.exemption) as pending from mstFee,FeeChoice,FeeSetting " +
							" where mstFee.Id = FeeSetting.FeeId " +
							" and Feesetting.FeesettingId = FeeChoice.FeesettingId " +
							" and Feechoice.sId = " + sid.ToString() +
							" and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 )" +
							" and feeChoice.choice = 1 AND (FeeSetting.FeeStructureId=" + FeeStructureId + " Or " + FeeStructureId + "= 0 ) and feeSetting.scheduleDate <= " + strFeedate;

			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			string FeeStructure = string.Empty;
			dataSet = database.ExecuteDataSet(query);
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				if (dataSet.Tables[0].Rows[i]["pending"].ToString() != string.Empty)
					FeeStructure = FeeStructure + " Total Rs.: " + dataSet.Tables[0].Rows[i]["pending"].ToString();
			}

			return FeeStructure;
		}

		/// <summary>
		/// Sets the stored status code of one history row; an id with no row changes nothing. The
		/// catch rethrows with throw;, keeping the original stack, so callers see the exception
		/// unchanged.
		/// </summary>
		public void UpdateSMSHistory(long ID, int StatusId)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
				string Query1 = "update SMSHistory set Status=" + StatusId + " where Id=" + ID;
				DbCommand query1 = database.GetSqlStringCommand(Query1);
				database.ExecuteNonQuery(query1);
			}
			catch (System.Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Updates the text of an existing template only: a type with no SMSTemplate row is left
		/// without one, and a null message is stored as an empty string.
		/// </summary>
		public void UpdateSMSTemplate(int SMSTypeId, string SMSMessage)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "update SMSTemplate set SMSText=@SMSText where SMSTypeId=" + SMSTypeId;
			DbCommand query = database.GetSqlStringCommand(Query);
			database.AddInParameter(query, "@SMSText", DbType.String, SMSMessage ?? string.Empty);
			database.ExecuteNonQuery(query);
		}

		/// <summary>
		/// Concatenates the text of every template row for the type, each preceded by a space, so a
		/// single template comes back with a leading space and no template gives an empty string.
		/// </summary>
		public string GetSMSTemplateText(int SMSTypeId)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "SELECT SMSText from SMSTemplate where SMSTypeId =" + SMSTypeId;
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			string SmsText = string.Empty;
			dataSet = database.ExecuteDataSet(query);
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				SmsText = SmsText + " " + dataSet.Tables[0].Rows[i]["SMSText"].ToString();
			}

			return SmsText;
		}

		/// <summary>
		/// Same as the id overload but finds the type through its SmsType name, bound as a
		/// parameter.
		/// </summary>
		public string GetSMSTemplateText(string SMSType)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = @"SELECT SMSText from SMSTemplate ST INNER JOIN SmsType SS ON SS.ID=ST.SMSTypeId where SS.SmsType = @SmsType";
			DbCommand query = database.GetSqlStringCommand(Query);
			database.AddInParameter(query, "@SmsType", DbType.String, SMSType ?? string.Empty);
			DataSet dataSet = null;
			string SmsText = string.Empty;
			dataSet = database.ExecuteDataSet(query);
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				SmsText = SmsText + " " + dataSet.Tables[0].Rows[i]["SMSText"].ToString();
			}

			return SmsText;
		}

		/// <summary>
		/// Returns the next history id by the same rule InsertSMSHistory uses: IsNull(max(id),0)+1,
		/// which is 1 on an empty table.
		/// </summary>
		public int GetSMSMaxId()
		{
			int MaxId = 0;
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = "select IsNull(max(id),0)+1 from SmsHistory";
			DbCommand query = database.GetSqlStringCommand(Query);
			if (database.ExecuteScalar(query).Equals(System.DBNull.Value))
				MaxId = 1;
			else
				MaxId = Convert.ToInt32(database.ExecuteScalar(query));

			return MaxId;
		}

		/// <summary>
		/// Reports one fee structure's receipt total for the given day. The date is part of the
		/// RIGHT JOIN condition, so the structure row survives even with no receipts that day and
		/// isnull turns the missing sum into 0. Text is produced only for an amount above zero, as
		/// "CODE ReceiptBook is amount"; otherwise the result is empty.
		/// </summary>
		public string GetFeeCollection(int FeeStructureId, DateTime feedate, int FeeStructureId1)
		{
			string month = feedate.Month.ToString("00");
			string day = feedate.Day.ToString("00");
			string year = feedate.Year.ToString("0000");
			string strFeedate = year + month + day;
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query = " select isnull(SUM(ReceiptAmount),0) AS Amount,FS.Stcode AS ReceiptBook From FeeReceipt FR right join FeeStructure FS " +
							" on FR.feeStructureId=FS.feeStructureId AND FeeReceiptdate = " + strFeedate +
							" where FS.feeStructureId =" + FeeStructureId +
							" GRoup by FS.stCode";

			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			string FeeStructure = string.Empty;
			dataSet = database.ExecuteDataSet(query);
			FeeStructure = "";
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				// The amount text must parse as a whole number for int.Parse. With one structure
				// id and GROUP BY stCode there is normally one row, and a later positive row would
				// replace, not extend, the text.
				if (int.Parse(dataSet.Tables[0].Rows[i]["Amount"].ToString()) > 0)
					FeeStructure = dataSet.Tables[0].Rows[i]["ReceiptBook"].ToString() + " ReceiptBook is " + dataSet.Tables[0].Rows[i]["Amount"].ToString();
			}

			return FeeStructure;
		}

		/// <summary>
		/// Stores the raw response text with the server's current time; a null response is stored
		/// as an empty string.
		/// </summary>
		public void InsertSMSReponse(string ResponseStr)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			string Query1 = "Insert into SmsResponse(ResponseDate,ResponseStr)  Values(getDate(),@ResponseStr)";
			DbCommand query1 = database.GetSqlStringCommand(Query1);
			database.AddInParameter(query1, "@ResponseStr", DbType.String, ResponseStr ?? string.Empty);
			database.ExecuteNonQuery(query1);
		}

		public DataSet GetSMSReponse(DateTime FromDate, DateTime ToDate)
		{
			Database database = DatabaseFactory.CreateDatabase("VidyalayaConnection");
			// Both ends are inclusive and whole days: FromDate from 00:00:00 through ToDate at
			// 23:59:59, with only the date part of each argument used.
			string Query = "Select ResponseStr,ResponseDate From SmsResponse WHERE ResponseDate >='" + FromDate.ToString("yyyy-MM-dd 00:00:00") + "' AND ResponseDate <='" + ToDate.ToString("yyyy-MM-dd 23:59:59") + "'";
			DbCommand query = database.GetSqlStringCommand(Query);
			DataSet dataSet = null;
			dataSet = database.ExecuteDataSet(query);
			return dataSet;
		}
	}
}
