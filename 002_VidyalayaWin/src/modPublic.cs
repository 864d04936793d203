/*
 * Static helpers for the student forms: date arithmetic, numbering students, choosing a department
 * in a combo box, a demo gate, and generating a student's fee and subject choice rows from the
 * standard's settings. Each database helper builds SQL by concatenation, opens its own DbConnect
 * and sends statements one at a time through GetDataSet. Most methods swallow exceptions, while
 * GENERATESTUDENTFEE rethrows. Several read AppGlobel.Cache entries (DeptId, OrgId, LngId,
 * UserCode) and ModMain flags, which must be set before calling.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace VidyalayaWin {
	public class modPublic
	{
		/// <summary>
		/// Splits the gap from date1 to date2 into years of 365 days and months of 30 days. The
		/// outputs are zeroed first, so an unparseable date leaves them at 0. Example: 800 days
		/// gives 2 years (730), remainder 70, then 2 months (60) and 10 days. If date2 is earlier
		/// the floor goes negative: -10 days gives -1 year, 11 months and 25 days.
		/// </summary>
		public static void getYearMonthDays(string date1, string date2, ref long iYear, ref long iMonth, ref long iDays)
		{
			try{
				  long Days =0;long iMonth1 = 0;
				  iYear =0; iMonth =0; iDays = 0;
			     DateTime d1 = Convert.ToDateTime(date1);
			     DateTime d2 = Convert.ToDateTime(date2);
	
		         if (NumberToWord.IsDate(date1) && NumberToWord.IsDate(date2))
		         {
				   Days = ((d2 - d1).Days);
				   iYear = Convert.ToInt64(Math.Floor(Convert.ToDouble(Days) / 365));
				   iMonth1 = (Days - (Convert.ToInt64(iYear) * 365));
				   iMonth = Convert.ToInt64(Math.Floor(Convert.ToDouble(iMonth1) / 30));
				   iDays = (iMonth1 - (Convert.ToInt64(iMonth) * 30));
		         }
			  }catch{}
		}
		public static DateTime addMonthTodate(DateTime sd)
		{
			// AddMonths clamps to the target month's length, so the 31st followed by a 30-day
			// month becomes the 30th.
			return sd.AddMonths(1);
		}
		public static void UpdateStudentOrderId(string sWhere)
		{
			try{
				DataSet ds=new DataSet();
				DbConnect objConn=new DbConnect();
				// sWhere is appended raw, so it must carry its own WHERE and ORDER BY keywords;
				// the row order it yields decides the numbering.
				string sql="select SID, orderId from student "+sWhere; 
				/*This function numbered the records according to order in student list*/
				ds=objConn.GetDataSet(sql);
				long i=1;
				foreach (DataRow itm in ds.Tables[0].Rows)
				{
					// Numbers run 1, 2, 3 in that order, one UPDATE per student; a failure stops
					// the loop with earlier updates already sent.
					sql=" Update Student set orderId = "+i+"  where Sid="+itm["SID"];
					objConn.GetDataSet(sql);
					i++;
				}
			}catch{}

		}
		public static void getDepartmentSelection(ComboBox Cnt)
		{
			try{
				// Mode 1 picks the first item, mode 2 matches the cached department id, and mode 3
				// restores a value saved in the registry; any other mode leaves the selection
				// alone.
				if (ModMain.gVarDeptSelection ==1)
				{
					Cnt.SelectedIndex =0;
				}
				else if (ModMain.gVarDeptSelection ==2)
				{
					for (int i=0;i<=Cnt.Items.Count-1;i++)
					{
						// Mode 2 assumes data-bound items whose row holds the department id at
						// index 1.
						DataRow row = ((DataRowView)Cnt.Items[i]).Row;			
						if( row.ItemArray[1].ToString() == AppGlobel.Cache["DeptId"].ToString() )
						{
							Cnt.SelectedIndex = i;
							break;
						}
					}
				}
				else if (ModMain.gVarDeptSelection ==3)
				{
					string sDeptId="";
					// The registry value is keyed by the product name and the combo box's current
					// text; a missing value becomes an empty string.
					sDeptId = (string) Common.GetSettingFromRegistry(Application.ProductName,Cnt.Text,"");
					if (sDeptId == null) sDeptId = "";
					int j=0;
					DataTable dt=(DataTable)Cnt.DataSource;
					if(dt != null)
					{
						foreach(DataRow dr in dt.Rows)
						{
							// j counts table rows, so it equals SelectedIndex only when items
							// follow DataSource row order; no match leaves the selection
							// unchanged, and a null DataSource clears it.
							if(dr[Cnt.ValueMember.ToString()].ToString() == sDeptId.ToString())
							{
								Cnt.SelectedIndex=j;
								break;
							}
							j++;
						}
					}
					else
					{
						Cnt.SelectedIndex=-1;
					}
				}
			}catch{}

		}
		public static bool CheckForDemo(bool BTYPE)
		{
			// Any value other than the fixed constant shows the message and returns the caller's
			// BTYPE; a match always returns false.
			if (ModMain.gvarIsDemo != 19500601)
			{
				MessageBox.Show("Can Not Use This Feature This is Demo Version " + Environment.NewLine + "Register Your Copy To " );
				return BTYPE;
			}
			else
			{
				return false;
			}
		}
		public static void GENERATESTUDENTFEE(long Sid)
		{
			try{
				DataSet dsStd =new DataSet();
				DataSet dsFC = new DataSet();
				DataSet dsfcChk = new DataSet();
				DataSet dsPickup = new DataSet();
				DataSet dsSub = new DataSet();
				DataSet dsFeeHead=new DataSet();
				DbConnect objConn = new DbConnect();
				Common objCom = new Common();
				string sql="";
				string sWhere ="";
				int iAdmissionDate=0;
				// Reads configuration 17, preferring the department's own setting over the master
				// default; its value is a list of fee-head code numbers placed in an IN clause,
				// and an empty or missing value falls back to FeeHeadId = 0.
				sql = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"].ToString() + " WHERE  C.Id = 17";
				dsSub=objConn.GetDataSet(sql);
				if (objCom.Checknullds(dsSub))
				{
					if (objCom.checknullstring(dsSub.Tables[0].Rows[0]["ITEMVALUE"]) != "")
					{
						sWhere = objCom.checknullstring(dsSub.Tables[0].Rows[0]["ITEMVALUE"]);
						sWhere = "FeeHeadId IN ( Select Id from MstFeeHEad where codeno in (" + sWhere + "))";
					}
					else
					{
						sWhere= "FeeHeadId = 0";
					}
				}
				else
				{
					sWhere= "FeeHeadId = 0";
				}
				// The same lookup at organisation level reads FeeGenerateBaseOnAdmissionDate,
				// giving the flag tested for each fee setting below.
				sql = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE  C.ItemKey = 'FeeGenerateBaseOnAdmissionDate'";
				dsSub=objConn.GetDataSet(sql);
				if (objCom.Checknullds(dsSub))
				{
					iAdmissionDate = objCom.checknullint(dsSub.Tables[0].Rows[0]["ITEMVALUE"]);
				}
				else
				{
					iAdmissionDate = 0;
				}
				sql = "select DEPTID, sid,stdid,AdmissionDate from student where SID = " + Sid;
				dsStd = objConn.GetDataSet(sql);
				if (objCom.Checknullds(dsStd))
				{
					DataSet dsfeeHead = new DataSet();
					DataSet dsFeeSetting=new DataSet();
					dsfeeHead =objConn.GetDataSet("Select feechoice.* from feeChoice where SID=" + Sid);
					dsFeeSetting = objConn.GetDataSet("select feeSettingId,feeId,amount,scheduleDate,Compulsory from feeSetting  where stdId = " + dsStd.Tables[0].Rows[0]["stdId"].ToString());
					foreach (DataRow Row in dsFeeSetting.Tables[0].Rows)
					{
						sql = "select * from Feechoice  where sId = " + dsStd.Tables[0].Rows[0]["sId"].ToString() + " AND FEESETTINGID = " + Row["FEESETTINGID"].ToString();
						// && binds tighter than ||, so this reads (admission <= schedule and flag
						// 1) or flag 0, compared as integers; with any other flag value no choice
						// rows are created or updated, though the pickup section after this block
						// still runs.
						if (objCom.checknullint(dsStd.Tables[0].Rows[0]["AdmissionDate"]) <= objCom.checknullint(Row["scheduleDate"]) && iAdmissionDate == 1 ||  iAdmissionDate == 0)
						{
							dsFC = objConn.GetDataSet(sql);
							if (  dsFC.Tables[0].Rows.Count == 0)//No feeChoice Data Found ,Generate Entry in feeChoice
							{
								dsfcChk = new DataSet();
								// The SELECT * result supplies the FeeChoice schema, so the row
								// added to the empty table has every column before it goes to
								// InsertDT.
								dsFC.Tables[0].Rows.Add();
								dsFC.Tables[0].Rows[0]["FeeChoiceId"] = objConn.GetMaxId("FeeChoiceId", "FeeChoice", "").ToString();
								dsFC.Tables[0].Rows[0]["sId"] = dsStd.Tables[0].Rows[0]["sID"].ToString();
								dsFC.Tables[0].Rows[0]["stdId"] = dsStd.Tables[0].Rows[0]["stdId"].ToString();
								dsFC.Tables[0].Rows[0]["deptId"] = dsStd.Tables[0].Rows[0]["deptId"].ToString();
								// With gVarFeeNewGR on, a fee whose head is in the configured list
								// gets choice 1 whatever its Compulsory flag; otherwise choice
								// copies Compulsory.
								if (ModMain.gVarFeeNewGR == true)
								{
									dsfcChk = new DataSet();
									sql = "select feeSettingId,feeId,amount,scheduleDate,Compulsory from feeSetting Where stdId = " + dsStd.Tables[0].Rows[0]["StdId"].ToString() +" AND FeeId in (Select Id from mstFee where " + sWhere + ") and FeeId = " + Row["FeeId"].ToString() ;
									dsfcChk = objConn.GetDataSet(sql);
									if (dsfcChk.Tables[0].Rows.Count > 0)
									{
										dsFC.Tables[0].Rows[0]["choice"] = 1;
									}
									else
									{
										dsFC.Tables[0].Rows[0]["choice"] = Row["Compulsory"].ToString();
									}
								}
								else
								{
									dsFC.Tables[0].Rows[0]["choice"] = Row["Compulsory"].ToString();
								}
								dsFC.Tables[0].Rows[0]["FeeSettingId"] = Row["feeSettingId"].ToString();
								dsFC.Tables[0].Rows[0]["amount"] = Row["amount"].ToString();
								dsFC.Tables[0].Rows[0]["scheduleDate"] = objCom.checknullint(Row["scheduleDate"].ToString());
								dsFC.Tables[0].Rows[0]["UpdatedDateTime"] = System.DateTime.Now.ToString();
								dsFC.Tables[0].Rows[0]["paid"] = 0;
								dsFC.Tables[0].AcceptChanges();
								objConn.InsertDT(dsFC, "Feechoice");
							}
							else
							{
								// An existing choice always takes the current fee setting id;
								// choice and amount change only in the four cases below.
								sql = " Update Feechoice set FeeSettingId = '" + Row["feeSettingId"].ToString() + "' ";
								// A selected line holding amount 0 on an optional fee takes the
								// setting's flag 0 and its amount.
								if (dsFC.Tables[0].Rows[0]["choice"].ToString() == "1" && Row["Compulsory"].ToString() == "0" && dsFC.Tables[0].Rows[0]["Amount"].ToString() == "0")
								{
									sql = sql + " , Choice= '" + Row["Compulsory"].ToString() + "' ,Amount = '" + Row["Amount"].ToString() + "' ";
								}
								else if (dsFC.Tables[0].Rows[0]["choice"].ToString() == "1" && objCom.checknullDecimal(dsFC.Tables[0].Rows[0]["Amount"].ToString()) <=  objCom.checknullDecimal(Row["Amount"].ToString()))
								{
									// A selected line is raised to the setting amount when it
									// holds no more, e.g. 500 against 600 becomes 600; with 700
									// stored only the id, schedule and audit fields change.
									sql = sql + " , Choice= 1 ,Amount = '"+Row["Amount"].ToString() +"' ";
								}
								else if (dsFC.Tables[0].Rows[0]["choice"].ToString() == "0" && Row["Compulsory"].ToString() == "1")
								{
									// An unselected line becomes selected when the fee turns
									// compulsory.
									sql = sql + " , Choice= '" + Row["Compulsory"].ToString() + "' ,Amount = '" + Row["Amount"].ToString() + "' ";
								}
								else if (dsFC.Tables[0].Rows[0]["choice"].ToString() == "0" && Row["Compulsory"].ToString() == "0")
								{
									// An unselected optional line stays unselected but takes the
									// current amount.
									sql = sql + " , Choice= '" + Row["Compulsory"].ToString() + "' ,Amount = '" + Row["Amount"].ToString() + "' ";
								}
								sql = sql + " ,scheduleDate = '" + objCom.checknullint(Row["scheduleDate"]) + "'  ,addDate = " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.ToString("dd/MM/yyyy")) + " ,addUser = " + AppGlobel.Cache["UserCode"].ToString();
								sql = sql + " where sId = " + dsStd.Tables[0].Rows[0]["sId"].ToString() + " AND FEESETTINGID = " + Row["FEESETTINGID"].ToString();
								objConn.GetDataSet(sql);
							}
						
						}

						//update for transport
						sql = "select feeChoice.* from feeChoice  where  Feechoiceid not in (select FeeChoiceid from FeeReceiptDetail) AND  sid = " + Sid + " and feeSettingId = " + Row["feeSettingId"].ToString() + " and feeSettingId in (select FeesettingId from FeeSetting where FeeId in (SELECT ID FROM mstFee WHERE FEEHEADID = (SELECT ID FROM mstFeeHead WHERE codeNo=1001 and lngid =" + AppGlobel.Cache["LngId"].ToString() + ")))";
						// This runs for every setting, outside the admission filter; only the
						// student's lines with no FeeReceiptDetail row under fee head code 1001 in
						// the current language qualify, so receipted lines are never repriced.
						dsFeeHead = objConn.GetDataSet(sql);
						if (objCom.Checknullds(dsFeeHead))
						{
							sql = "  select pickupPointFee as amount from mstPickUpPoint p, Student s where   P.cDesc = s.PickUpPoint And s.sId =" + dsStd.Tables[0].Rows[0]["sid"].ToString();
							dsPickup = objConn.GetDataSet(sql);
							if (objCom.Checknullds(dsPickup))
							{
								// The amount comes from the pickup point whose description equals
								// the student's PickUpPoint text, and the line is forced to choice
								// 1.
								sql =  " Update feeChoice set amount = " + dsPickup.Tables[0].Rows[0]["amount"].ToString() + " , CHOICE = 1 where  Feechoiceid not in (select FeeChoiceid from FeeReceiptDetail) AND  sid = " + Sid + " and feeSettingId = " + Row["feeSettingId"].ToString() + " and feeSettingId in (select FeesettingId from FeeSetting where FeeId in (SELECT ID FROM mstFee WHERE FEEHEADID = (SELECT ID FROM mstFeeHead WHERE codeNo=1001 and lngid =" + AppGlobel.Cache["LngId"].ToString() + ")))";
								objConn.GetDataSet(sql);
							}
						}
					}

				}
			}catch{throw;}

		}
		public static string GetSidMax()
		{
			DbConnect objConn=new DbConnect();
			try
			{
				string sSQL="";
				DataSet myDs = new DataSet();
				Common objCom=new Common();
				int StudentSID=0;
				int MasterSID=0;

				sSQL="Select Max(Sid) AS Sid From Student";
				myDs=objConn.GetDataSet(sSQL);
				if (objCom.Checknullds(myDs))
				{
					StudentSID=objCom.checknullint(myDs.Tables[0].Rows[0]["Sid"]);
				}

				sSQL="";
				myDs=new DataSet();
				sSQL="Select MaxSid AS Sid From Syspara";
				myDs=objConn.GetDataSet(sSQL);
				if (objCom.Checknullds(myDs))
				{
					MasterSID=objCom.checknullint(myDs.Tables[0].Rows[0]["Sid"]);
				}

				// Syspara.MaxSid wins only when it is set and not below the highest Student id:
				// Student 120 with MaxSid 150 gives "151", while Student 160 defers to GetMaxId.
				if(objCom.checknullint(MasterSID)==0 || StudentSID >MasterSID)//0 Not Fount in Database
				{
					return objConn.GetMaxId("SId", "Student", "").ToString();
				}
				else
				{
					return (MasterSID+1).ToString();
				}
			}
			catch
			{
				return objConn.GetMaxId("SId", "Student", "").ToString();
			}
		}
		public static void GenerateSubjectChoice(long Sid)
		{
			try{
				string sSQL="";
				DbConnect objConn=new DbConnect();
				Common objCom=new Common();
				DataSet dsStd =new DataSet();
				string sStdId = "";
				string sdeptId = "";
				DataSet dsStandard = new DataSet();
				DataSet dsSubs = new DataSet();
				DataSet dsSubsChk = new DataSet();

				// The student row supplies the stdId and deptId written into new rows, while the
				// standard and subject lookups filter on the cached department.
				sSQL = "select * from student where sid = " + Sid;
				dsStd = objConn.GetDataSet(sSQL);
				if (objCom.Checknullds(dsStd))
				{
					sStdId = objCom.checknullstring(dsStd.Tables[0].Rows[0]["stdId"]);
					sdeptId = objCom.checknullstring(dsStd.Tables[0].Rows[0]["deptId"]);
				}
				sSQL = "select stdId from standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "and stdid = " + sStdId;
				dsStandard = objConn.GetDataSet(sSQL);
				if (objCom.Checknullds(dsStandard))
				{
					for (long i = 0; i <= dsStandard.Tables[0].Rows.Count - 1; i++)
					{
						sSQL = "select subSettingId,subId,compulsory from subSetting  where stdId = " + dsStandard.Tables[0].Rows[0]["stdId"].ToString() + " and subSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						dsSubs = objConn.GetDataSet(sSQL);
						if (objCom.Checknullds(dsSubs))
						{
							for (int j = 0; j <= dsSubs.Tables[0].Rows.Count - 1; j++)
							{
								sSQL = " Select SUBCHOICE.* From SubChoice  where sId = " + Sid + " and subId = " + dsSubs.Tables[0].Rows[j]["subId"];
								dsSubsChk = objConn.GetDataSet(sSQL);
								// Only subjects the student has no SubChoice row for are inserted,
								// each with choice 1 whatever its compulsory flag; existing rows
								// are never changed.
								if (dsSubsChk.Tables[0].Rows.Count == 0)
								{
									sSQL = "insert into SubChoice (subChoiceId,sId,stdId,deptId,choice,subId)  Values(" + objConn.GetMaxId("subChoiceId", "subChoice", "").ToString() + "," + Sid + "," + sStdId + "," + sdeptId + "," + 1 + "," + dsSubs.Tables[0].Rows[j]["subId"].ToString() + ")";
									objConn.GetDataSet(sSQL);
								}
							}
						}
					}
				}
			}catch{}
		}
		/// <summary>
		/// enuRMExamReportScience and enuRMScienceExam share 1101, so they compare equal and cannot
		/// both be case labels in one switch.
		/// </summary>
		public enum ReportMasters
		{
			// Student
			enuRMStudentGrReport = 1,
			enuRMStudentReport = 101,
			enuRMStudentStrengthReport = 201,
			enuRMStudentSummaryReport = 301,
			enuRMStudentMeritReport = 401,
			enuRMPresenceReport = 501,
			//Fee
			enuRMFeeHeadReport = 601,
			enuRMFeeReport = 701,
			//Exam
			enuRMExamReport = 801,
			enuRMExamReportSCE = 7001,
			enuRMExamReportCBSE = 8001,
			enuRMExamReportScience = 1101,
			enuRMExamReportPrimary = 9001,
			enuRMTimeTableReprot = 901,
			enuRMLibraryReport = 1001,
			enuRMPaybillReport =2001,
			enuRMHeadwiseAnnualSalaryReport = 3001,
			enuRMBharatiReport = 4001,
			enuRMInventoryReport=5001,
			enuRMEmployeeReport=6001,
			enuRMScienceExam=1101,
		}
	}
}
