/*
 * Produces the science exam reports chosen in cmbSelectReport. On load the form fills its pick
 * lists, and the report, department, standard, division and exam-name handlers cascade so that
 * each list is reloaded from the choice above it. On OK, btnok_Click validates the choices and can
 * copy student photos into StudentTemp. It then runs one of the tempMarkEntry methods, which clear
 * TempMarkEntry and refill it from MarkEntry and MarkSetting, and builds a record selection
 * formula that Crshowreport passes with parameter strings to CrystalReportForm. The checked month,
 * exam-type and subject lists feed both the SQL filter (FormulaStringSql) and the report formula
 * (FormulaString). The EventMng_ methods answer toolbar commands routed through clsEventManager
 * and reply through its static Cancel, Handled and Skip flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using VidyalayaNetWin;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
	public partial class ExamReport_Science : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
	{
		public string mvarMainTable = string.Empty;
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;
		private string ExistingBusRoot = string.Empty;
		private string AccessFrom = string.Empty;
		/// <summary>
		/// Id of the single subject checked for report 1105. btnok_Click sets it after counting the
		/// checked subjects, and tempMarkEntrySingleExam then places it in its WHERE clause, so the
		/// two must run in that order.
		/// </summary>
		private int XSubjectId;
		
		private CrystalReportForm crf = new CrystalReportForm();
		/// <summary>
		/// Shared scratch text for the queries this form builds. Each method assigns it before
		/// running a query, so no method relies on text left over from another handler.
		/// </summary>
		string SSQL = string.Empty;
		
		/// <summary>
		/// List that PageLoadEvent hands to MDIMain.passList; this form only creates it.
		/// </summary>
		private List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
		AuditHelper AuditHelperObj = new AuditHelper();
       /// <summary>
       /// Form-level DataSet that fillcombo and the department and standard handlers reuse as a
       /// list source. Several methods declare a local ds that hides this field.
       /// </summary>
       DataSet ds = new DataSet();

		/// <summary>
		/// Report numbers compared with cmbSelectReport.SelectedValue, which fillcombo binds to
		/// ReportMaster.ReportNo for report group 1101. The enabling rules in
		/// cmbselectreport_SelectedIndexChanged and the switch in btnok_Click both key on these
		/// values.
		/// </summary>
		private enum enuExamwise
		{
			enuSciEntireResultSummary = 1101,
			enuSciprogressCardWithGraph = 1102,
			enuSciMonthwiseExamtypewise = 1103,
			enuSciMonthwiseMeritResul = 1104,
			enuSciSubjectwiseResultsheetSelectExam = 1105,
			enuSciSubjectwiseResultWithRank = 1106,
			enuSciDatewiseResultSheet = 1107,
			enuSciMonthwiseExamtypewiseWithHighestMark = 1108
		}

		/// <summary>
		/// Only builds the controls; the lists are filled later, when the Load event runs
		/// PageLoadEvent.
		/// </summary>
		public ExamReport_Science()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs on every activation, not only the first. Captions are applied again and this form's
		/// clsEventManager is stored again under the "EventMng" cache key, so the key refers to
		/// this form's manager each time the form becomes active.
		/// </summary>
		private void ExamReport_Science_Activated(System.Object sender, System.EventArgs e)
		{
			try
			{
				SetLabelCaption();
				AppGlobel.Cache.Insert("EventMng", EventMng);
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX, true);
			}
		}
		private void ExamReport_Science_Load(System.Object sender, System.EventArgs e)
		{
			//This Function Work when Form Load.
			PageLoadEvent();
		}
		/// <summary>
		/// One-time setup on load. Printing is switched off in clsEventManager and the form is
		/// locked through UpdateFormEditLock. KeyPreview is set so that Form_KeyDown and
		/// Form_KeyPress see each key before the focused control does. The lists are filled last,
		/// through fillcombo.
		/// </summary>
		public void PageLoadEvent()
		{
			try
			{
				   clsEventManager.IsPrintEnable = false;
				  CommonObj.UpdateFormEditLock(this, true);
				  this.KeyPreview = true;
				  CommonObj.ApplyColorScheme(this);
				  
               AppGlobel.Cache.Insert("EventMng", EventMng);

               MDIMain ObjMdi = new MDIMain();
               ObjMdi.passList(DCObj);
               fillcombo();
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX, true);
			}
		}
		/// <summary>
		/// With language id "2" in the cache, the designer captions of the listed controls are
		/// replaced by stored strings. For any other id the designer text stays, and a control not
		/// listed here keeps its designer caption in every language.
		/// </summary>
		public void SetLabelCaption()
		{
			if (AppGlobel.Cache["LngId"].ToString() == "2")
			{
				lblStandard.Text = "ËíÓÇ";
				lblDivision.Text = "Õ½ô";
				lblStudent.Text = "ãÕËâÉ|";
				lblActiveStatus.Text = "Ö»ýäÒ ãsÉãÈ";
				lblExam.Text = "  ÍÓäÜâ";
				lblExamType.Text = "ÍÓäÜâ ð";
				lblExamName.Text = "ÍÓäÜâ";
				btnok.Text = "áí»ë";
				lblMark.Text = "ÍÓäÜâ ÈâÓä¼";
				lblSubject.Text = " ÕØû";
			}
		}
		/// <summary>
		/// Fills every list that does not depend on another choice. The order matters for lstExam:
		/// it is first bound to mstExam and then bound again to twelve month entries, so its final
		/// items are months. FormulaString, FormulaStringSql, MonthNamestr and the PR loops turn a
		/// checked item into a month number as its index + 1.
		/// </summary>
		public void fillcombo()
		{
			try
			{
				// Only reports of group 1101 with reportSelect = 1 are offered, in reportOrder.
				// Their ReportNo becomes the combo value compared against enuExamwise.
				SSQL = "SELECT ReportNo,reportName from ReportMaster  where reportGroup = " + 1101 + " and reportSelect = 1 Order by reportOrder ";
				DbConnectObj.LoadDropDownListValuesWithQuery(cmbSelectReport, SSQL, "ReportNo", "reportName", "", 0, "");
				
				// Department entries read as name, a dash and the code, and are filtered to the
				// cached language id through Organization.
				SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId  and organization.lngid = " + AppGlobel.Cache["LngId"] + " ORDER BY DeptOrder,DEPTNAMEENG ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbDepartment, SSQL, "Deptid", "DeptNameEng", "", 0, "");
                
                 SSQL = "select DIstinct iD,cDESC ,mstExamType.OrderIndex from mstExamType  where mstExamType.lngid=" + AppGlobel.Cache["LngId"];
                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    lstExamType.DataSource = ds.Tables[0];
                    lstExamType.DisplayMember = "cDesc";
                    lstExamType.ValueMember = "Id";
                    
                }
                
                modPublic.getDepartmentSelection(cmbDepartment);

                SSQL = "select id,cDesc from mstExam where lngId = " + AppGlobel.Cache["LngId"];
                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    lstExam.DataSource = ds.Tables[0];
                    lstExam.DisplayMember = "cDesc";
                    lstExam.ValueMember = "id";
                }
                
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Value runs from 0 to 11, but every reader takes the position through
                    // Items.IndexOf, not Value. The two agree only while the twelve entries stay
                    // in calendar order.
                    lstExam.DataSource = new[] {
						new {Text = "’nÒçáâÓä", Value = 0},
						new {Text = "ÎëÏçýáâÓä", Value = 1},
						new {Text = "Ñâ¿ô", Value = 2},
						new {Text = "áëãÍýÔ", Value = 3},
						new {Text = "Ñë", Value = 4},
						new {Text = "ÁçÌ", Value = 5},
						new {Text = "ÁçÔâå", Value = 6},
						new {Text = "áí½wÃ", Value = 7},
						new {Text = "ÖpÃëmÏÓ", Value = 8},
						new {Text = "áíkÃíÏÓ", Value = 9},
						new {Text = "ÌÕëmÏÓ", Value = 10},
						new {Text = "ÅäÖëmÏÓ", Value = 11}
					};
                    lstExam.DisplayMember = "text";
                    lstExam.ValueMember = "Value";
                }
                else
                {
                    lstExam.DataSource = new[] {
						new {Text = "January", Value = 0},
						new {Text = "February", Value = 1},
						new {Text = "March", Value = 2},
						new {Text = "April", Value = 3},
						new {Text = "May", Value = 4},
						new {Text = "June", Value = 5},
						new {Text = "July", Value = 6},
						new {Text = "August", Value = 7},
						new {Text = "September", Value = 8},
						new {Text = "October", Value = 9},
						new {Text = "November", Value = 10},
						new {Text = "December", Value = 11}
					};
                    lstExam.DisplayMember = "text";
                    lstExam.ValueMember = "Value";
                }
                // The status entries keep a fixed order because btnok_Click and generatePDF test
                // SelectedIndex 0 to 3, not Value; both language versions must keep the same four
                // positions.
                cmbActiveStatus.Items.Clear();
                cmbActiveStatus.DisplayMember = "Text";
                cmbActiveStatus.ValueMember = "Value";
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    cmbActiveStatus.DataSource = new[] {
						new {Text = "", Value = 0},
						new {Text = "Ö»ýäÒ", Value = 1},
						new {Text = "ãÌÖ»ýäÒ", Value = 2},
						new {Text = "×âÛâ ÀíÅä ½¥ëÔ", Value = 3}
					};
                }
                else
                {
                    cmbActiveStatus.DataSource = new[] {
						new {Text = "", Value = 0},
						new {Text = "Active", Value = 1},
						new {Text = "Passive", Value = 2},
						new {Text = "Left", Value = 3}
					};
                }
                cmbActiveStatus.SelectedIndex = 0;
               
			}
			catch (Exception EX)
			{
				
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
        /// <summary>
        /// With language id "2", a character typed into any control whose Tag is not "3" is
        /// remapped by CommonFunctionWin.sulekhKeyBoard. The designer gives Tag "3" to controls
        /// such as the date boxes, the report and department combos and the import path box, so
        /// they keep keys as typed. An exception here, for example when no control is active, is
        /// swallowed and the key passes unchanged.
        /// </summary>
        private void Form_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					if (CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
					{
						e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Key codes 96 to 105 are Keys.NumPad0 to Keys.NumPad9. Those keys and the keypad
		/// operators set CommonFunctionWin.NumPadBool, and any other key clears it. KeyDown is
		/// raised before KeyPress, so the flag describes the key whose character Form_KeyPress is
		/// about to remap.
		/// </summary>
		private void Form_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					if (CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
					{
						if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) | e.KeyCode == Keys.Add | e.KeyCode == Keys.Divide | e.KeyCode == Keys.Subtract | e.KeyCode == Keys.Multiply)
							CommonFunctionWin.NumPadBool = true;
						else
							CommonFunctionWin.NumPadBool = false;
					}
				}
			}
			catch
			{
			}
		}
		//This function work when user press the New Code.
		//In this function Check the all validation and open the blank form to insert the new record.
		public void EventMng_AddNew()
		{
			try
			{
				// While ModMain.gvarChangeYear is set, adding is refused. The message is shown and
				// the three static flags on clsEventManager are how this method reports the
				// refusal back to the event manager.
				if (ModMain.gvarChangeYear)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}

			}
			catch (Exception EX)
			{
				  AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		//'This function work after press the New Code.
		public void EventMng_AfterAddNew()
		{
			try
			{
			}
			catch
			{
			}
		}
		//'This function work when user press the Edit Code.
		//'In this function Check the all validation and release the control to edit and update the record.
		public void EventMng_AfterEdit()
		{
			try
			{
			}
			catch
			{
			}
		}
		//'This function work when user press the Save Code.
		//'In this function Check the all validation and save the record.
		public void EventMng_Validate()
		{
			try
			{
			}
			catch (Exception EX)
			{
				// An exception during validation is logged and then reported through the same
				// three flags as a refusal.
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX, true);
				clsEventManager.Cancel = true;
				clsEventManager.Handled = true;
				clsEventManager.Skip = true;
			}
		}
		//This function work after press the Save Code.
		public void EventMng_AfterSave()
		{
			try
			{
				// The form chains on to the next toolbar action only when AccessFrom is empty and
				// ModMain.gVarQuickEntryMode is set.
				if (!(this.AccessFrom == ""))
				{
				}
				else if (ModMain.gVarQuickEntryMode)
				{
					if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
					{
						// After an add, the shared form mode is reset to blank, the toolbar is
						// refreshed, and a ToolStripButton named "AddSave" is passed to
						// MDIMain.toolStrip1_ItemClicked as if that button had been pressed.
						// Cancel is then set on the event manager.
						MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
						MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
						ToolStripButton objToolStrip_ItemClicked = new ToolStripButton();
						objToolStrip_ItemClicked.Name = "AddSave";
						MDIMainObj.toolStrip1_ItemClicked(objToolStrip_ItemClicked, null);
						clsEventManager.Cancel = true;

					}
					else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
					{
						// The same pattern after an edit, except that the button passed on is
						// named "Next".
						MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
						MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
						ToolStripButton objToolStrip_ItemClicked = new ToolStripButton();
						objToolStrip_ItemClicked.Name = "Next";
						MDIMainObj.toolStrip1_ItemClicked(objToolStrip_ItemClicked, null);
						clsEventManager.Cancel = true;
					}
				}
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		//'This function work when user press the Edit Code.
        public void EventMng_Edit()
		{
			try
			{
				// The same year-change lock as in EventMng_AddNew, applied to editing.
				if (ModMain.gvarChangeYear)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX );
			}
		}
		public void EventMng_GetAllMaxValue()
		{
		}
		public void EventMng_Save()
		{
		}

		public void EventMng_PrintReport()
		{
			try
			{
			}
			catch 
			{
			}
		}
		
		//This function work when user press the exit Code.
		public void EventMng_ExitForm()
		{
			this.Close();
		}

		public void EventMng_Find()
		{
			try
			{
				// Find is not blocked: both flags are reset to false.
				clsEventManager.Handled = false;
				clsEventManager.Cancel = false;
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX );
			}
		}
		/// <summary>
		/// Index 0 counts as no choice here, as in every handler that tests SelectedIndex &gt; 0,
		/// so picking the first entry reloads nothing.
		/// </summary>
		private void cmbdept_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (cmbDepartment.SelectedIndex > 0)
				{
					 // Standards of the chosen department, ordered by stdGrpNo; choosing one
					 // triggers cmbstandard_SelectedIndexChanged.
					 SSQL = "select stdId,stdName from standard where deptId = " + cmbDepartment.SelectedValue + " order by stdGrpNo ";
					DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "");

					// Report 1106 ranks across the divisions of a department, so divisions rather
					// than subjects go into lstSubject for it.
					if (CommonObj.checknullint(cmbSelectReport.SelectedValue) == 1106)
					{
						SSQL = "select DivId,DivCode from Division where deptId = " + cmbDepartment.SelectedValue + " order by DivOrder ";
						DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "");

						SSQL = "Select distinct id,Cdesc ,mstExam.OrderIndex from markSetting,mstExam " + " where mstExam.LngId = " + AppGlobel.Cache["LngId"] + " and Id in (select Distinct Examid from MarkSetting where DeptId=" + cmbDepartment.SelectedValue + ") ORDER BY mstExam.OrderIndex ";
						DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "id", "cDesc", "", 0, "");

						// Divisions are aliased to id and cDesc so that the readers of lstSubject,
						// which take row["id"], and the display member cDesc fit this list as well
						// as the subject list.
						SSQL = "select DivId as id,DivCode as cDesc from Division where deptId = " + cmbDepartment.SelectedValue + " order by DivOrder ";
						DbConnectObj.GetDataSet(SSQL);
						ds = DbConnectObj.GetDataSet(SSQL);
						if (CommonObj.Checknullds(ds))
						{
							lstSubject.DataSource = ds.Tables[0];
							lstSubject.DisplayMember = "cDesc";
							lstSubject.ValueMember = "id";
						}
					}
					else
					{
						lstSubject.Items.Clear();
					}
				}
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		
		/// <summary>
		/// Acts only when both a standard and a report are chosen. It then reloads the divisions
		/// and fills lstSubject with the standard's subjects in subOrder. It also loads into
		/// cmbExamName the exams that have MarkSetting rows for the standard. Binding lstSubject
		/// again drops any subjects checked before.
		/// </summary>
		private void cmbstandard_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (cmbStandard.SelectedIndex > 0)
				{
					if (cmbSelectReport.SelectedIndex > 0)
					{
						 SSQL = "select divId,divName from Division where stdId = " + cmbStandard.SelectedValue + " order by divOrder ";
						DbConnectObj.LoadDropDownListValuesWithQuery(cmbDivision, SSQL, "divId", "divName", "", 0, "");
						
						 SSQL = "select Id,cdesc from subSetting ,mstSubject " + " where subSetting.subId = mstSubject.Id " + " AND stdId = " + cmbStandard.SelectedValue + " and mstSubject.LngId = " + AppGlobel.Cache["LngId"] + " order by subSetting.subOrder ";
						DbConnectObj.GetDataSet(SSQL);
						ds = DbConnectObj.GetDataSet(SSQL);
						if (CommonObj.Checknullds(ds))
						{
							lstSubject.DataSource = ds.Tables[0];
							lstSubject.DisplayMember = "cDesc";
							lstSubject.ValueMember = "Id";
						}
						SSQL = "Select distinct id,Cdesc ,mstExam.OrderIndex from markSetting,mstExam " + " where stdId = " + cmbStandard.SelectedValue + " and mstExam.LngId = " + AppGlobel.Cache["LngId"] + " and Id in (select Distinct Examid from MarkSetting where stdId=" + cmbStandard.SelectedValue + ") ORDER BY mstExam.OrderIndex ";
						DbConnectObj.LoadDropDownListValuesWithQuery(cmbExamName, SSQL, "Id", "cDesc", "", 0, "");
					}
				}
			}
			catch (Exception EX)
			{
				
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		private void cmbdivision_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The student list is emptied before the test, so choosing the first division
				// entry leaves no students from the previous division.
				cmbStudent.DataSource = null;
				if (cmbDivision.SelectedIndex > 0)
				{
					 // ModMain.gvarViewStudentQuary is pasted between the division test and ORDER
					 // BY, so it has to be empty or continue the WHERE clause. Each student is
					 // shown as surname, name and father and sorted by surnameEng.
					 SSQL = "select sId,surname + ' ' + name + ' ' + father as studentName from Student where divId = " + cmbDivision.SelectedValue + ModMain.gvarViewStudentQuary + " order by surnameEng ";
					DbConnectObj.LoadDropDownListValuesWithQuery(cmbStudent, SSQL, "sId", "StudentName", "", 0, "");
				}
			}
			catch (Exception EX)
			{
				
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		/// <summary>
		/// Resets the filter controls each time a report is picked. The shared controls are enabled
		/// again, the date boxes are disabled and cmbYear is refilled, and then the branch for the
		/// chosen report switches controls on or off. Returning early on index 0 keeps whatever
		/// state the previous report left.
		/// </summary>
		private void cmbselectreport_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				DataSet ds = new DataSet();
				
				if (cmbSelectReport.SelectedIndex <= 0)
					return;
				lstSubject.Enabled = true;
				lblSubject.Enabled = true;
				
				cmbStandard.Enabled = true;
				cmbDivision.Enabled = true;
				
				lblSubject.Text = "Subject";
				lstSubject.Enabled = true;
				txtExamDateFrom.Enabled = false;
				txtExamDateTo.Enabled = false;
				// lblSubject is the caption next to cmbYear in the designer, so the year caption
				// goes here. Report 1106 later reuses both the caption and the combo for subjects.
				if (AppGlobel.Cache["LngId"].ToString() == "1")
				{
					lblSubject.Text = "Year";
				}
				else
				{
					
					lblSubject.Text = "ÕØô";
				}
				// cmbYear gets two entries: the first four and the last four characters of the
				// account-year text once "Acc :" is removed and the text trimmed. A text of the
				// form "AAAA-BBBB" gives "AAAA" and "BBBB". The formula builders read cmbYear.Text
				// through checknullint and put it in front of a month and a day to form an
				// ExamDate bound.
				cmbYear.Items.Clear();
				cmbYear.Items.Add(VbFunction.Left(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 4));
				cmbYear.Items.Add(VbFunction.Right(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 4));
				cmbYear.SelectedIndex = 0;
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciSubjectwiseResultsheetSelectExam)
				{
					// Report 1105 works on the one exam picked in cmbExamName, so the month and
					// exam-type lists are switched off.
					cmbExamName.Enabled = true;
					lstExam.Enabled = false;
					lstExamType.Enabled = false;
				}
				else if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciSubjectwiseResultWithRank)
				{
					// For report 1106, students are picked by checked division, so the standard
					// and division combos are disabled. lstSubject is filled with every division
					// in DivOrder, and the exam combo with all exams of the language. Once an exam
					// is picked, cmbExamName_SelectedIndexChanged turns cmbYear into the subject
					// picker.
					cmbExamName.Enabled = true;
					lstExam.Enabled = false;
					lstExamType.Enabled = false;
					lstSubject.Enabled = true;
					cmbStandard.Enabled = false;
					cmbDivision.Enabled = false;
					
					lblSubject.Text = "Division";
                    SSQL = "select DivId,DivCode from Division order by DivOrder ";
                    DbConnectObj.GetDataSet(SSQL);
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        lstSubject.DataSource = ds.Tables[0];
                        lstSubject.DisplayMember = "DivCode";
                        lstSubject.ValueMember = "DivId";
                    }

                    SSQL = "select id,cDesc from mstExam where lngId = " + AppGlobel.Cache["LngId"];
					DbConnectObj.LoadDropDownListValuesWithQuery(cmbExamName, SSQL, "id", "cDesc", "", 0, "");
                }
                else if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciDatewiseResultSheet)
                {
                    // Report 1107 filters by an exam-date range and by exam types, so the date
                    // boxes are enabled and the month and subject lists are disabled.
                    txtExamDateFrom.Enabled = true;
                    txtExamDateTo.Enabled = true;
                    lstExam.Enabled = false;
                    lstSubject.Enabled = false;
                    lstExamType.Enabled = true;
                }
                else
				{
					// Every other report filters by the checked months and exam types rather than
					// by a single exam.
					cmbExamName.Enabled = false;
					
					lstExam.Enabled = true;
					lstExamType.Enabled = true;

				}
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX, true);
			}
		}
		
		/// <summary>
		/// Checks the choices and then builds the report. StudentTemp can be touched by UpdatePhoto
		/// before the PDF path check. The mark tables are rebuilt only inside the switch, after
		/// every check has passed. Each check that fails shows a message and returns.
		/// </summary>
		private void btnok_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sFormula = "";
				string rptFile = "";
				bool RptParam = false;
				
				DataSet ds1 = new DataSet();
				DataSet ds = new DataSet();
				DataSet ds2 = new DataSet();
				
				if (cmbSelectReport.SelectedIndex <= 0)
				{
					MessageBox.Show("Select The Report !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// Report 1106 picks its students by checked division, so it skips the department,
				// standard, division and year checks. The department value is still appended to
				// the formula further down.
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) != (int)enuExamwise.enuSciSubjectwiseResultWithRank)
				{
					if (cmbDepartment.SelectedIndex <= 0)
					{
						MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					if (cmbStandard.SelectedIndex <= 0)
					{
						MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					if (cmbDivision.SelectedIndex <= 0)
					{
						MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					// Only a negative index is rejected, because the first year entry is a real
					// year rather than a blank.
					if (cmbYear.SelectedIndex < 0)
					{
						MessageBox.Show("Select Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}
				
				// Both single-exam reports need an exam, and index 0 counts as none.
				if ((CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciSubjectwiseResultsheetSelectExam) | (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciSubjectwiseResultWithRank))
				{
					if (cmbExamName.SelectedIndex <= 0)
					{
						MessageBox.Show("Select Exam Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciDatewiseResultSheet)
				{
					if (txtExamDateFrom.Text == "")
					{
						MessageBox.Show("Select Exam From Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					if (txtExamDateTo.Text == "")
					{
						MessageBox.Show("Select Exam To Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}
				
				int intSelectedChkCnt = 0;
				object objItem;
				DataRowView row;
				// Counts the checked subjects and keeps the id of the last one in XSubjectId. Any
				// count other than one, including none, stops with a message, so
				// tempMarkEntrySingleExam for report 1105 only runs after exactly one subject was
				// checked.
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciSubjectwiseResultsheetSelectExam)
				{
					if (lstSubject.CheckedItems.Count > 0)
					{
						foreach (object objItem_loopVariable in lstSubject.CheckedItems)
						{
							objItem = objItem_loopVariable;
							row = objItem as DataRowView;
							XSubjectId = CommonObj.checknullint(row["id"].ToString());
							intSelectedChkCnt += 1;
						}
					}
					if (intSelectedChkCnt != 1)
					{
						MessageBox.Show("Select Only One Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}
                ds1 = new DataSet();
				// With department selection mode 3, the chosen department is stored in the
				// registry under the product name.
				if (ModMain.gVarDeptSelection == 3)
				{
					Common.SaveSettingInRegistry(Application.ProductName, "cmbDepartment", cmbDepartment.SelectedValue);
				}
				// UpdatePhoto fills StudentTemp first. tempMarkEntry later writes feedetail into
				// existing StudentTemp rows, and an UPDATE can only reach rows that are already
				// there.
				if (this.chkWithPhoto.Checked == true)
				{
					UpdatePhoto();
				}
				// Generate PDF needs a path in txtImportFile. This check comes after UpdatePhoto,
				// so photos may already have been copied when it stops.
				if (this.txtImportFile.Text == "" && this.chkPDFGenerate.Checked == true)
				{
					MessageBox.Show("Please select Path to Load PDF Files !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				RptParam = false;
				// Each case rebuilds TempMarkEntry for its report and picks a .rpt file. The file
				// sits under gStrReportPath, in a "Report" folder suffixed with
				// Common.getversion() and a sub-folder named after the cached Lng value. sFormula
				// starts as "1=1" so that every later clause can begin with " and ".
				switch (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()))
				{
					
					case (int)enuExamwise.enuSciEntireResultSummary:
						tempMarkEntry();
						sFormula = "1=1";
						rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\Exam_ScienceEntireResultSummary.rpt";
						break;
					case (int)enuExamwise.enuSciprogressCardWithGraph:
						tempMarkEntry();
						sFormula = "1=1";
						rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\Exam_ScienceExam_ScinceChart.rpt";
						break;
					case (int)enuExamwise.enuSciMonthwiseExamtypewise:
					case (int)enuExamwise.enuSciMonthwiseExamtypewiseWithHighestMark:
						// The student test goes into sFormula first. When sFormula is then rebuilt
						// as "1=1" + FormulaString() + the old text, the test ends up after the
						// month, exam-type and subject filters.
						if (cmbStudent.SelectedIndex > 0)
						{
							sFormula = sFormula + " and {Student.sId} = " + cmbStudent.SelectedValue;
						}
						tempMarkEntry();
						sFormula = "1=1" + FormulaString() + sFormula;
						if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciMonthwiseExamtypewise)
						{
							// The PR variant of the layout is chosen only for report 1103. The PR
							// values it shows are worked out inside tempMarkEntry when chkPRCalc
							// is ticked, and report 1108 always uses its highest-mark layout.
							if (this.chkPRCalc.Checked == false)
							{
								rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\Exam_ScienceMonthwiseExamtypewise.rpt";
							}
							else
							{
								rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\Exam_ScienceMonthwiseExamtypewise_PR.rpt";
							}
						}
						else
						{
							rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\Exam_ScienceMonthwiseExamtypewiseHighestMark.rpt";
						}
						break;
					case (int)enuExamwise.enuSciMonthwiseMeritResul:
						// tempMarkEntryMerit leaves one row per student with the merit position
						// stored in ExamTypeId, so only the common filters below are added.
						tempMarkEntryMerit();
						sFormula = "1=1 ";
						rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\Exam_ScienceMonthwiseMeritResul.rpt";
						break;
					case (int)enuExamwise.enuSciSubjectwiseResultsheetSelectExam:
						tempMarkEntrySingleExam();
						sFormula = "1=1 ";
						rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\Exam_ScienceSubjectwiseResultsheetSelectExam.rpt";
						break;
					case (int)enuExamwise.enuSciSubjectwiseResultWithRank:
						tempMarkEntrySingleExam();
						sFormula = "1=1 ";
						rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\Exam_ScienceSubjectwiseResultWithRank.rpt";
						// RptParam true stops Crshowreport from sending the month, subject and
						// exam-type parameters. For this report it sends no parameters at all.
						RptParam = true;
						break;
					case (int)enuExamwise.enuSciDatewiseResultSheet:
						rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\Exam_ScienceDatewiseResultsheet.rpt";
						RptParam = true;
						
						// Turns the checked exam types into a bracketed list: ids 3 and 5 give "
						// AND {MarkSetting.ExamtypeId} in [3,5]". With none checked the clause is
						// left out and only the date range filters.
						string strExamType = "";
						if (lstExamType.CheckedItems.Count > 0)
						{
							foreach (var objItem_loopVariable in lstExamType.CheckedItems)
							{
								objItem = objItem_loopVariable;
								row = objItem as DataRowView;
								strExamType = strExamType + row["id"].ToString() + ",";
							}
						}
						sFormula = "1=1 ";
						if (strExamType.Length > 0)
						{
							strExamType = "[" + Mid(strExamType, 1, (strExamType.Length - 1)) + "]";
							strExamType = " AND {MarkSetting.ExamtypeId} in " + strExamType;
						}
						// Both dates pass through VbFunction.DateToNumber so they can be compared
						// with the numeric ExamDate held in MarkSetting.
						sFormula = sFormula + strExamType + " AND {MarkSetting.ExamDate} >=" + VbFunction.DateToNumber(txtExamDateFrom.Text) + " And {MarkSetting.ExamDate} <=" + VbFunction.DateToNumber(txtExamDateTo.Text);
						break;
				}
				// Roll bounds are inclusive and are read with checknullint. Common_KeyPress limits
				// these boxes to digits, control keys and '.'.
				if (txtRollnoFrom.Text != "")
				{
					sFormula = sFormula + " and {Student.Rollno} >= " + CommonObj.checknullint(txtRollnoFrom.Text);
				}
				if (txtRollnoTo.Text != "")
				{
					sFormula = sFormula + " and {student.rollno} <= " + CommonObj.checknullint(txtRollnoTo.Text);
				}
				
				// The department test is always added. Standard and division are added for every
				// report except 1106, whose students come from the checked divisions.
				sFormula = sFormula + " and {Student.deptId} = " + cmbDepartment.SelectedValue;
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) != (int)enuExamwise.enuSciSubjectwiseResultWithRank)
				{
					sFormula = sFormula + " and {Student.stdId} = " + cmbStandard.SelectedValue;
					sFormula = sFormula + " and {student.divId} = " + cmbDivision.SelectedValue;
				}
				
				// Index 0, the blank entry, and index 1, shown as Active, select active students.
				// Index 2, shown as Passive, selects ACTIVE = 0 and not left. Index 3, shown as
				// Left, selects students who have left.
				if (cmbActiveStatus.SelectedIndex <= 1)
				{
					sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
				}
				else if (cmbActiveStatus.SelectedIndex == 2)
				{
					sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
				}
				else if (cmbActiveStatus.SelectedIndex == 3)
				{
					sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
				}
				Crshowreport(rptFile, sFormula, RptParam);
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX, true);
			}
		}

		/// <summary>
		/// Opens a new CrystalReportForm on each call. It passes the file, the formula and a
		/// two-column parameter table whose rows hold an index and a "Name;value;" string; exam
		/// types 3 and 5 checked give "ExamTypeName;3,5;".
		/// </summary>
		public void Crshowreport(string rptFile, string sFormula, bool RptParam)
		{
			try
			{
				string[,] aryParameter = new string[0, 2];
				// This parameter array is overwritten below when RptParam is false. When RptParam
				// is true, the report gets the date-wise array or none.
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciDatewiseResultSheet)
				{
					aryParameter = new string[,] {
							{"0",
							"ExamTypeName;" + this.ExamTypeStr() + ";"}
						};
				}

				if (RptParam == false)
				{
					aryParameter = new string[,] {
							{"0",
							"MonthName;" + this.MonthNamestr() + ";"},
							{"1",
							"SubjectName;" + this.SubjectNamestr() + ";"},
							{"2",
							"ExamTypeName;" + this.ExamTypeStr() + ";"}
						};
				}
				CrystalReportForm CR = new CrystalReportForm();
				CR.GenerateRepwithmultiParam(rptFile, sFormula, aryParameter);
				CR.Show();
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX, true);
			}
		}

		public string Mid(string text, int start, int length)
		{
			// This follows VB Mid with a 1-based start. Mid("abc,", 1, 3) returns "abc". A
			// length past the end takes the rest of the text; a negative length throws.
			string buf = text.Substring(start - 1, Math.Min(length, text.Length - start + 1));
			return buf;
		}

		/// <summary>
		/// Shows the path box and its Browse button only while Generate PDF is ticked.
		/// </summary>
		private void chkGeneratepdf_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.chkPDFGenerate.Checked == true)
				{
					this.cmdBrowseExcel.Visible = true;
					this.txtImportFile.Visible = true;
				}
				else
				{
					this.cmdBrowseExcel.Visible = false;
					this.txtImportFile.Visible = false;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Puts the full name of the picked file into txtImportFile. Cancelling the dialog leaves
		/// the earlier path in place.
		/// </summary>
		private void btnbrowse_Click(System.Object sender, System.EventArgs e)
		{
			
			DialogResult res = this.openFileDialog1.ShowDialog();
			if (res == DialogResult.OK)
			{
				string filename = openFileDialog1.FileName;
				try
				{
					this.txtImportFile.Text = filename.ToString();
				}
				catch (Exception EX)
				{
					AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
				}
			}
		}
		/// <summary>
		/// Rebuilds the current user's StudentTemp rows. Rows whose addUser is the cached UserCode
		/// are deleted, the students are selected, and one row per student is inserted with the
		/// photo bytes.
		/// </summary>
		private void UpdatePhoto()
		{
			try
			{
				DbConnectObj.GetDataSet("delete studentTemp fROM studentTemp where addUser = " + AppGlobel.Cache["UserCode"].ToString());
				DataSet dsStud = new DataSet();
				 // The department comes from AppGlobel.Cache["DeptId"], not from cmbDepartment.
				 // Standard, division, student and roll range narrow the list only when set.
				 SSQL = "select sid ,photoPath from student where deptId = " + AppGlobel.Cache["DeptId"];
				if (cmbStandard.SelectedIndex > 0)
				{
					SSQL = SSQL + " and student.stdId = " + cmbStandard.SelectedValue;
				}
				if (cmbDivision.SelectedIndex > 0)
				{
					SSQL = SSQL + " and student.divId = " + cmbDivision.SelectedValue;
				}
				if (cmbStudent.SelectedIndex > 0)
				{
					SSQL = SSQL + " and student.SID = " + cmbStudent.SelectedValue;
				}
				if (txtRollnoFrom.Text != "")
				{
					SSQL = SSQL + " and student.rollNo >= " + CommonObj.checknullint(txtRollnoFrom.Text);
				}
				if (txtRollnoTo.Text != "")
				{
					SSQL = SSQL + " and student.rollNo <= " + CommonObj.checknullint(txtRollnoTo.Text);
				}

				dsStud = DbConnectObj.GetDataSet(SSQL);

				string FileName;
                DataSet ds2 = new DataSet();
				

                // "where 1 = 0" returns no rows but gives ds2 the StudentTemp column layout that
                // the inserts fill.
                SSQL = "select SID,STUDENTPHOTO,addUser FROM studentTemp where 1 = 0";
                ds2 = DbConnectObj.GetDataSet(SSQL);

				foreach (DataRow drS in dsStud.Tables[0].Rows)
				{
					// As in the temp-mark loops, Rows[0] is overwritten each time.
					ds2.Tables[0].Rows.Add();
					ds2.Tables[0].Rows[0]["SID"] = drS["SID"].ToString();
					ds2.Tables[0].Rows[0]["adduser"] = AppGlobel.Cache["UserCode"].ToString();
					// A null or blank PHOTOPATH falls back to NoImage.JPEG in the application base
					// directory. If the chosen file does not exist, STUDENTPHOTO stays unset for
					// that student.
					if (VbFunction.CheckNull(drS["PHOTOPATH"], false).ToString() != "")
					{
						 FileName = drS["PHOTOPATH"].ToString();
					}
					else
					{
						 FileName = System.AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
					}
					if (System.IO.File.Exists(FileName))
						ds2.Tables[0].Rows[0]["STUDENTPHOTO"] = System.IO.File.ReadAllBytes(FileName);
					ds2.Tables[0].AcceptChanges();
					DbConnectObj.InsertDT(ds2, "studentTemp");
				}
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		/// <summary>
		/// Fills TempMarkEntry with each student's total marks, total maximum and percentage over
		/// the selected months, exam types and subjects. Only present entries of chosen subjects
		/// with a nonzero maximum count. It then stores each student's merit position in the
		/// ExamTypeId column.
		/// </summary>
		private void tempMarkEntryMerit()
		{
			try
			{
				DataSet ds = new DataSet();
				DataSet ds1 = new DataSet();
				DataSet ds2 = new DataSet();
				DbConnectObj.GetDataSet("delete from tempmarkentry");
				// Selecting from the just-emptied table gives an empty DataTable with
				// TempMarkEntry's columns, which the loop below fills.
				ds1 = DbConnectObj.GetDataSet("select * from tempmarkentry");
				 SSQL = "select SUM(obtain) as obtain,SUM(maxi) as Maxi,SUM(obtain)/SUM(maxi)*100 as Per,MarkEntry.sid" + " from Markentry,MarkSetting,SubChoice " + " where subChoice.sId=MarkEntry.sid and subChoice.subId=markEntry.subId and markentry.stdId=" + cmbStandard.SelectedValue + " and MarkEntry.sid in (select sid from Student where divId=" + cmbDivision.SelectedValue + ") and MarkSetting.subId=MarkEntry.subId and MarkSetting.stdId=MarkEntry.stdId" + " and MarkSetting.EXAMID = MarkEntry.EXAMID And Subchoice.choice = 1" + " AND MarkEntry.Present = 1 AND Maxi != 0";
				 // FormulaStringSql appends the month, exam-type and subject filters before the
				 // grouping by student.
				 SSQL = SSQL + FormulaStringSql() + " group by MarkEntry.sid " + " order by SUM(obtain)/SUM(maxi)*100 desc";
				ds = DbConnectObj.GetDataSet(SSQL);
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					ds1.Tables[0].Rows.Add();
					ds1.Tables[0].Rows[0]["sid"] = dr["sid"].ToString();
					ds1.Tables[0].Rows[0]["subid"] = 0;
					ds1.Tables[0].Rows[0]["obtain"] = dr["obtain"].ToString();
					ds1.Tables[0].Rows[0]["Maximark"] = dr["maxi"].ToString();
					ds1.Tables[0].Rows[0]["Per"] = dr["per"].ToString();
					ds1.Tables[0].Rows[0]["ExamTypeId"] = 0;
					ds1.Tables[0].AcceptChanges();
					DbConnectObj.InsertDT(ds1, "tempmarkentry");
				}
				// Dense ranking: i rises only when a percentage differs from the previous one, so
				// 92.5, 92.5 and 88 become 1, 1 and 2. prev starts at 0, so a first row with a
				// percentage of 0 keeps position 0.
				int i = 0;
				double prev = 0;
				ds = new DataSet();
				ds = DbConnectObj.GetDataSet("select * from TempMarkentry ORDER BY PER DESC");
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					if (prev != Convert.ToDouble(dr["per"].ToString()))
						i += 1;
					SSQL = " Update TempMarkentry  set ExamTypeId = " + i + " where sid = " + dr["sid"].ToString();
					prev = Convert.ToDouble(dr["per"].ToString());
					DbConnectObj.GetDataSet(SSQL);
				}
				ds = new DataSet();
				ds2 = new DataSet();
				ds1 = new DataSet();
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		/// <summary>
		/// Exports the report to one PDF per selected student. The base formula gets a
		/// {student.sid} test, the report is opened and logged on again for each student, and
		/// parameter prompting is turned off. The file is named from txtImportFile, a value from
		/// the student row and ".pdf".
		/// </summary>
		private void generatePDF(string rptFile, string sFormula)
		{
			try
			{
				CRAXDRT.Application Application = new CRAXDRT.Application();
				CRAXDRT.ExportOptions ExportOptions = new CRAXDRT.ExportOptions();
				
				DataSet ds = new DataSet();
				string sFormula1;
				
				CRAXDRT.Report objreport = new CRAXDRT.Report();
				 // Students come from the chosen standard and division, narrowed by roll range and
				 // by the status combo, in the order that ModMain.gVarExamOrderString appends.
				 SSQL = "select Student.grno,Student.sid,Student.Rollno,isnull(ExamSeatNo,0) as ExamSeatNo from student where active =1 and " + " stdid=" + cmbStandard.SelectedValue + " and divid=" + cmbDivision.SelectedValue;
				if (txtRollnoFrom.Text != "")
				{
					SSQL = SSQL + " and student.rollNo >= " + CommonObj.checknullint(txtRollnoFrom.Text);
				}
				if (txtRollnoTo.Text != "")
				{
					SSQL = SSQL + " and student.rollNo <= " + CommonObj.checknullint(txtRollnoTo.Text);
				}
				if (cmbActiveStatus.SelectedIndex <= 1)
				{
					SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
				}
				else if (cmbActiveStatus.SelectedIndex == 2)
				{
					SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
				}
				else if (cmbActiveStatus.SelectedIndex == 3)
				{
					SSQL = SSQL + " and STUDENT.bLeft = 1  ";
				}
				SSQL = SSQL + ModMain.gVarExamOrderString;
				ds = DbConnectObj.GetDataSet(SSQL);
				
				string exportqr;
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					sFormula1 = "";
					sFormula1 = sFormula + " and {student.sid}=" + dr["sid"].ToString();
					objreport = Application.OpenReport(rptFile, 1);
					
					objreport.RecordSelectionFormula = sFormula1;
					
					// DiscardSavedData makes each export read the data again instead of using data
					// saved in the .rpt file, so each PDF reflects only its student's formula.
					objreport.DiscardSavedData();
					objreport.Database.LogOnServer("p2sodbc.dll", "vidyalaya", "", "sa", DbConnect.DBPassword);
					
					objreport.EnableParameterPrompting = false;
					ExportOptions = objreport.ExportOptions;
					
					// The row column used in the file name is taken from gVarExamOrderString
					// starting at its first '.'. The text of txtImportFile is used as a prefix as
					// it stands, so it has to end in a folder separator for the files to land
					// inside that folder.
					exportqr = Mid(ModMain.gVarExamOrderString, ModMain.gVarExamOrderString.IndexOf(".", 1) + 1, ModMain.gVarExamOrderString.Length);
					exportqr = exportqr.Trim();
					ExportOptions.DiskFileName = this.txtImportFile.Text + dr[exportqr] + ".pdf";
					objreport.Export(false);
					
				}
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		/// <summary>
		/// For report 1106, cmbYear becomes the subject picker: lblSubject shows the subject
		/// caption and cmbYear is loaded with the subjects that MarkSetting holds for this exam
		/// type value and department. tempMarkEntrySingleExam reads cmbYear.SelectedValue as a
		/// subject filter. For any other report the two year entries are restored.
		/// </summary>
		private void cmbExamName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				DataSet ds = new DataSet();
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciSubjectwiseResultWithRank)
				{
					if (AppGlobel.Cache["LngId"].ToString() == "1")
					{
						lblSubject.Text = "Subject";
					}
					else
					{
						lblSubject.Text = "ãÕØÒ";
					}

					SSQL = " SELECT Distinct Id,cdesc,MarkSetting.SubOrder from MarkSetting ,mstSubject  Where MarkSetting.subid = mstSubject.ID " + " And MarkSetting.ExamTypeID = " + cmbExamName.SelectedValue + " and mstSubject.LngId =  " + AppGlobel.Cache["LngId"] + " And MarkSetting.DeptId=" + cmbDepartment.SelectedValue + " order by MarkSetting.subOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbYear, SSQL, "Id", "cDesc", "", 0, "");
				}
				else
				{
					if (AppGlobel.Cache["LngId"].ToString() == "1")
					{
						lblSubject.Text = "Year";
					}
					else
					{
						lblSubject.Text = "ÕØô";
					}
					cmbYear.Items.Clear();
					cmbYear.Items.Add(VbFunction.Left(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 4));
					cmbYear.Items.Add(VbFunction.Right(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 4));
					cmbYear.SelectedIndex = 0;
				}
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		/// <summary>
		/// Shared preparation for reports 1101, 1102, 1103 and 1108. It empties TempMarkEntry and
		/// copies per-student, per-subject sums from MarkEntry into it. It then adds the derived
		/// rows each report needs, the compulsory-subject list in StudentTemp and, for 1108, the
		/// highest-mark and overall rows.
		/// </summary>
		private void tempMarkEntry()
		{
			try
			{
				DataSet ds = new DataSet();
				DataSet ds1 = new DataSet();
				DataSet ds2 = new DataSet();
				DataSet ds3 = new DataSet();
				object objItem;
				DataRowView row;
				object objItemInner;
				DataRowView rowInner;
				object objItemExam;
				string yesAttach;
				DbConnectObj.GetDataSet("delete from tempmarkentry");
				
				
				ds1 = DbConnectObj.GetDataSet("select * from tempmarkentry");
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciEntireResultSummary)
				{
					 // Report 1101 counts only present entries with a nonzero obtained mark whose
					 // MarkSetting row has CombineOMR = 1. The CASE returns 0 instead of dividing
					 // by a zero maximum.
					 SSQL = "select SUM(obtain) as obtain,SUM(maxi) as Maxi,CASE WHEN SUM(maxi) <> 0 THEN SUM(obtain)/SUM(maxi)*100 ELSE 0 END as Per,MarkEntry.sid,MarkEntry.subId,MarkEntry.PRESENT" + " from Markentry,MarkSetting,Subchoice" + " where subChoice.sId=MarkEntry.sid and subChoice.subId=markEntry.subId and markentry.stdId=" + cmbStandard.SelectedValue + " and Markentry.sid in (select sid from Student where divId=" + cmbDivision.SelectedValue + ")" + " and MarkSetting.subId=MarkEntry.subId and MarkSetting.stdId=MarkEntry.stdId and MarkSetting.EXAMID = MarkEntry.EXAMID" + " And SubChoice.choice = 1 AND MarkEntry.Present=1 And  Isnull(MarkEntry.Obtain,0) <> 0 AND ISNULL(MarkSetting.CombineOMR,0) = 1";
					SSQL = SSQL + FormulaStringSql() + " group by Markentry.sid,MarkEntry.subId,MarkEntry.Present";
				}
				else if ((CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciMonthwiseExamtypewise) | (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciMonthwiseExamtypewiseWithHighestMark))
				{
					// Reports 1103 and 1108 keep ExamTypeId and ExamId in the grouping so each
					// exam stays a separate row, and they also require CombineOMR = 1 and
					// presence.
					SSQL = "select SUM(obtain) as obtain,SUM(maxi) as Maxi,CASE WHEN SUM(maxi) <> 0 THEN SUM(obtain)/SUM(maxi)*100 ELSE 0 END as Per,MarkEntry.sid,MarkEntry.subId,ExamTypeId,MarkEntry.ExamId" + " from Markentry,MarkSetting,SubChoice " + " where subChoice.sId=MarkEntry.sid and subChoice.subId=markEntry.subId and markentry.stdId=" + cmbStandard.SelectedValue + " and MarkEntry.sid in (select sid from Student where divId=" + cmbDivision.SelectedValue + ")" + " and MarkSetting.subId=MarkEntry.subId and MarkSetting.stdId=MarkEntry.stdId and MarkSetting.EXAMID = MarkEntry.EXAMID" + " And Subchoice.choice = 1  AND ISNULL(MarkSetting.CombineOMR,0) = 1 AND MarkEntry.Present = 1";
					SSQL = SSQL + FormulaStringSql() + " group by MarkEntry.sid,MarkEntry.subId,ExamTypeId,MarkEntry.ExamId";
				}
				else
				{
					// Report 1102 groups by student, subject and exam type with no presence or
					// CombineOMR test.
					SSQL = "select SUM(obtain) as obtain,SUM(maxi) as Maxi,CASE WHEN SUM(maxi) <> 0 THEN SUM(obtain)/SUM(maxi)*100 ELSE 0 END as Per,MarkEntry.sid,MarkEntry.subId,ExamTypeId" + " from Markentry,MarkSetting,SubChoice " + " where subChoice.sId=MarkEntry.sid and subChoice.subId=markEntry.subId and markentry.stdId=" + cmbStandard.SelectedValue + " and MarkEntry.sid in (select sid from Student where divId=" + cmbDivision.SelectedValue + ")" + " and MarkSetting.subId=MarkEntry.subId and MarkSetting.stdId=MarkEntry.stdId and MarkSetting.EXAMID = MarkEntry.EXAMID" + " And Subchoice.choice = 1 ";
					SSQL = SSQL + FormulaStringSql() + " group by MarkEntry.sid,MarkEntry.subId,ExamTypeId";
				}
				ds = DbConnectObj.GetDataSet(SSQL);
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					// ExamId is copied only for 1103 and 1108, and ExamTypeId is 0 for 1101
					// because its query does not group by exam type.
					ds1.Tables[0].Rows.Add();
					ds1.Tables[0].Rows[0]["sid"] = dr["sid"].ToString();
					ds1.Tables[0].Rows[0]["subid"] = dr["subid"].ToString();
					ds1.Tables[0].Rows[0]["obtain"] = dr["obtain"].ToString();
					if ((CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciMonthwiseExamtypewise) | (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciMonthwiseExamtypewiseWithHighestMark))
					{
						ds1.Tables[0].Rows[0]["ExamId"] = dr["ExamId"].ToString();
					}
					if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciEntireResultSummary)
					{
						if (dr["PRESENT"].ToString() == "0")
						{
							ds1.Tables[0].Rows[0]["Maximark"] = 0;
						}
						else
						{
							ds1.Tables[0].Rows[0]["Maximark"] = dr["maxi"].ToString();
						}
					}
					else
					{
						ds1.Tables[0].Rows[0]["Maximark"] = dr["maxi"].ToString();
					}
					ds1.Tables[0].Rows[0]["Per"] = dr["Per"].ToString();
					if ((CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) != (int)enuExamwise.enuSciEntireResultSummary))
					{
						
						ds1.Tables[0].Rows[0]["ExamTypeId"] = dr["ExamTypeId"].ToString();
					}
					else
					{
						ds1.Tables[0].Rows[0]["ExamTypeId"] = 0;
					}
					ds1.Tables[0].AcceptChanges();
					DbConnectObj.InsertDT(ds1, "tempmarkentry");
				}
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciEntireResultSummary)
				{
					ds = new DataSet();
					
					
					double per;
					
					
					// Adds one total row per student, with marks and maxima summed over all
					// subjects and 1001 in the SubId slot.
					SSQL = "select sid,SUM(obtain) as obtain,SUM(maximark) as Maxi " + " from TempMarkEntry group by sid ";
					ds = DbConnectObj.GetDataSet(SSQL);
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						if (dr["Maxi"].ToString() != "0")
						{
							// checknullint reads the sums of obtain and maxi, whole numbers as
							// TempMarkEntry holds them, before the division.
							per = ((double)CommonObj.checknullint(dr["Obtain"].ToString()) / CommonObj.checknullint(dr["Maxi"].ToString()) * 100);
							// With sums 450 and 600, per is 450 / 600 × 100 = 75, and the row goes
							// in as Sid, 1001, 0, 450, 600, 75 and zero slots after that.
							DbConnectObj.GetDataSet("insert into TempMarkentry values (" + dr["Sid"].ToString() + ",1001,0," + dr["obtain"].ToString() + "," + dr["Maxi"].ToString() + "," + per + ",0,0,0,0,'',0)");
						}
					}
				}
				else if ((CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciMonthwiseExamtypewise) | (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciMonthwiseExamtypewiseWithHighestMark))
				{
					// PR work runs only when chkPRCalc is ticked. It covers every combination of
					// checked exam type, subject and month.
					int intPR = 0;
					if (this.chkPRCalc.Checked == true)
					{
						foreach (var objItem_loopVariable in lstExamType.CheckedItems)
						{
							objItem = objItem_loopVariable;
							row = objItem as DataRowView;
							foreach (var objItemInner_loopVariable in lstSubject.CheckedItems)
							{
								objItemInner = objItemInner_loopVariable;
								rowInner = objItemInner as DataRowView;
								foreach (var objItemExam_loopVariable in lstExam.CheckedItems)
								{
									objItemExam = objItemExam_loopVariable;
									ds3 = new DataSet();
									// ExamDate bounds are year, two-digit month and day: with
									// cmbYear "YYYY" and the third month checked, the range is
									// YYYY0301 to YYYY0331. Day 31 is used for every month.
									ds3 = DbConnectObj.GetDataSet("select Examid from MarkSetting " + " Where ExamDate >=" + CommonObj.checknullint(cmbYear.Text) + string.Format("{0:00}", lstExam.Items.IndexOf(objItemExam) + 1) + "01 and ExamDate <=" + CommonObj.checknullint(cmbYear.Text) + string.Format("{0:00}", lstExam.Items.IndexOf(objItemExam) + 1) + "31" + " And SubId=" + rowInner["id"].ToString() + " And StdId=" + cmbStandard.SelectedValue + " And ExamTypeId=" + row["id"].ToString());
									foreach (DataRow dr in ds3.Tables[0].Rows)
									{
										// PR is first reset to 0 for the whole subject, standard
										// and exam, so absent pupils, who the loop below skips,
										// end with 0.
										DbConnectObj.GetDataSet("UPDATE M SET PR = 0 " + " From MarkEntry M Where SubId=" + rowInner["id"].ToString() + " And StdId=" + cmbStandard.SelectedValue + " And ExamId=" + dr["ExamId"].ToString());
										SSQL = "select COUNT(sid) from Markentry Where SubId=" + rowInner["id"].ToString() + " And StdId=" + cmbStandard.SelectedValue + " And ExamId=" + dr["ExamId"].ToString() + " And Present=1 And Sid In (Select sid from student where stdid= " + cmbStandard.SelectedValue + ")";
										ds = DbConnectObj.GetDataSet(SSQL);
										// The count of present pupils is the divisor; each present pupil's mark is then ranked against the others.
										intPR = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0][0], true));
										ds = modExam.ExamData("select Sid,Obtain from Markentry Where SubId=@p0 And StdId=@p1 And ExamId=@p2 And Present=1 And Sid In (Select sid from student where stdid=@p1)", rowInner["id"], cmbStandard.SelectedValue, dr["ExamId"]);
										foreach (DataRow dr1 in ds.Tables[0].Rows)
										{
											SSQL = "select COUNT(sid) From MarkEntry Where SubId=" + rowInner["id"].ToString() + " And StdId=" + cmbStandard.SelectedValue + " And Obtain <  " + dr1["Obtain"].ToString() + " And ExamId=" + dr["ExamId"].ToString() + " and Present = 1 And Sid In (Select sid from student where stdid= " + cmbStandard.SelectedValue + ")";
											ds1 = new DataSet();
											ds1 = DbConnectObj.GetDataSet(SSQL);
											if (ds1.Tables[0].Rows.Count > 0)
											{
												// PR is the share of present pupils in the standard
												// with a strictly lower mark. With four present and
												// marks 90, 80, 80 and 60, each 80 has one lower
												// mark and gets 1 × 100 / 4 = 25, formatted "25.00";
												// 90 gets 75 and 60 gets 0. Both operands are
												// integers, so one lower mark out of three gives 33.
												SSQL = "Update M Set PR=" + string.Format("{00:00.00}", (CommonObj.checknullint(VbFunction.CheckNull(ds1.Tables[0].Rows[0][0], true)) * 100) / intPR) + " FROM  MarkEntry M Where Sid=" + dr1["Sid"].ToString() + " And SubId=" + rowInner["id"].ToString() + " And StdId=" + cmbStandard.SelectedValue + " And ExamId=" + dr["ExamId"].ToString() + " And Present = 1 And Sid In (Select sid from student where stdid= " + cmbStandard.SelectedValue + ")";
												DbConnectObj.GetDataSet(SSQL);
											}
										}
									}
								}
							}
							// Runs once for each checked exam type, after its subject and month
							// loops. It resets PR in TempMarkEntry and ranks students by their
							// average Per in the same way, with intPR as the number of distinct
							// students.
							DbConnectObj.GetDataSet("UPDATE TempMarkEntry SET PR = 0 ");
							SSQL = "select COUNT(sid) from (Select Distinct Sid From TempMarkEntry) TempMarkEntry";
							ds = DbConnectObj.GetDataSet(SSQL);
							intPR = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0][0], true));
							SSQL = "select AVG(per) AS AvgPer,sid from TempMarkEntry group by sid Order By AVG(per) Desc";
							ds = DbConnectObj.GetDataSet(SSQL);
							foreach (DataRow dr1 in ds.Tables[0].Rows)
							{
								SSQL = "select COUNT(sid) from (Select Distinct Sid,avg(Per) AS Per From TempMarkEntry Group by Sid  having avg(Per) < " + dr1["AvgPer"].ToString() + " )  TempMarkEntry" + " Order by AVG(per) desc";
								ds1 = new DataSet();
								ds1 = DbConnectObj.GetDataSet(SSQL);
								if (ds1.Tables[0].Rows.Count > 0)
								{
									// With five students, a student with two lower averages gets 2
									// × 100 / 5 = 40, formatted "40.00".
									SSQL = "Update TempMarkEntry Set PR=" + string.Format("{0:00.00}", (CommonObj.checknullint(VbFunction.CheckNull(ds1.Tables[0].Rows[0][0], true)) * 100) / intPR) + " where Sid=" + dr1["Sid"].ToString();
									DbConnectObj.GetDataSet(SSQL);
								}
							}
						}
					}
				}
					else if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciprogressCardWithGraph)
				{
					 ds = new DataSet();
					SSQL = "select sid,subid,AVG(per) as per from TempMarkEntry group by sid,SubId";
					ds = DbConnectObj.GetDataSet(SSQL);
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						DbConnectObj.GetDataSet("insert into TempMarkentry values (" + dr["Sid"].ToString() + "," + dr["SubId"].ToString() + ",0,0,0," + dr["Per"].ToString() + ",1001,0,0,0,'',0)");
					}
					ds = new DataSet();
					SSQL = "select sid,ExamTypeId,AVG(per) as per from TempMarkEntry group by sid,ExamTypeId";
					ds = DbConnectObj.GetDataSet(SSQL);
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						SSQL = "insert into TempMarkentry values (" + dr["Sid"].ToString() + ",1001,0,0,0," + dr["Per"].ToString() + "," + dr["ExamTypeId"].ToString() + ",0,0,0,'',0)";
						DbConnectObj.GetDataSet(SSQL);
					}
				}
				ds = new DataSet();
				ds = DbConnectObj.GetDataSet("select Distinct Sid from TempMarkentry");
				// For each student in TempMarkEntry, joins the names of the compulsory subjects
				// found in that student's rows, ordered by subject id, and writes them to
				// StudentTemp.feedetail. Single quotes are doubled for the SQL literal.
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					ds1 = new DataSet();
					yesAttach = "";
					SSQL = "select distinct Ms.cDesc as Subname,Ms.Id from MarkSetting m, SubSetting s, mstSubject Ms, TempMarkEntry t " + " where m.stdId = s.stdId and s.compulsory =1 and Ms.Id = m.subId and t.SubId = Ms.Id and t.Sid =" + dr["sid"].ToString() + " order by Ms.Id";
					ds1 = DbConnectObj.GetDataSet(SSQL);
					foreach (DataRow dr1 in ds1.Tables[0].Rows)
					{
						yesAttach = yesAttach + "," + dr1["Subname"].ToString();
					}
					if (yesAttach.Length > 0)
					{
						// Starting at position 2 drops the leading comma: ",A,B" becomes "A,B".
						yesAttach = Mid(yesAttach, 2, yesAttach.Length);
					}
					SSQL = "Update Studenttemp set feedetail ='" + yesAttach.Replace("'", "''") + "' where sid =" + dr["Sid"].ToString();
					DbConnectObj.GetDataSet(SSQL);
				}
				// Report 1108 then adds highest-mark data. MarkEntry.PR receives each exam's top
				// mark, TempMarkEntry gets HighestMark per subject and exam, and the CombineOMR
				// settings are copied in. An overall-subject row per pupil and exam is added with
				// its own highest total.
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciMonthwiseExamtypewiseWithHighestMark)
				{
					SSQL = "Update MarkEntry Set PR=0 Where stdId=" + cmbStandard.SelectedValue;
					foreach (var objItem_loopVariable in lstExamType.CheckedItems)
					{
						objItem = objItem_loopVariable;
						row = objItem as DataRowView;
						foreach (var objItemInner_loopVariable in lstSubject.CheckedItems)
						{
							objItemInner = objItemInner_loopVariable;
							rowInner = objItemInner as DataRowView;
							foreach (var objItemExam_loopVariable in lstExam.CheckedItems)
							{
								objItemExam = objItemExam_loopVariable;
								ds3 = new DataSet();
								SSQL = "select Distinct ExamDate,ExamId from MarkSetting" + " Where ExamDate >=" + CommonObj.checknullint(cmbYear.Text) + string.Format("{0:00}", lstExam.Items.IndexOf(objItemExam) + 1) + "01 and ExamDate <=" + CommonObj.checknullint(cmbYear.Text) + string.Format("{0:00}", lstExam.Items.IndexOf(objItemExam) + 1) + "31" + " And SubId=" + rowInner["id"].ToString() + " And StdId=" + cmbStandard.SelectedValue + " And ExamTypeId=" + row["id"].ToString();
								ds3 = DbConnectObj.GetDataSet(SSQL);
								foreach (DataRow dr in ds3.Tables[0].Rows)
								{
									ds = new DataSet();
									double per = 0;
									// Takes the top mark in the standard for this subject, exam
									// and date and writes it into PR of every MarkEntry row of
									// that subject and exam. per stays 0 when Checknullds rejects
									// the result.
									SSQL = "Select Max(obtain) from MarkEntry Where stdId=" + cmbStandard.SelectedValue + " And SubId=" + rowInner["id"].ToString() + " and ExamId IN (Select ExamId from MarkSetting Where SubId=" + rowInner["id"].ToString() + " And ExamDate=" + dr["ExamDate"].ToString() + " and ExamId=" + dr["ExamId"].ToString() + ")";
									ds = DbConnectObj.GetDataSet(SSQL);
									if (CommonObj.Checknullds(ds))
									{
										per =Convert.ToDouble(VbFunction.CheckNull(ds.Tables[0].Rows[0][0],true));
									}
									DbConnectObj.GetDataSet("Update MarkEntry Set PR=" + per + " Where stdId=" + cmbStandard.SelectedValue + " And SubId=" + rowInner["id"].ToString() + " and ExamId IN (Select ExamId from MarkSetting Where SubId=" + rowInner["id"].ToString() + " And ExamDAte=" + dr["ExamDate"].ToString() + " and ExamId=" + dr["ExamId"].ToString() + ")");
								}
							}
						}
					}
					// HighestMark is the top obtained mark in MarkEntry for each exam and subject
					// that appears in TempMarkEntry, limited to settings of the chosen standard
					// with CombineOMR = 1.
					SSQL = "SELECT ISNULL(MAX(TM.Obtain),0) MaxMark,MS.ExamDate,MS.ExamId,MS.subId " + " From  MarkEntry TM" + " inner join TempMarkEntry mm on mm.ExamId =tm.examId and mm.SubId=tm.subId" + " INNER JOIN Marksetting MS ON MS.StdId=TM.StdId And MS.stdId =  " + cmbStandard.SelectedValue + "" + "  and MS.examId = TM.ExamId" + "  and MS.subId=TM.SubId" + " INNER JOIN mstExamType ON mstExamType.Id = MS.ExamTypeId" + " Where MS.CombineOMR = 1 " + " group by Ms.ExamDate,MS.ExamId,MS.subId";
					ds = DbConnectObj.GetDataSet(SSQL);
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						DbConnectObj.GetDataSet("Update T SET HighestMark =" + VbFunction.CheckNull(dr[0], true) + " From TempMarkEntry T  " + " Inner Join MarkSetting MS1 ON MS1.SubId=T.SubId AND MS1.ExamId=T.ExamId AND MS1.ExamTypeId=T.ExamTypeId " + " AND MS1.stdId =" + cmbStandard.SelectedValue + "  And MS1.subId = " + dr["SubId"].ToString() + " and MS1.ExamId= " + dr["ExamId"].ToString());
					}
					ds = new DataSet();
					ds = DbConnectObj.GetDataSet("select DISTINCT M.ExamTypeId,M.SubId,M.examId " + "FRom MarkSetting M INNER JOIN TempMarkEntry T ON T.ExamId=M.examId AND T.SubId=M.subId");
					// Walks the distinct HighestMark values of one subject and exam, highest
					// first. The first row only raises intCnt. The next row sets HighestMark to 0
					// on every TempMarkEntry row of that exam and subject and resets the count, so
					// with a single distinct value nothing is cleared.
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						int intCnt = 0;
						ds1 = DbConnectObj.GetDataSet("select DISTINCT M.SubId,M.examId,T.HighestMark " + "FRom MarkSetting M INNER JOIN TempMarkEntry T ON T.ExamId=M.examId AND T.SubId=M.subId AND M.Subid=" + dr["SubId"].ToString() + " and M.ExamId=" + dr["ExamId"].ToString() + " Order By T.HighestMark desc,M.SubId,M.ExamId");
						foreach (DataRow dr1 in ds1.Tables[0].Rows)
						{
							if (intCnt > 0)
							{
								DbConnectObj.GetDataSet("UPDATE TEMPMARKENTRY SET HIGHESTMARK = 0 WHERE EXAMID=" + dr1["EXAMID"].ToString() + " AND SUBiD=" + dr1["SUBID"].ToString());
								intCnt = 0;
							}
							else
							{
								intCnt += 1;
							}
						}
					}
					// Copies CombineOMR = 1, the exam date and the chapter remark from MarkSetting
					// onto the TempMarkEntry rows of chosen subjects for students in the chosen
					// division.
					DbConnectObj.GetDataSet("Update TP SET TP.CombineOMR = 1,TP.ExamDate=MarkSetting.examDate,Tp.ChapterRemark=MarkSetting.ChapterRemark" + " from TempMarkentry TP,MarkSetting,SubChoice " + " where subChoice.sId=TP.sid and subChoice.subId=TP.subId and MarkSetting.stdId=" + cmbStandard.SelectedValue + " and TP.sid in (select sid from Student where divId=" + cmbDivision.SelectedValue + ")" + " and MarkSetting.subId=TP.subId and MarkSetting.EXAMID = TP.EXAMID" + " And Subchoice.choice = 1  AND ISNULL(MarkSetting.CombineOMR,0) = 1");
					ds = new DataSet();
					// Finds the subject with CodeNo 1010 that holds the overall totals. If it is
					// absent, it is created with the id from GetMaxId, using the column layout of
					// the empty table this select returns. tempMarkEntrySingleExam looks up its
					// overall subject by cDesc instead.
					ds = DbConnectObj.GetDataSet("Select * From MstSubject Where  CodeNo =1010");
					int intSubId = 0;
					if (CommonObj.Checknullds(ds))
					{
						intSubId = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["Id"], true));
					}
					else
					{
						intSubId = CommonObj.checknullint(DbConnectObj.GetMaxId("Id", "MstSubject", "").ToString());
						ds.Tables[0].Rows.Add();
						ds.Tables[0].Rows[0]["Id"] = intSubId;
						ds.Tables[0].Rows[0]["CodeNo"] = 1010;
						ds.Tables[0].Rows[0]["Code"] = "OverAll";
						ds.Tables[0].Rows[0]["cDesc"] = "Over All";
						ds.Tables[0].Rows[0]["AddUser"] = AppGlobel.Cache["UserCode"];
						ds.Tables[0].Rows[0]["AddDate"] = System.DateTime.Now.ToString("yyyyMMdd");
						ds.Tables[0].Rows[0]["LngId"] = AppGlobel.Cache["LngId"];
						ds.Tables[0].Rows[0]["OrderIndex"] = 1010;
						ds.Tables[0].Rows[0]["SortName"] = "OverAll";
						ds.Tables[0].AcceptChanges();
						DbConnectObj.InsertDT(ds, "MstSubject");
					}
					ds1 = new DataSet();
					// Totals per exam, date, student and exam type. For each total, one overall
					// row is inserted for every distinct exam and chapter remark that student has
					// on that date and exam type, and each of those rows carries the same total.
					ds1 = DbConnectObj.GetDataSet("Select sum(obtain),SUM(MaxiMark), ExamId,ExamDate,sid,ExamTypeId from TempMarkEntry " + " Group by ExamId,ExamDate,sid,ExamTypeId");
					foreach (DataRow dr in ds1.Tables[0].Rows)
					{
						ds = new DataSet();
						ds = DbConnectObj.GetDataSet("Select Distinct Sid,ExamTypeId,ExamId,ChapterRemark from TempMarkEntry " + " Where ExamDate=" + dr["ExamDate"].ToString() + " And Sid=" + dr["Sid"].ToString() + " And ExamTypeId=" + dr["ExamTypeId"].ToString());
						foreach (DataRow dr1 in ds.Tables[0].Rows)
						{
							SSQL = "Insert Into TempMarkEntry Values (" + dr1["Sid"].ToString() + "," + intSubId + "," + dr1["ExamId"].ToString() + "," + VbFunction.CheckNull(dr[0], true) + "," + VbFunction.CheckNull(dr[1], true) + ",0," + dr1["ExamTypeId"].ToString() + ",0,0," + dr["ExamDate"].ToString() + ",'" + dr1["ChapterRemark"].ToString().Replace("'", "''") + "',1)";
							DbConnectObj.GetDataSet(SSQL);
						}
					}
					ds = new DataSet();
					// For each combined exam, every row of a student and subject is overwritten
					// with the sum over all of that student's rows for the exam and subject.
					ds = DbConnectObj.GetDataSet("Select Distinct ExamId FRom TempMarkEntry Where combineOMR=1");
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						ds1 = new DataSet();
						ds1 = DbConnectObj.GetDataSet("select SUM(obtain),SUM(maximark),sid,SubId from TempMarkEntry where ExamId =" + dr["ExamId"].ToString() + " group by sid,subId");
						foreach (DataRow dr1 in ds1.Tables[0].Rows)
						{
							DbConnectObj.GetDataSet("Update TempMarkEntry Set Obtain=" + dr1[0].ToString() + ",Maximark=" + dr1[1].ToString() + " Where Sid=" + dr1["Sid"].ToString() + " and ExamId=" + dr["ExamId"].ToString() + " And SubId=" + dr1["SubId"].ToString());
						}
					}
					ds = new DataSet();
					ds = DbConnectObj.GetDataSet("Select Distinct ExamDate,ExamId FRom TempMarkEntry Where combineOMR=1");
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						ds2 = new DataSet();
						// TOP 1 with ORDER BY SUM DESC gives the highest total of any pupil in the
						// standard over the combined subjects of that exam on that date. It is
						// stored as HighestMark on the overall-subject rows for that date and
						// exam.
						ds2 = DbConnectObj.GetDataSet("Select top 1 sUM(M.obtain),m.sId" + " from MarkEntry M" + " Inner join MarkSetting MS ON MS.examId = M.examId and Ms.subId=M.subId " + " AND MS.ExamDate = " + dr["ExamDate"].ToString() + " AND MS.combineomr = 1" + " and  M.stdId =" + cmbStandard.SelectedValue + " and M.stdId = Ms.StdId" + " AND MS.ExamId=" + dr["ExamId"].ToString() + " GROUP BY m.sId" + " oRDER bY SUM(M.oBTAIN) DESC");
						foreach (DataRow dr1 in ds2.Tables[0].Rows)
						{
							DbConnectObj.GetDataSet("Update TempMarkEntry Set HighestMark=" + dr1[0].ToString() + " where Examdate =" + dr["ExamDate"].ToString() + " and ExamId=" + dr["ExamId"].ToString() + " and SubId=" + intSubId);
						}
					}
				}
				ds = new DataSet();
				ds2 = new DataSet();
				ds1 = new DataSet();
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		/// <summary>
		/// SQL form of FormulaString: the same month, exam-type and subject filters, written with
		/// plain column names and parentheses so they can be added to a WHERE clause. With the
		/// third and fourth months checked and cmbYear "YYYY", the month part reads " and ((
		/// MarkSetting.ExamDate &gt;=YYYY0301 and MarkSetting.ExamDate &lt;=YYYY0331) or (
		/// MarkSetting.ExamDate &gt;=YYYY0401 and MarkSetting.ExamDate &lt;=YYYY0431))".
		/// </summary>
		public string FormulaStringSql()
		{
			try
			{
				object objItem;
				DataRowView row;
				string sFormula = "";
				string strString = "";
				foreach (var objItem_loopVariable in lstExam.CheckedItems)
				{
					objItem = objItem_loopVariable;
					strString = strString + " MarkSetting.ExamDate >=" + CommonObj.checknullint(cmbYear.Text) + string.Format("{0:00}", lstExam.Items.IndexOf(objItem) + 1) + "01 and MarkSetting.ExamDate <=" + CommonObj.checknullint(cmbYear.Text) + string.Format("{0:00}", lstExam.Items.IndexOf(objItem) + 1) + "31) or (";
				}
				if ((!string.IsNullOrEmpty(strString)))
				{
					strString = " and ((" + strString;
				}
				// Removing 5 characters drops " or (" after the last month but keeps its closing
				// bracket, and the ")" added next closes the outer group. With no month checked
				// the length is -5, Mid throws, and the catch returns "1=1".
				sFormula = sFormula + Mid(strString, 1, strString.Length - 5);

				if (sFormula.Length > 0)
					sFormula = sFormula + ")";
				
				strString = "";
				foreach (var objItem_loopVariable in lstExamType.CheckedItems)
				{
					objItem = objItem_loopVariable;
					row = objItem as DataRowView;
					strString = strString + row["id"].ToString() + ",";
				}
				if (strString.Length > 0)
					strString = "(" + Mid(strString, 1, (strString.Length - 1)) + ")";
				// Checked exam types become a parenthesised list such as "(3,5)".
				sFormula = sFormula + " and (MarkSetting.ExamtypeId) in " + strString;

				strString = "";
				foreach (var objItem_loopVariable in lstSubject.CheckedItems)
				{
					objItem = objItem_loopVariable;
					row = objItem as DataRowView;
					strString = strString + row["id"].ToString() + ",";
				}
				if (strString.Length > 0)
					strString = "(" + Mid(strString, 1, (strString.Length - 1)) + ")";
				sFormula = sFormula + " and (Markentry.Subid) in " + strString;

				return (sFormula);
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
				return "1=1";
			}
		}
		/// <summary>
		/// Formula for the report engine: field names in braces, exam types as a bracketed list
		/// such as [3,5] and subjects in parentheses. The month part is built and trimmed as in
		/// FormulaStringSql, and no month checked also ends in "1=1" from the catch.
		/// </summary>
		public string FormulaString()
		{
			try
			{
				object objItem;
				DataRowView row;
				string sFormula = "";
				string strString = "";
				foreach (var objItem_loopVariable in lstExam.CheckedItems)
				{
					objItem = objItem_loopVariable;
					strString = strString + " {MarkSetting.ExamDate} >=" + CommonObj.checknullint(cmbYear.Text) + string.Format("{0:00}", lstExam.Items.IndexOf(objItem) + 1) + "01 and {MarkSetting.ExamDate} <=" + CommonObj.checknullint(cmbYear.Text) + string.Format("{0:00}", lstExam.Items.IndexOf(objItem) + 1) + "31) or (";
				}
				if ((!string.IsNullOrEmpty(strString)))
				{
					strString = " and ((" + strString;
				}

				sFormula = sFormula + Mid(strString, 1, strString.Length - 5);
				if (sFormula.Length > 0)
					sFormula = sFormula + ")";

				strString = "";
				foreach (var objItem_loopVariable in lstExamType.CheckedItems)
				{
					objItem = objItem_loopVariable;
					row = objItem as DataRowView;
					strString = strString + row["id"].ToString() + ",";
				}
				if (strString.Length > 0)
					strString = "[" + Mid(strString, 1, (strString.Length - 1)) + "]";
				sFormula = sFormula + " and {MarkSetting.ExamtypeId} in " + strString;

				strString = "";
				foreach (var objItem_loopVariable in lstSubject.CheckedItems)
				{
					objItem = objItem_loopVariable;
					row = objItem as DataRowView;
					strString = strString + row["id"].ToString() + ",";
				}
				if (strString.Length > 0)
					strString = "(" + Mid(strString, 1, (strString.Length - 1)) + ")";
				sFormula = sFormula + " and {Markentry.Subid} in " + strString;

				return (sFormula);
			}
			catch (Exception EX)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
				return "1=1";
			}
		}
		/// <summary>
		/// Comma list of month names for the checked lstExam items, with the month number taken as
		/// index + 1 and the names in the cached Lng. With nothing checked, or on an exception, it
		/// returns an empty string.
		/// </summary>
		public string MonthNamestr()
		{
			try
			{
				object objItem;
				string i = "";
				foreach (var objItem_loopVariable in lstExam.CheckedItems)
				{
					objItem = objItem_loopVariable;
					i = i + NumberToWord.GetMonthName(lstExam.Items.IndexOf(objItem) + 1, AppGlobel.Cache["Lng"].ToString()) + ",";
				}
				if (i.Length > 0)
					i = Mid(i, 1, i.Length - 1);
				return i;
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Returns the ids, not the names, of the checked lstSubject rows joined by commas, such as
		/// "4,7". With nothing checked it returns "".
		/// </summary>
		public string SubjectNamestr()
		{
			try
			{
				object objItem;
				DataRowView row;
				string i = "";
				foreach (var objItem_loopVariable in lstSubject.CheckedItems)
				{
					objItem = objItem_loopVariable;
					row = objItem as DataRowView;
					i = i + row["id"].ToString() + ",";
				}
				if (i.Length > 0)
					i = Mid(i, 1, i.Length - 1);
				return i;
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Comma list of the checked exam-type ids, such as "3,5", which Crshowreport places in the
		/// ExamTypeName parameter.
		/// </summary>
		public string ExamTypeStr()
		{
			try
			{
				object objItem;
				DataRowView row;
				string i = "";
				foreach (var objItem_loopVariable in lstExamType.CheckedItems)
				{
					objItem = objItem_loopVariable;
					row = objItem as DataRowView;
					i = i + row["id"].ToString() + ",";
				}
				if (i.Length > 0)
					i = Mid(i, 1, i.Length - 1);
				return i;
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Prepares TempMarkEntry for the two single-exam reports, 1105 and 1106. It empties the
		/// table, inserts per-student sums for the chosen exam, and makes sure an "Over All"
		/// subject exists. For 1106 it then ranks each subject and the overall totals and fills
		/// StudentTemp and Temp for the layout.
		/// </summary>
		public void tempMarkEntrySingleExam()
		{
			try
			{
				DataSet ds = new DataSet();
				DataSet ds1 = new DataSet();
				DataSet ds2 = new DataSet();
				int intSubOverAll;
				DbConnectObj.GetDataSet("delete from tempmarkentry");


				ds1 = DbConnectObj.GetDataSet("select * from tempmarkentry");
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciSubjectwiseResultWithRank)
				{
					object objItem;
					DataRowView row;
					string strDivID = "";
					// For report 1106, the checked lstSubject rows are divisions, so their ids
					// become a division list such as "2,3".
					foreach (var objItem_loopVariable in lstSubject.CheckedItems)
					{
						objItem = objItem_loopVariable;
						row = objItem as DataRowView;
						strDivID = strDivID + row["id"].ToString() + ",";
					}
					if (strDivID != "")
						strDivID = Mid(strDivID, 1, strDivID.Length - 1);

					// For 1106, Per is fixed at 0. Only Active = 1 students of the checked
					// divisions, the chosen exam and a nonzero maximum count.
					SSQL = "select SUM(obtain) as obtain,SUM(maxi) as Maxi,0 as Per,MarkEntry.sid,MarkEntry.subId,MarkSetting.ExamId" + " From MarkEntry, MarkSetting, Subchoice" + " Where Subchoice.sId = MarkEntry.sId and subChoice.subId=markEntry.subId and MarkEntry.sid in (select sid" + " from Student where Active = 1 AND  divId In (" + strDivID + ")) and MarkSetting.EXAMID = MarkEntry.EXAMID" + " and MarkSetting.subId=MarkEntry.subId and MarkSetting.stdId=MarkEntry.stdId" + " And Subchoice.choice = 1 and maxi != 0 " + " AND MarkSetting.examId=" + cmbExamName.SelectedValue;
					// cmbYear holds subjects for 1106 once an exam is picked, and only a positive
					// value adds the subject filter.
					if (CommonObj.checknullint(cmbYear.SelectedValue) > 0)
					{
						SSQL = SSQL + " And MarkEntry.SubId=" + CommonObj.checknullint(cmbYear.SelectedValue);
					}
					SSQL = SSQL + " group by MarkEntry.sid,MarkEntry.subId,MarkSetting.ExamId";
				}
				else
				{
					// For report 1105, the rows come from the chosen standard and division, the
					// one subject kept in XSubjectId and the chosen exam.
					SSQL = "select SUM(obtain) as obtain,SUM(maxi) as Maxi,CASE when sum(maxi)!= 0 then SUM(obtain)/SUM(maxi)*100 else 0 end as Per,MarkEntry.sid,MarkEntry.subId,MarkEntry.ExamId" + " From MarkEntry, MarkSetting, Subchoice" + " Where Subchoice.sId = MarkEntry.sId and subChoice.subId=markEntry.subId and markentry.stdId=" + cmbStandard.SelectedValue + " and MarkEntry.sid in (select sid from Student where divId=" + cmbDivision.SelectedValue + ")" + " and MarkSetting.subId=MarkEntry.subId and MarkSetting.stdId=MarkEntry.stdId and MarkSetting.EXAMID = MarkEntry.EXAMID" + " And Subchoice.choice = 1 and maxi != 0 " + " and MarkEntry.subId=" + XSubjectId + " AND MarkSetting.examId=" + cmbExamName.SelectedValue + " group by MarkEntry.sid,MarkEntry.subId,MarkEntry.ExamId";
				}
				ds = DbConnectObj.GetDataSet(SSQL);
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					ds1.Tables[0].Rows.Add();
					ds1.Tables[0].Rows[0]["sid"] = dr["sid"].ToString();
					ds1.Tables[0].Rows[0]["subid"] = dr["subid"].ToString();
					ds1.Tables[0].Rows[0]["ExamTypeId"] = 0;
					ds1.Tables[0].Rows[0]["obtain"] = dr["obtain"].ToString();
					ds1.Tables[0].Rows[0]["Maximark"] = dr["maxi"].ToString();
					ds1.Tables[0].Rows[0]["Per"] = dr["per"].ToString();
					ds1.Tables[0].Rows[0]["ExamId"] = dr["ExamId"].ToString();
					ds1.Tables[0].AcceptChanges();
					DbConnectObj.InsertDT(ds1, "tempmarkentry");
				}
				ds = new DataSet();
				// The overall subject is looked up by its cDesc "Over All". If absent, it is
				// created with CodeNo 1002 from the empty table this select returns.
				ds = DbConnectObj.GetDataSet("Select * From MstSubject Where cDesc ='Over All'");
				if (CommonObj.Checknullds(ds))
				{
					intSubOverAll = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["Id"], true));
				}
				else
				{
					ds.Tables[0].Rows.Add();
					intSubOverAll = CommonObj.checknullint(DbConnectObj.GetMaxId("Id", "MstSubject", "").ToString());
					ds.Tables[0].Rows[0]["Id"] = intSubOverAll;
					ds.Tables[0].Rows[0]["CodeNo"] = 1002;
					ds.Tables[0].Rows[0]["Code"] = "OverAll";
					ds.Tables[0].Rows[0]["cDesc"] = "Over All";
					ds.Tables[0].Rows[0]["AddUser"] = AppGlobel.Cache["UserCode"];
					ds.Tables[0].Rows[0]["AddDate"] = System.DateTime.Now.ToString("yyyyMMdd");
					ds.Tables[0].Rows[0]["LngId"] = AppGlobel.Cache["LngId"];
					ds.Tables[0].Rows[0]["OrderIndex"] = 1002;
					ds.Tables[0].Rows[0]["SortName"] = "OverAll";
					ds.Tables[0].AcceptChanges();
					DbConnectObj.InsertDT(ds, "MstSubject");
				}
				
				if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuExamwise.enuSciSubjectwiseResultWithRank)
				{
					int intPos;
					double prevRank;
					int pr;
					ds = new DataSet();
					ds = DbConnectObj.GetDataSet("select distinct SubId from TempMarkEntry");
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						
						intPos = 1;
						prevRank = 0;
						pr = 0;
						ds2 = new DataSet();
						// This is dense-then-skip ranking. Rows sorted by marks descending get
						// intPos, which moves to the count of rows before + 1 when a row's marks
						// differ from the previous row's (prevRank): 90, 90 and 80 give 1, 1 and 3.
						ds2 = DbConnectObj.GetDataSet("select * from TempMarkEntry Where SubId = " + dr["SubId"].ToString() + " order by Obtain desc,Sid");
						foreach (DataRow dr1 in ds2.Tables[0].Rows)
						{
							if (ds2.Tables[0].Rows.Count > 0)
							{
								if (prevRank != Convert.ToDouble(VbFunction.CheckNull(dr1["Obtain"], true)))
									intPos = pr + 1;
							}
							pr += 1;
							prevRank = Convert.ToDouble(VbFunction.CheckNull(dr1["Obtain"], true));
							// The rank goes into PR of every TempMarkEntry row of that student and
							// subject.
							DbConnectObj.GetDataSet("Update TempMarkentry Set PR=" + intPos + " Where Sid=" + dr1["Sid"].ToString() + " and SubId=" + dr1["SubId"].ToString());
						}
					}
					ds = new DataSet();
					// One overall row per student holds the sum of marks and maxima across
					// subjects, under the overall subject and the chosen exam.
					ds = DbConnectObj.GetDataSet("Select sum(obtain),SUM(MaxiMark),Sid from TempMarkEntry Group By Sid");
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						SSQL = "Insert Into TempMarkEntry Values (" + dr["Sid"].ToString() + "," + intSubOverAll + "," + cmbExamName.SelectedValue + "," + VbFunction.CheckNull(dr[0], true) + "," + VbFunction.CheckNull(dr[1], true) + ",0,0,0,0,0,'',0)";
						DbConnectObj.GetDataSet(SSQL);
					}
					 intPos = 1;
					prevRank = 0;
					pr = 0;
					ds2 = new DataSet();
					// Overall totals are ranked the same way but read as integers, so totals of
					// 180, 180 and 150 give 1, 1 and 3. Each rank is also written to StudentTemp
					// as a (sid, RankNo) row.
					ds2 = DbConnectObj.GetDataSet("select * from TempMarkEntry Where SubId = " + intSubOverAll + " order by Obtain desc,Sid");
					foreach (DataRow dr1 in ds2.Tables[0].Rows)
					{
						if (ds2.Tables[0].Rows.Count > 0)
						{
							if (prevRank != CommonObj.checknullint(VbFunction.CheckNull(dr1["Obtain"], true)))
								intPos = pr + 1;
						}
						pr += 1;
						prevRank = CommonObj.checknullint(VbFunction.CheckNull(dr1["Obtain"], true));
						DbConnectObj.GetDataSet("Update TempMarkentry Set PR=" + intPos + " Where Sid=" + dr1["Sid"].ToString() + " and SubId=" + intSubOverAll);
						DbConnectObj.GetDataSet("Insert Into StudentTemp  (sid,RankNo) Values (" + dr1["Sid"].ToString() + "," + intPos + ") ");
					}
					// Temp is emptied and then given a 'Mark' row and a 'Rank' row for each
					// subject in TempMarkEntry, including the overall subject, with the subject id
					// in StdId and the cached DeptId.
					DbConnectObj.GetDataSet("Delete From Temp");
					ds = new DataSet();
					ds = DbConnectObj.GetDataSet("select distinct SubId from TempMarkEntry");
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						DbConnectObj.GetDataSet("Insert Into Temp (AgeGrp,StdId,DeptId) VAlues ('Mark'," + dr["SubId"].ToString() + "," + AppGlobel.Cache["DeptId"] + ")");
						DbConnectObj.GetDataSet("Insert Into Temp (AgeGrp,StdId,DeptId) VAlues ('Rank'," + dr["SubId"].ToString() + "," + AppGlobel.Cache["DeptId"] + ")");
					}
				}
			}
			catch (Exception EX)
			{

				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), EX);
			}
		}
		/// <summary>
		/// Lets through control keys such as Backspace, digits and '.', and swallows every other
		/// character by marking it handled.
		/// </summary>
		private void Common_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
				{
					e.Handled = true;
				}
			}
			catch
			{
			}
		}
	}
}
