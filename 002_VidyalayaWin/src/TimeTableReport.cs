/*
 * Windows Forms dialog that lets the user pick one of five timetable reports, narrow it by
 * department, standard group, standard, division, teacher, subject, day and period, and open the
 * chosen report in a CrystalReportForm. On load it fills the report, department and subject lists
 * and a weekday list. Picking a department, then a standard group, then a standard runs a query
 * that fills the next combo, so filters must be chosen top-down. The OK button checks the required
 * choices and builds a filter string from every combo whose index is above 0. For the two
 * free-teacher reports it first writes rows into working tables (tempPatrak10 per user,
 * ttTimeTablePrint rebuilt) before opening the viewer. The form also implements the event-manager
 * hook interfaces, stores its manager in the global cache, and for language id "2" swaps captions
 * and remaps typed keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace VidyalayaWin
{
    /// <summary>
    /// Besides being a form, the class implements the event-manager hook interfaces; most hooks
    /// here are empty, and the add and edit hooks only block work while the year-change lock is on.
    /// </summary>
    public class TimeTableReport : System.Windows.Forms.Form,EventAddNew,EventMng_AfterAddNew,EventMng_AfterEdit,EventMng_Validate,EventMng_Find,EventMng_AfterSave,EventMng_Save,EventMng_Edit,EventMng_GetAllMaxValue,EventMng_PrintReport,EventMng_ExitForm
    {
        #region Data Members

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblselectreport;
        private System.Windows.Forms.Label lbldept;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.TextBox txtperiodfrom;
	    private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.ComboBox cmbdept;
        private System.Windows.Forms.Label lblRollNo;
	    private System.Windows.Forms.ComboBox cmbstdgrp;
        private System.Windows.Forms.Label lblStandardGroup;
        private System.Windows.Forms.ComboBox cmbteacher;
        private System.Windows.Forms.Label lblTeacher;
	    private System.Windows.Forms.CheckBox chkGroupbyTeacher;
	    private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.ComboBox cmbsubject;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.Label lblStandard;
	    private System.Windows.Forms.CheckBox ChkGroupBySUBJECTName;
	    private System.Windows.Forms.CheckBox chkGroupByDivision;
        private System.Windows.Forms.ComboBox cmbday;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkPageBreak;
	    private System.Windows.Forms.ComboBox cmbselectreport;
        private System.Windows.Forms.Button cmdCancel;
          
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// AccessFrom stays empty in this class, so the quick-entry branch in EventMng_AfterSave is
        /// the one that runs.
        /// </summary>
        string ExistingBusRoot = string.Empty, AccessFrom = string.Empty;
        /// <summary>
        /// Shared query buffer reused by fillcombo, the cascading combo handlers and the
        /// free-teacher query in btnok_Click; each user overwrites it before use.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Replaced with a new viewer for each report opened, so earlier viewer windows stay open
        /// on their own.
        /// </summary>
        CrystalReportForm crf = new CrystalReportForm();
        /// <summary>
        /// Handed to MDIMain.passList during PageLoadEvent; nothing else in this class adds to it.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The manager instance this form places in the global cache under the key "EventMng".
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataSet rsConfig = new System.Data.DataSet();
        /// <summary>
        /// Name of the last ComboBox that received Enter; ProcessCmdKey compares against it to
        /// decide whether Enter should move focus.
        /// </summary>
        String LastActiveControl = "";
        private System.ComponentModel.IContainer components = null;

        #endregion Data Members

        #region Constructor

        public TimeTableReport()
		{
            InitializeComponent();
        }

        #endregion Constructor

        #region Form Event

        /// <summary>
        /// Runs each time the form gains focus, so captions are reapplied and the cached "EventMng"
        /// entry is set again to this form's manager.
        /// </summary>
        private void TimeTableReport_Activated(object sender, System.EventArgs e)
        {
            try
            {
                // Errors here are logged with the last ErrorLog argument set to true, unlike
                // fillcombo which passes false.
                setLableCaption();
                // Save Event Manager in APP Global Cache
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Load handler that defers all setup to PageLoadEvent, which is public so it can also be
        /// called directly.
        /// </summary>
        private void TimeTableReport_Load(System.Object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Setup order matters: the form is locked and colored first, the manager is cached, and
        /// only then are the combos filled, whose queries depend on the cached language id.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                // 'Lock Form fro Editing
                CommonObj.UpdateFormEditLock(this, true);                
                // KeyPreview makes the form's KeyDown and KeyPress handlers see keys before the
                // focused control, which the language key remapping relies on.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);

                // Save Event Manager in APP Global Cache
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // A fresh MDIMain instance receives the DCObj list here, separate from the
                // MDIMainObj field used elsewhere in the class.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);

                // Department, report and subject lists are loaded once here; the dependent combos
                // are filled later by the SelectedIndexChanged handlers.
                fillcombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Loads the combos that do not depend on any other selection; errors are logged and the
        /// method returns with whatever lists were loaded before the failure.
        /// </summary>
        public void fillcombo()
        {
            try
            {
                // The report group filter is the first enum value, 901, so only ReportMaster rows
                // in that group with reportSelect = 1 are listed, in reportOrder sequence.
                SSQL = "SELECT ReportNo,reportName from ReportMaster " +
                       " where reportGroup = " + (int)enuTimeTableReport.enuTeacherwiseWorkload + " and reportSelect = 1 Order by reportOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbselectreport, SSQL, "ReportNo", "reportName", "", 0, "", false);

                // Each department shows as its English name, a dash and its code, for example
                // "Primary-P1", and only departments whose organization matches the cached
                // language id are listed.
                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId " +
                       " and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY DeptOrder,DEPTNAMEENG ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "Deptid", "DeptNameEng", "", 0, "", false);
                // Runs after the list is loaded so it can set a department selection on the filled
                // combo.
                modPublic.getDepartmentSelection(cmbdept);


                // Subjects are limited to the current language id and sorted by description.
                SSQL = "SELECT CDESC,ID FROM MSTSUBJECT  where Lngid = " + AppGlobel.Cache["LngId"].ToString() + "  ORDER BY cdesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "ID", "cDesc", "", 0, "", false);

                // Index 0 is a blank entry, so btnok_Click treats SelectedIndex 0 as no day
                // chosen; indexes 1 to 7 map to Monday through Sunday through WeekdayName.
                cmbday.Items.Insert(0, "");
                for (int i = 1; i <= 7; i++)
                {
                    cmbday.Items.Insert(i, WeekdayName(i));
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the cached language id is "2", captions of the labels, checkboxes and buttons are
        /// replaced with the strings below; for any other id the designer captions remain.
        /// Exceptions are swallowed so a caption failure does not interrupt activation.
        /// </summary>
        public void setLableCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblStandardGroup.Text = "ËíÓÇ ½ýçÍ";
                    lblStandard.Text = "ËíÓÇ";
                    lblDivision.Text = "Õ½ô";
                    lblTeacher.Text= "ã×Ü»";
                    lblSubject.Text = "ãÕØÒ";
                    chkGroupByDivision.Text = "Õ½ô ÍýÑâÇë ½ýçÍ";
                    ChkGroupBySUBJECTName.Text ="ãÕØÒ ÍýÑâÇë ½ýçÍ";
                    chkGroupbyTeacher.Text = "ã×Ü» ÍýÑâÇë ½çýÍ";
                    chkPageBreak.Text = "ÍëÁ Ïýë»";
                    btnok.Text = "áí»ë";
                    cmdCancel.Text = "»ënÖÔ";
                }
            }
            catch { }
        }

        /// <summary>
        /// For language id "2", each typed character is passed through sulekhKeyBoard and replaced
        /// by its result, except when the focused control's Tag is "3". Controls given Tag "3" in
        /// the designer, such as cmbselectreport, cmbdept, cmbday and txtperiodfrom, therefore
        /// receive the raw key.
        /// </summary>
        private void Form_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {               
                // If there is no active control, reading its Tag throws and the empty catch leaves
                // the key unchanged.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Sets the shared NumPadBool flag on KeyDown, which fires before KeyPress for the same
        /// key, under the same language and Tag conditions as Form_KeyPress.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    // The flag is true for numeric keypad digits 0 to 9 and the keypad add,
                    // divide, subtract and multiply keys, and false for every other key.
                    if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch { }
        }
    
        #endregion Form Event

        #region Define Event_Manager

        /// <summary>
        /// Blocks adding while the year-change flag is set: it warns the user and sets Cancel,
        /// Handled and Skip on clsEventManager before returning. When the flag is off it sets none
        /// of them.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if ((ModMain.gvarChangeYear == true))
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// This hook and EventMng_AfterEdit have empty bodies.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
            }
            catch { }
        }

        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Has no checks of its own; the catch only matters if code is added to the try block,
        /// where an exception would log and set Cancel.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
            }
        }

        /// <summary>
        /// In quick entry mode, once a save finishes, the form is reset to the blank mode and the
        /// toolbar refreshed, then a toolbar click is simulated: "AddSave" after an add, "Next"
        /// after an edit. Cancel is then set to true on clsEventManager.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        // The mode must be read before it is overwritten with fmBlankForm on the
                        // next line, since the choice between the two buttons depends on it.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A throwaway ToolStripButton carries only the Name that
                            // toolStrip1_ItemClicked is given; it is never added to a toolbar.
                            System.Windows.Forms.ToolStripButton tblbtnAddsave = new ToolStripButton();
                            tblbtnAddsave.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tblbtnAddsave, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            System.Windows.Forms.ToolStripButton tblbtnAddsave = new ToolStripButton();
                            tblbtnAddsave.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tblbtnAddsave, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same year-change lock as EventMng_AddNew, applied to editing.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if ((ModMain.gvarChangeYear == true))
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// This hook and EventMng_Save have empty bodies.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
           
        }

        public void EventMng_Save()
        {
            
        }

        /// <summary>
        /// Empty; reports are produced from btnok_Click instead of this hook.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                
            }
            catch { }
        }

        /// <summary>
        /// Closes the form directly, without resetting MDIMain.mvarActiveFormMode as
        /// cmdCancel_Click does.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Clears Handled and Cancel on clsEventManager so a find request proceeds.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion Define Event_Manager

        #region Control Event

        /// <summary>
        /// First link of the cascade: choosing a department reloads the standard group and teacher
        /// combos from that department's id.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Index 0 is treated as no choice, so the dependent combos are not reloaded for
                // it.
                if (cmbdept.SelectedIndex > 0)
                {
                    SSQL = "select convert(varchar(10),stdgrpNo) stdgrpNo from standardGroup where deptId = " + cmbdept.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstdgrp, SSQL, "stdgrpNo", "stdgrpNo", "", 0, "", false);

                    // Each teacher appears as surname, name and father's name separated by spaces,
                    // listed by surname, with the emp ID as value.
                    SSQL = "SELECT ID,EMP.SURNAME + ' ' + EMP.NAME + ' ' + EMP.FATHER AS EMPNAME FROM EMP WHERE DEPTID = " + cmbdept.SelectedValue + " ORDER BY SURNAME ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbteacher, SSQL, "ID", "EMPNAME", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Second link of the cascade: reloads the standards for the chosen department and standard
        /// group.
        /// </summary>
        private void cmbstdgrp_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (cmbstdgrp.SelectedIndex > 0)
                {
                    // The standard list is filtered by the department chosen in cmbdept and by
                    // the chosen standard group.
                    SSQL = "select stdId,stdName from standard where deptId = " + cmbdept.SelectedValue + " and stdGrpNo = " + cmbstdgrp.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Third link of the cascade: reloads the divisions of the chosen standard in divOrder
        /// sequence.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = "select divId,divName from Division where stdId = " + cmbstandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Empty handler; choosing a division loads nothing further.
        /// </summary>
        private void cmbdivision_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// First makes the four option checkboxes visible, then hides those the chosen report does
        /// not use. The three workload reports keep only Page Break; the two free-teacher reports
        /// hide all four. Any other report number leaves all four shown.
        /// </summary>
        private void cmbselectreport_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                chkPageBreak.Visible = true;
                chkGroupByDivision.Visible = true;
                ChkGroupBySUBJECTName.Visible = true;
                chkGroupbyTeacher.Visible = true;

                // SelectedValue is converted with checknullint before comparing with the enum, so
                // the combo values must be the same numbers as enuTimeTableReport.
                switch (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()))
                {
                    case (int)enuTimeTableReport.enuTeacherwiseWorkload:
                    case (int)enuTimeTableReport.enuDivisionwiseWorkload:
                    case (int)enuTimeTableReport.enuSubjectwiseWorkload:
                        chkGroupByDivision.Visible = false;
                        ChkGroupBySUBJECTName.Visible = false;
                        chkGroupbyTeacher.Visible = false;
                        break;
                    case (int)enuTimeTableReport.enuFreeTeacherReport:
                    case (int)enuTimeTableReport.enuFreeTeacherSummaryReport:
                        chkPageBreak.Visible = false;
                        chkGroupByDivision.Visible = false;
                        ChkGroupBySUBJECTName.Visible = false;
                        chkGroupbyTeacher.Visible = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
		/// <summary>
		/// One-based substring in the style of VB Mid: Mid("1,3,4,", 1, 5) calls Substring(0, 5)
		/// and returns "1,3,4". A start below 1 or a length past the end throws.
		/// </summary>
		public string Mid(string s, int a, int b)
		{
			string midPart = s.Substring(a-1, b);
            return midPart;
		}
        /// <summary>
        /// Maps 1 to 6 to Monday through Saturday; 7 and every other value, including 0 or
        /// negatives, return "Sunday".
        /// </summary>
        public string WeekdayName(int i)
        {
            try
            {
                switch (i)
                {
                    case 1:
                        {
                            return "Monday";
                        }
                    case 2:
                        {
                            return "Tuesday";
                        }
                    case 3:
                        {
                            return "Wednesday";
                        }
                    case 4:
                        {
                            return "Thursday";
                        }
                    case 5:
                        {
                            return "Friday";
                        }
                    case 6:
                        {
                            return "Saturday";
                        }
                    default:
                        {
                            return "Sunday";
                        }
                }                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return "";
            }
        }
        /// <summary>
        /// Validates in order: report, then department, then report-specific inputs, stopping at
        /// the first missing one with a message. It then builds a filter starting from "1=1" so
        /// every condition can be appended with " and ". It opens the matching .rpt file in a new
        /// CrystalReportForm.
        /// </summary>
        private void btnok_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Index 0 counts as no report chosen, which also keeps SelectedValue from being
                // read for a blank entry further down.
                if (cmbselectreport.SelectedIndex <= 0)
                {
                    MessageBox.Show(	"Select The Report !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string SQL = "1=1";

                if (cmbdept.SelectedIndex <=0)
                {
                    MessageBox.Show("Select The Department !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Only when the department selection mode is 3 is the chosen department id saved
                // to the registry under "cmbdept".
                if (ModMain.gVarDeptSelection == 3)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "cmbdept", cmbdept.SelectedValue);
                }

                string ReportFileName;
                DataSet ds, deptds;
                // Each case builds its own report path: report root, "Report" plus the version,
                // the upper-cased language code as a folder, then the .rpt name.
                switch (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()))
                {
                    case (int)enuTimeTableReport.enuTeacherwiseWorkload:
                        ReportFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\TT_Teacherwise.rpt";                        
                        // The workload filters use {table.field} references. With department 4 and
                        // standard 12 chosen, the result is "1=1 and {ttTimeTable.DEPTId} = 4 and
                        // {ttTimeTable.stdId} = 12".
                        SQL = SQL + " and {ttTimeTable.DEPTId} = " + cmbdept.SelectedValue;

                        // Every optional combo adds a condition only when its index is above 0;
                        // unselected ones leave the report unfiltered on that field.
                        if (cmbstdgrp.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {standard.stdGrpNO} = " + cmbstdgrp.SelectedValue;
                        }
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.stdId} = " + cmbstandard.SelectedValue;
                        }
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.divId} = " + cmbdivision.SelectedValue;
                        }                        
                        if (cmbteacher.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.empId} = " + cmbteacher.SelectedValue;
                        }
                        if (cmbsubject.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.subId} = " + cmbsubject.SelectedValue;
                        }
                        // A new viewer is created per click so GenerateRep loads the report file
                        // and filter into a fresh window before it is shown.
                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportFileName, SQL);
                        crf.Show();
                        break;

                    // Same filter building as the teacherwise case, only the report file differs.
                    case (int)enuTimeTableReport.enuDivisionwiseWorkload:
                        ReportFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\TT_Divisionwise.rpt";
                        SQL = SQL + " and {ttTimeTable.DEPTId} = " + cmbdept.SelectedValue;
                        if (cmbstdgrp.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {standard.stdGrpNO} = " + cmbstdgrp.SelectedValue;
                        }
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.stdId} = " + cmbstandard.SelectedValue;
                        }
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.divId} = " + cmbdivision.SelectedValue;
                        }
                        if (cmbteacher.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.empId} = " + cmbteacher.SelectedValue;
                        }
                        if (cmbsubject.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.subId} = " + cmbsubject.SelectedValue;
                        }
                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportFileName, SQL);
                        crf.Show();
                        break;

                    // Same filter building again, with the subjectwise report file.
                    case (int)enuTimeTableReport.enuSubjectwiseWorkload:
                        ReportFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\TT_Subjectwise.rpt";
                        SQL = SQL + " and {ttTimeTable.DEPTId} = " + cmbdept.SelectedValue;
                        if (cmbstdgrp.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {standard.stdGrpNO} = " + cmbstdgrp.SelectedValue;
                        }
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.stdId} = " + cmbstandard.SelectedValue;
                        }
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.divId} = " + cmbdivision.SelectedValue;
                        }
                        if (cmbteacher.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.empId} = " + cmbteacher.SelectedValue;
                        }
                        if (cmbsubject.SelectedIndex > 0)
                        {
                            SQL = SQL + " and {ttTimeTable.subId} = " + cmbsubject.SelectedValue;
                        }
                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportFileName, SQL);
                        crf.Show();
                        break;

                    // Free-teacher report for one day and period: both are required, and the
                    // teachers with no timetable entry for that slot are written to tempPatrak10
                    // for the report to list.
                    case (int)enuTimeTableReport.enuFreeTeacherReport:
                        if (cmbday.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Day !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // Only emptiness is checked; the period text is used as typed inside the
                        // slot key built below.
                        if (txtperiodfrom.Text == "")
                        {
                            MessageBox.Show("Enter The Period !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // The user's earlier rows are removed first so repeated runs do not pile
                        // up. The "where 1 = 0" select returns no rows, only tempPatrak10's
                        // columns, giving a table shaped for the rows to insert.
                        ds = new DataSet();
                        deptds = new DataSet();
                        DbConnectObj.GetDataSet("delete tempPatrak10 from tempPatrak10 where addUser = " + AppGlobel.Cache["UserCode"].ToString());
                        ds = DbConnectObj.GetDataSet("select tempPatrak10.* from tempPatrak10 where 1 = 0");

                        // The slot key is the first three letters of the day, a dash and the
                        // period, so Wednesday with period 3 gives "Wed-3". Teaching staff are
                        // taken from the cached DeptId, while the busy-teacher subquery uses the
                        // department chosen in cmbdept. Single quotes in the day and period text
                        // are doubled.
                        SSQL = "SELECT Id from emp  where emp.deptiD = " + AppGlobel.Cache["DeptId"].ToString() + 
                            " AND typeId = " + ModMain.gConstEmpTeaching + 
                            " and EMP.Id not in(  SELECT ttTimeTable.empId from ttTimeTable  where  ttTimeTable.dayName = '" + Brimeria.VidyalayaWinFramework.VbFunction.Left(cmbday.Text, 3).ToString().Replace("'", "''") + "-" + txtperiodfrom.Text.Replace("'", "''") + "' and ttTimeTable.deptId = " + cmbdept.SelectedValue + ")";

                        // With a division chosen, the list is further limited to teachers who have
                        // a workload row for that division.
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and EMP.Id in (select distinct empId from ttTeacherwiseWorkLoad "
                                        + " where ttTeacherwiseWorkLoad.divId = " + cmbdivision.SelectedValue + ")";
                        }

                        deptds = DbConnectObj.GetDataSet(SSQL);
                        foreach (DataRow drrow in deptds.Tables[0].Rows)
                        {
                            ds.Tables[0].Rows.Add();
                            ds.Tables[0].Rows[0]["empId"] = drrow["id"].ToString();
                            ds.Tables[0].Rows[0]["Orgid"] = AppGlobel.Cache["OrgId"].ToString();
                            ds.Tables[0].Rows[0]["DeptId"] = cmbdept.SelectedValue;
                            ds.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                            ds.Tables[0].AcceptChanges();

                            DbConnectObj.InsertDT(ds, "tempPatrak10");
                        }
                        // The filter selects on both department and addUser, so the report shows
                        // only the rows this user just wrote.
                        ReportFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\TT_FreeTeacherReport.rpt";
                        SQL = SQL + " and {tempPatrak10.DEPTId} = " + cmbdept.SelectedValue;
                        SQL = SQL + " and {tempPatrak10.addUser} = " + AppGlobel.Cache["UserCode"].ToString();
                        
                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportFileName, SQL);
                        crf.Show();
                        break;

                    // FreeTeacherPeriod runs first and swallows its own errors, so the viewer
                    // still opens if it fails. The filter here stays "1=1", so none of the form's
                    // selections are added to this report.
                    case (int)enuTimeTableReport.enuFreeTeacherSummaryReport:
                        //Free Teacher Period
                        FreeTeacherPeriod();

                        ReportFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\TT_FreeTeacherReportSummary.rpt";
                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportFileName, SQL);
                        crf.Show();
                        break;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Rebuilds ttTimeTablePrint with one row per teaching employee of the cached department
        /// who has any timetable entry in the chosen department. For Monday to Saturday it stores a
        /// comma list of that teacher's free period numbers, then computes the free-period count
        /// per row.
        /// </summary>
        private void FreeTeacherPeriod()
        {
            try
            {
                DataSet PrintDS = new DataSet();
                DataSet rs = new DataSet();
                string SQL;
                bool blFound;
                int mintregularday = 0;
                int mintHalfday = 0;

                // The highest regularday value over all divisions sets how many periods each day
                // is checked for. If the dataset check fails, the value stays 0 and the period
                // loops below run zero times, leaving every day column unset.
                PrintDS = DbConnectObj.GetDataSet("select MAX(regularday),MAX(halfday) from Division");
                if (CommonObj.Checknullds(PrintDS))
                {
                    mintregularday = CommonObj.checknullint(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(PrintDS.Tables[0].Rows[0][0], true).ToString());
                    mintHalfday = CommonObj.checknullint(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(PrintDS.Tables[0].Rows[0][1], true).ToString());
                }

                rs = new DataSet();
                // Deletes every row in ttTimeTablePrint, not just this user's, before refilling
                // it.
                DbConnectObj.GetDataSet("Delete From ttTimeTablePrint");

                SQL = "SELECT Id from emp  where emp.deptiD = " + AppGlobel.Cache["DeptId"].ToString() +
                        " AND typeId = " + ModMain.gConstEmpTeaching +
                        " and EMP.Id in(  SELECT ttTimeTable.empId from ttTimeTable  where ttTimeTable.deptId = " + cmbdept.SelectedValue + ")";
                rs = DbConnectObj.GetDataSet(SQL);
                foreach (DataRow drrow in rs.Tables[0].Rows)
                {
                    // The IF NOT EXISTS guard keeps a single row per employee id.
                    SQL = "IF NOT EXISTS (SELECT 1 FROM ttTimeTablePrint WHERE empId = " + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(drrow["id"], true) + ") BEGIN INSERT INTO ttTimeTablePrint (EmpId) VALUES ("+Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(drrow["id"], true) +") END";
                    DbConnectObj.GetDataSet(SQL);

                    // PERIODNO gets the sum of noOfLecture over all of the employee's
                    // ttTeacherwiseWorkLoad rows. With no such rows, SUM gives NULL.
                    SQL = " UPDATE tt Set tt.PERIODNO = (Select Sum(noOfLecture) From  ttTeacherwiseWorkLoad t1 Where empId=" + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(drrow["id"], true) + ") FROM ttTimeTablePrint tt where tt.empId="+ Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(drrow["id"], true); 
                    DbConnectObj.GetDataSet(SQL);

                    // Monday's occupied periods are the dayOrder values of rows whose DayName
                    // starts with "Mon". The same six-step block repeats below for Tue, Wed, Thu,
                    // Fri and Sat.
                    SQL = "select dayOrder from ttTimeTable where empid = " + drrow["Id"].ToString() + " and DayName like 'Mon%' Order By dayOrder";
                    PrintDS = DbConnectObj.GetDataSet(SQL);
                    SQL = "";
                    // Every period from 1 up to the maximum not found among the occupied dayOrders
                    // is appended with a trailing comma. With a maximum of 6 and occupied {2,5},
                    // the result is "1,3,4,6,".
                    for (int i = 1; i <= mintregularday; i++)
                    {
                        blFound = false;
                        foreach (DataRow dr in PrintDS.Tables[0].Rows)
                        {
                            if (i == CommonObj.checknullint(dr["dayOrder"].ToString()))
                            {
                                blFound = true;
                                break;
                            }
                        }
                        if (blFound == false)
                            SQL = SQL + i + ",";
                    }
                    // An empty string means no free period that day; the column is then left as
                    // inserted, and the final count treats NULL as 0.
                    if (SQL.Length > 1)
                    {
                        // Drops the trailing comma, so "1,3,4,6," becomes "1,3,4,6" before it is
                        // stored.
                        SQL = Mid(SQL, 1, SQL.Length - 1);
                        DbConnectObj.GetDataSet("Update ttTimeTablePrint SET Mon='" + SQL + "' Where EmpId=" + drrow["Id"].ToString());
                    }

                    SQL = "select dayOrder from ttTimeTable where empid = " + drrow["Id"].ToString() + " and DayName like 'Tue%' Order By dayOrder";
                    PrintDS = DbConnectObj.GetDataSet(SQL);
                    SQL = "";
                    for (int i = 1; i <= mintregularday; i++)
                    {
                        blFound = false;
                        foreach (DataRow dr in PrintDS.Tables[0].Rows)
                        {
                            if (i == CommonObj.checknullint(dr["dayOrder"].ToString()))
                            {
                                blFound = true;
                                break;
                            }
                        }
                        if (blFound == false)
                            SQL = SQL + i + ",";
                    }
                    if (SQL.Length > 1)
                    {
                        SQL = Mid(SQL, 1, SQL.Length - 1);
                        DbConnectObj.GetDataSet("Update ttTimeTablePrint SET Tue='" + SQL + "' Where EmpId=" + drrow["Id"].ToString());
                    }

                    SQL = "select dayOrder from ttTimeTable where empid = " + drrow["Id"].ToString() + " and DayName like 'Wed%' Order By dayOrder";
                    PrintDS = DbConnectObj.GetDataSet(SQL);
                    SQL = "";
                    for (int i = 1; i <= mintregularday; i++)
                    {
                        blFound = false;
                        foreach (DataRow dr in PrintDS.Tables[0].Rows)
                        {
                            if (i == CommonObj.checknullint(dr["dayOrder"].ToString()))
                            {
                                blFound = true;
                                break;
                            }
                        }
                        if (blFound == false)
                            SQL = SQL + i + ",";
                    }
                    if (SQL.Length > 1)
                    {
                        SQL = Mid(SQL, 1, SQL.Length - 1);
                        DbConnectObj.GetDataSet("Update ttTimeTablePrint SET Wed='" + SQL + "' Where EmpId=" + drrow["Id"].ToString());
                    }

                    SQL = "select dayOrder from ttTimeTable where empid = " + drrow["Id"].ToString() + " and DayName like 'Thu%' Order By dayOrder";
                    PrintDS = DbConnectObj.GetDataSet(SQL);
                    SQL = "";
                    for (int i = 1; i <= mintregularday; i++)
                    {
                        blFound = false;
                        foreach (DataRow dr in PrintDS.Tables[0].Rows)
                        {
                            if (i == CommonObj.checknullint(dr["dayOrder"].ToString()))
                            {
                                blFound = true;
                                break;
                            }
                        }
                        if (blFound == false)
                            SQL = SQL + i + ",";
                    }
                    if (SQL.Length > 1)
                    {
                        SQL = Mid(SQL, 1, SQL.Length - 1);
                        DbConnectObj.GetDataSet("Update ttTimeTablePrint SET Thu='" + SQL + "' Where EmpId=" + drrow["Id"].ToString());
                    }

                    SQL = "select dayOrder from ttTimeTable where empid = " + drrow["Id"].ToString() + " and DayName like 'Fri%' Order By dayOrder";
                    PrintDS = DbConnectObj.GetDataSet(SQL);
                    SQL = "";
                    for (int i = 1; i <= mintregularday; i++)
                    {
                        blFound = false;
                        foreach (DataRow dr in PrintDS.Tables[0].Rows)
                        {
                            if (i == CommonObj.checknullint(dr["dayOrder"].ToString()))
                            {
                                blFound = true;
                                break;
                            }
                        }
                        if (blFound == false)
                            SQL = SQL + i + ",";
                    }
                    if (SQL.Length > 1)
                    {
                        SQL = Mid(SQL, 1, SQL.Length - 1);
                        DbConnectObj.GetDataSet("Update ttTimeTablePrint SET Fri='" + SQL + "' Where EmpId=" + drrow["Id"].ToString());
                    }

                    SQL = "select dayOrder from ttTimeTable where empid = " + drrow["Id"].ToString() + " and DayName like 'Sat%' Order By dayOrder";
                    PrintDS = DbConnectObj.GetDataSet(SQL);
                    SQL = "";
                    for (int i = 1; i <= mintregularday; i++)
                    {
                        blFound = false;
                        foreach (DataRow dr in PrintDS.Tables[0].Rows)
                        {
                            if (i == CommonObj.checknullint(dr["dayOrder"].ToString()))
                            {
                                blFound = true;
                                break;
                            }
                        }
                        if (blFound == false)
                            SQL = SQL + i + ",";
                    }
                    if (SQL.Length > 1)
                    {
                        SQL = Mid(SQL, 1, SQL.Length - 1);
                        DbConnectObj.GetDataSet("Update ttTimeTablePrint SET Sat='" + SQL + "' Where EmpId=" + drrow["Id"].ToString());
                    }

                }
                // ADDUSER is reused to hold the count of free periods across the six day
                // columns, counting the items in each list; an empty day counts 0. For example, Mon "1,3,4" and Tue "2,6" give 3 +
                // 2 = 5. This runs once, after the loop, over every row in the table.
                SQL = "Update ttTimeTablePrint Set ADDUSER = ISNULL(LEN(Mon) - LEN(replace(Mon,',','')) + 1, 0) + ISNULL(LEN(Tue) - LEN(replace(Tue,',','')) + 1, 0) + ISNULL(LEN(Wed) - LEN(replace(Wed,',','')) + 1, 0) + ISNULL(LEN(Thu) - LEN(replace(Thu,',','')) + 1, 0) + ISNULL(LEN(Fri) - LEN(replace(Fri,',','')) + 1, 0) + ISNULL(LEN(Sat) - LEN(replace(Sat,',','')) + 1, 0)";
                DbConnectObj.GetDataSet(SQL);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Sets the MDI form mode to fmNoForm before closing, so the main window no longer treats a
        /// form as active.
        /// </summary>
        private void cmdCancel_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                Close();
            }
            catch { }
        }

        /// <summary>
        /// Enter acts as Tab: on a ComboBox the first Enter only records the combo's name and the
        /// second moves focus, leaving the first press for the combo itself. On any other control
        /// Enter moves focus at once. Escape closes the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // The control's type is compared by its full type name, so subclasses of
                    // ComboBox follow the non-combo branch.
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        // The name stays recorded after focus leaves. If the same combo is focused
                        // again with no other combo receiving Enter in between, one Enter is
                        // enough to move on.
                        if (LastActiveControl != CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            LastActiveControl = CommonObj.checknullstring(this.ActiveControl.Name);
                        }
                        else
                        {
                            System.Windows.Forms.SendKeys.Send("{Tab}");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{Tab}");
                    }
                }

                // Escape returns false right after closing, so the key is not passed on to the
                // base class.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    Close();
                    MDIMainObj.Focus();
                    return false;
                }
            }
            catch { }

            // Reached for every other key, and also for Enter after the Tab has been sent.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Control Event

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container, if any, before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control inside MainPanel, sets layout and default text, and hooks up the
        /// form's Activated, Load, KeyDown and KeyPress events and the combo and button handlers.
        /// The four option checkboxes start checked but hidden. Tag "3" marks the controls whose
        /// keys the language remapping leaves alone.
        /// </summary>
        private void InitializeComponent()
		{
            this.MainPanel = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmbselectreport = new System.Windows.Forms.ComboBox();
            this.chkPageBreak = new System.Windows.Forms.CheckBox();
            this.ChkGroupBySUBJECTName = new System.Windows.Forms.CheckBox();
            this.chkGroupByDivision = new System.Windows.Forms.CheckBox();
            this.cmbday = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.cmbsubject = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.chkGroupbyTeacher = new System.Windows.Forms.CheckBox();
            this.cmbteacher = new System.Windows.Forms.ComboBox();
            this.lblTeacher = new System.Windows.Forms.Label();
            this.cmbstdgrp = new System.Windows.Forms.ComboBox();
            this.lblStandardGroup = new System.Windows.Forms.Label();
            this.txtperiodfrom = new System.Windows.Forms.TextBox();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lbldept = new System.Windows.Forms.Label();
            this.lblselectreport = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.cmdCancel);
            this.MainPanel.Controls.Add(this.cmbselectreport);
            this.MainPanel.Controls.Add(this.chkPageBreak);
            this.MainPanel.Controls.Add(this.ChkGroupBySUBJECTName);
            this.MainPanel.Controls.Add(this.chkGroupByDivision);
            this.MainPanel.Controls.Add(this.cmbday);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Controls.Add(this.cmbstandard);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.btnok);
            this.MainPanel.Controls.Add(this.cmbsubject);
            this.MainPanel.Controls.Add(this.lblSubject);
            this.MainPanel.Controls.Add(this.chkGroupbyTeacher);
            this.MainPanel.Controls.Add(this.cmbteacher);
            this.MainPanel.Controls.Add(this.lblTeacher);
            this.MainPanel.Controls.Add(this.cmbstdgrp);
            this.MainPanel.Controls.Add(this.lblStandardGroup);
            this.MainPanel.Controls.Add(this.txtperiodfrom);
            this.MainPanel.Controls.Add(this.cmbdivision);
            this.MainPanel.Controls.Add(this.cmbdept);
            this.MainPanel.Controls.Add(this.lblRollNo);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.lbldept);
            this.MainPanel.Controls.Add(this.lblselectreport);
            this.MainPanel.Location = new System.Drawing.Point(5, 5);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(560, 342);
            this.MainPanel.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(356, 288);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 136;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmbselectreport
            // 
            this.cmbselectreport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbselectreport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbselectreport.FormattingEnabled = true;
            this.cmbselectreport.Location = new System.Drawing.Point(167, 15);
            this.cmbselectreport.Name = "cmbselectreport";
            this.cmbselectreport.Size = new System.Drawing.Size(360, 21);
            this.cmbselectreport.TabIndex = 118;
            this.cmbselectreport.Tag = "3";
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Checked = true;
            this.chkPageBreak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPageBreak.Location = new System.Drawing.Point(443, 70);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(82, 17);
            this.chkPageBreak.TabIndex = 117;
            this.chkPageBreak.Tag = "";
            this.chkPageBreak.Text = "Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            this.chkPageBreak.Visible = false;
            // 
            // ChkGroupBySUBJECTName
            // 
            this.ChkGroupBySUBJECTName.AutoSize = true;
            this.ChkGroupBySUBJECTName.Checked = true;
            this.ChkGroupBySUBJECTName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkGroupBySUBJECTName.Location = new System.Drawing.Point(167, 229);
            this.ChkGroupBySUBJECTName.Name = "ChkGroupBySUBJECTName";
            this.ChkGroupBySUBJECTName.Size = new System.Drawing.Size(109, 17);
            this.ChkGroupBySUBJECTName.TabIndex = 116;
            this.ChkGroupBySUBJECTName.Tag = "";
            this.ChkGroupBySUBJECTName.Text = "Group By Subject";
            this.ChkGroupBySUBJECTName.UseVisualStyleBackColor = true;
            this.ChkGroupBySUBJECTName.Visible = false;
            // 
            // chkGroupByDivision
            // 
            this.chkGroupByDivision.AutoSize = true;
            this.chkGroupByDivision.Checked = true;
            this.chkGroupByDivision.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGroupByDivision.Location = new System.Drawing.Point(167, 205);
            this.chkGroupByDivision.Name = "chkGroupByDivision";
            this.chkGroupByDivision.Size = new System.Drawing.Size(110, 17);
            this.chkGroupByDivision.TabIndex = 115;
            this.chkGroupByDivision.Tag = "";
            this.chkGroupByDivision.Text = "Group By Division";
            this.chkGroupByDivision.UseVisualStyleBackColor = true;
            this.chkGroupByDivision.Visible = false;
            // 
            // cmbday
            // 
            this.cmbday.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbday.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbday.FormattingEnabled = true;
            this.cmbday.Location = new System.Drawing.Point(410, 227);
            this.cmbday.Name = "cmbday";
            this.cmbday.Size = new System.Drawing.Size(117, 21);
            this.cmbday.TabIndex = 114;
            this.cmbday.Tag = "3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 231);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 113;
            this.label1.Tag = "3";
            this.label1.Text = "Day :";
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(167, 95);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(360, 21);
            this.cmbstandard.TabIndex = 112;
            this.cmbstandard.Tag = "";
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(5, 96);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(154, 18);
            this.lblStandard.TabIndex = 111;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(230, 288);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 110;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // cmbsubject
            // 
            this.cmbsubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsubject.FormattingEnabled = true;
            this.cmbsubject.Location = new System.Drawing.Point(167, 175);
            this.cmbsubject.Name = "cmbsubject";
            this.cmbsubject.Size = new System.Drawing.Size(360, 21);
            this.cmbsubject.TabIndex = 109;
            this.cmbsubject.Tag = "";
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(5, 176);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(154, 18);
            this.lblSubject.TabIndex = 108;
            this.lblSubject.Tag = "";
            this.lblSubject.Text = "Subject :";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkGroupbyTeacher
            // 
            this.chkGroupbyTeacher.AutoSize = true;
            this.chkGroupbyTeacher.Checked = true;
            this.chkGroupbyTeacher.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGroupbyTeacher.Location = new System.Drawing.Point(167, 253);
            this.chkGroupbyTeacher.Name = "chkGroupbyTeacher";
            this.chkGroupbyTeacher.Size = new System.Drawing.Size(113, 17);
            this.chkGroupbyTeacher.TabIndex = 105;
            this.chkGroupbyTeacher.Tag = "";
            this.chkGroupbyTeacher.Text = "Group By Teacher";
            this.chkGroupbyTeacher.UseVisualStyleBackColor = true;
            this.chkGroupbyTeacher.Visible = false;
            // 
            // cmbteacher
            // 
            this.cmbteacher.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbteacher.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbteacher.FormattingEnabled = true;
            this.cmbteacher.Location = new System.Drawing.Point(167, 148);
            this.cmbteacher.Name = "cmbteacher";
            this.cmbteacher.Size = new System.Drawing.Size(360, 21);
            this.cmbteacher.TabIndex = 42;
            this.cmbteacher.Tag = "";
            // 
            // lblTeacher
            // 
            this.lblTeacher.Location = new System.Drawing.Point(5, 149);
            this.lblTeacher.Name = "lblTeacher";
            this.lblTeacher.Size = new System.Drawing.Size(154, 18);
            this.lblTeacher.TabIndex = 41;
            this.lblTeacher.Tag = "";
            this.lblTeacher.Text = "Teacher :";
            this.lblTeacher.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstdgrp
            // 
            this.cmbstdgrp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstdgrp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstdgrp.FormattingEnabled = true;
            this.cmbstdgrp.Location = new System.Drawing.Point(167, 68);
            this.cmbstdgrp.Name = "cmbstdgrp";
            this.cmbstdgrp.Size = new System.Drawing.Size(137, 21);
            this.cmbstdgrp.TabIndex = 40;
            this.cmbstdgrp.Tag = "";
            this.cmbstdgrp.SelectedIndexChanged += new System.EventHandler(this.cmbstdgrp_SelectedIndexChanged);
            // 
            // lblStandardGroup
            // 
            this.lblStandardGroup.Location = new System.Drawing.Point(5, 69);
            this.lblStandardGroup.Name = "lblStandardGroup";
            this.lblStandardGroup.Size = new System.Drawing.Size(154, 18);
            this.lblStandardGroup.TabIndex = 39;
            this.lblStandardGroup.Tag = "";
            this.lblStandardGroup.Text = "Standard  Group :";
            this.lblStandardGroup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtperiodfrom
            // 
            this.txtperiodfrom.Location = new System.Drawing.Point(442, 203);
            this.txtperiodfrom.Name = "txtperiodfrom";
            this.txtperiodfrom.Size = new System.Drawing.Size(85, 20);
            this.txtperiodfrom.TabIndex = 33;
            this.txtperiodfrom.Tag = "3";
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(167, 121);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(360, 21);
            this.cmbdivision.TabIndex = 31;
            this.cmbdivision.Tag = "";
            this.cmbdivision.SelectedIndexChanged += new System.EventHandler(this.cmbdivision_SelectedIndexChanged);
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(167, 41);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(360, 21);
            this.cmbdept.TabIndex = 28;
            this.cmbdept.Tag = "3";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // lblRollNo
            // 
            this.lblRollNo.AutoSize = true;
            this.lblRollNo.Location = new System.Drawing.Point(340, 207);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(69, 13);
            this.lblRollNo.TabIndex = 25;
            this.lblRollNo.Tag = "3";
            this.lblRollNo.Text = "Period From :";
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(5, 122);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(154, 18);
            this.lblDivision.TabIndex = 22;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldept
            // 
            this.lbldept.Location = new System.Drawing.Point(5, 42);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new System.Drawing.Size(154, 18);
            this.lbldept.TabIndex = 9;
            this.lbldept.Tag = "3";
            this.lbldept.Text = "Department :";
            this.lbldept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblselectreport
            // 
            this.lblselectreport.Location = new System.Drawing.Point(5, 16);
            this.lblselectreport.Name = "lblselectreport";
            this.lblselectreport.Size = new System.Drawing.Size(154, 18);
            this.lblselectreport.TabIndex = 4;
            this.lblselectreport.Tag = "3";
            this.lblselectreport.Text = "Select Report :";
            this.lblselectreport.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TimeTableReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(569, 353);
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimeTableReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Time Table Reports";
            this.Activated += new System.EventHandler(this.TimeTableReport_Activated);
            this.Load += new System.EventHandler(this.TimeTableReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion       
		#region	Enumaration

		/// <summary>
		/// Report numbers used both as the reportGroup filter in fillcombo and as the case labels
		/// in btnok_Click and cmbselectreport_SelectedIndexChanged.
		/// </summary>
		public enum enuTimeTableReport
		{
            /// <summary>
            /// Later members count up from here, so the five values are 901 to 905; inserting a
            /// member in the middle would shift the numbers that ReportMaster rows are matched
            /// against.
            /// </summary>
            enuTeacherwiseWorkload = 901,
            enuDivisionwiseWorkload,
            enuSubjectwiseWorkload,
            enuFreeTeacherReport,
            enuFreeTeacherSummaryReport
		};
		#endregion Enumaration
	
	}
}
