/*
 * Builds a dialog for exam result reports. The user picks one of the enuExamwise reports and
 * narrows it by department, standard, division, student, roll-number and percentile ranges and
 * active status. The form then opens the matching .rpt file in a CrystalReportForm with a record
 * selection formula. The combo boxes cascade: a department reloads standards, a standard reloads
 * divisions, subjects and the result list for the current report, and a division reloads students.
 * Before a report is shown, btnok_Click copies marks from markEntry into resultEntry and can
 * refill studentTemp with photos, so the report reads freshly written rows. All SQL is built in
 * the shared SSQL field, which each step overwrites before running it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using VidyalayaNetWin;
namespace VidyalayaWin
{
    /// <summary>
    /// Implements the clsEventManager callback interfaces so the MDI toolbar can drive this form
    /// like any data-entry form. Most callbacks are empty because the form saves nothing. AddNew
    /// and Edit only guard against a year change.
    /// </summary>
    public class ExamReport_CBSE : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        #region "Enum"
        /// <summary>
        /// These codes are compared with the ReportNo values loaded into cmbselectreport, so each
        /// one must match a ReportMaster row. Every switch parses SelectedValue through
        /// checknullint and compares it with these casts. The Term and Final families, including
        /// their Page1 to Page6 variants, each map to their own .rpt file. enuCBSECCEASL maps to
        /// the ASL report and to the ASL mark update.
        /// </summary>
        public enum enuExamwise
        {
            enuCBSEStudentwiseTermResultInDetail = 8001,
            enuCBSEStudentwiseFinalResultInDetail = 8002,
            enuCBSEStudentwiseTermResultInDetail_Page1 = 8003,
            enuCBSEStudentwiseTermResultInDetail_Page2 = 8004,
            enuCBSEStudentwiseTermResultInDetail_Page3 = 8005,
            enuCBSEStudentwiseTermResultInDetail_Page4 = 8006,
            enuCBSEStudentwiseTermResultInDetail_Page5 = 8007,
            enuCBSEStudentwiseTermResultInDetail_Page6 = 8008,
            enuCBSEStudentwiseFinalResultInDetail_Page1 = 8009,
            enuCBSEStudentwiseFinalResultInDetail_Page2 = 8010,
            enuCBSEStudentwiseFinalResultInDetail_Page3 = 8011,
            enuCBSEStudentwiseFinalResultInDetail_Page4 = 8012,
            enuCBSEStudentwiseFinalResultInDetail_Page5 = 8013,
            enuCBSEStudentwiseFinalResultInDetail_Page6 = 8014,
            enuCBSECCEASL = 8015
        }
        #endregion
        #region "Variable"
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblselectreport;
        private System.Windows.Forms.Label lbldept;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.TextBox txtrollnofrom;
        private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.ComboBox cmbdept;
        private System.Windows.Forms.ComboBox cmbselectreport;
        private System.Windows.Forms.Label lblRollNo;
        private System.Windows.Forms.CheckedListBox lstexam;
        private System.Windows.Forms.CheckBox chkMultiSelect;
        private System.Windows.Forms.Button btndeselectall;
        private System.Windows.Forms.Button btnselectall;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Label lblFee;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtrollnoto;
        private System.Windows.Forms.ComboBox cmbstudent;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.CheckBox chkgeneratePDF;
        private System.Windows.Forms.CheckBox ChkWithPhoto;
        private System.Windows.Forms.ComboBox cmbstatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbactivestatus;
        private System.Windows.Forms.Label lblActiveStatus;
        private System.Windows.Forms.Label lblRank1;
        private System.Windows.Forms.Label lblrank2;
        private System.Windows.Forms.TextBox txtrankto;
        private System.Windows.Forms.TextBox txtrankfrom;
        private System.Windows.Forms.Label lblRank;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtmarkto;
        private System.Windows.Forms.TextBox txtmarkfrom;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.ComboBox cmbsubject;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.ComboBox cmbexam;
        private System.Windows.Forms.Label lblExam;
        private System.Windows.Forms.CheckBox chkPageBreak;
        private System.Windows.Forms.CheckBox ChkGroupByDivision;
        private System.Windows.Forms.TextBox txtpath;
        private System.Windows.Forms.Button btnbrowse;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button cmdCancel;

        #endregion
        #region "Declaration"
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Scratch buffer for every SQL statement in the form. Each method overwrites it before
        /// use, so its value only means something right after it is built.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// btnok_Click assigns a new CrystalReportForm each time a report is shown, so this initial
        /// instance is only a placeholder until the first report.
        /// </summary>
        CrystalReportForm crf = new CrystalReportForm();
        /// <summary>
        /// Handed to MDIMain.passList during PageLoadEvent and not otherwise touched here.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        modPhoto modPhotoObj = new modPhoto();
        Common CommonObj = new Common();
        /// <summary>
        /// Put into AppGlobel.Cache under "EventMng" both on load and on every activation, so the
        /// cache entry is refreshed whenever this form regains focus.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Holds the mstExam rows that fillcombo binds to lstexam as its DataSource.
        /// </summary>
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataSet rsConfig = new System.Data.DataSet();
        /// <summary>
        /// Name of the combo box that last received an Enter key. ProcessCmdKey uses it so that
        /// Enter on a combo box moves focus only on the second press.
        /// </summary>
        string LastActiveControl = "";
        private System.ComponentModel.IContainer components = null;
        #endregion "Declaration"
        public ExamReport_CBSE()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs every time the form gains focus. It restores the normal cursor and re-enables
        /// btnok; btnok_Click disables the button and never enables it again itself, so this is
        /// where it becomes usable. It also reapplies the language captions and re-registers
        /// EventMng in the cache.
        /// </summary>
        private void ExamReport_CBSE_Activated(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                btnok.Enabled = true;
                this.setLableCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Load handler that delegates all setup to PageLoadEvent.
        /// </summary>
        private void ExamReport_CBSE_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            this.PageLoadEvent();
        }
        /// <summary>
        /// One-time setup for the form. It applies the edit lock and colour scheme, clears the
        /// shared print flag, fills every independent list, turns on multi-select for the exam
        /// checklist and hides that checklist. Any exception is logged and the form stays open with
        /// whatever got filled.
        /// </summary>
        public void PageLoadEvent()
        {
            {
                try
                {
                    this.CommonObj.UpdateFormEditLock(this, true);
                    // IsPrintEnable is set through the clsEventManager type, so this static flag
                    // is shared toolbar state rather than state of this form.
                    clsEventManager.IsPrintEnable = false;
                    // KeyPreview lets Form_KeyPress and Form_KeyDown see every keystroke before
                    // the focused child control does; the language key mapping depends on that.
                    this.KeyPreview = true;
                    this.CommonObj.ApplyColorScheme(this);
                    AppGlobel.Cache.Insert("EventMng", EventMng);
                    // A separate MDIMain instance is created only to pass DCObj to passList. It is
                    // not MDIMainObj.
                    MDIMain DCLstMDIMain = new MDIMain();
                    DCLstMDIMain.passList(this.DCObj);
                    this.fillcombo();
                    this.chkMultiSelect.Checked = true;
                    // The designer starts chkgeneratePDF checked. Only the Unchecked branch
                    // changes the state and raises CheckedChanged. In the checked case, txtpath
                    // and btnbrowse keep their designer visibility.
                    if (ModMain.gVarShowZeroValueInReceipt == 1)
                    {
                        chkgeneratePDF.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        chkgeneratePDF.CheckState = CheckState.Unchecked;
                    }
                    this.lstexam.Visible = false;
                }
                catch (Exception ex)
                {
                    this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
                }
            }
        }
        /// <summary>
        /// Loads the lists that do not depend on another selection: reports, departments, the exam
        /// checklist, result statuses and active statuses. The selection handlers treat index 0 of
        /// the cascading lists as "nothing chosen". Errors are logged and the remaining lists are
        /// simply left unfilled.
        /// </summary>
        public void fillcombo()
        {
            try
            {
                // Only ReportMaster rows with reportGroup 8001 and reportSelect 1 are offered,
                // ordered by reportOrder. Their ReportNo becomes the value that the switches
                // compare with enuExamwise.
                this.SSQL = "SELECT ReportNo,reportName from ReportMaster "
                + " where reportGroup = 8001 and reportSelect = 1 Order by reportOrder ";
                this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbselectreport, this.SSQL, "ReportNo", "reportName");
                // The display text joins the English name and the code with a hyphen; for example
                // deptNameEng "Primary" and deptCode "P" give "Primary-P". The value is Deptid,
                // and only departments of organizations matching the cached LngId appear.
                this.SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization "
                + " where Department.orgid = Organization.OrgId  and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY DeptOrder,DEPTNAMEENG ";
                this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbdept, this.SSQL, "Deptid", "DeptNameEng");
                this.SSQL = "select id,cDesc from mstExam "
                + " where lngId = " + AppGlobel.Cache["LngId"].ToString();
                this.ds = this.DbConnectObj.GetDataSet(this.SSQL);
                this.DbConnectObj.GetDataSet(this.SSQL);
                this.ds = this.DbConnectObj.GetDataSet(this.SSQL);
                // lstexam is bound only when Checknullds accepts the dataset. Otherwise the
                // checklist keeps its previous source.
                if (this.CommonObj.Checknullds(this.ds))
                {
                    this.lstexam.DataSource = this.ds.Tables[0];
                    this.lstexam.DisplayMember = "cDesc";
                    this.lstexam.ValueMember = "id";
                }
                // The three result texts come from ModMain and are added without clearing
                // cmbstatus first, so this method relies on running once per form instance.
                this.cmbstatus.Items.Add(ModMain.mVarResultPass);
                this.cmbstatus.Items.Add(ModMain.mVarResultFail);
                this.cmbstatus.Items.Add(ModMain.mVarResultPromoted);
                // The list is cleared before DataSource is set, and DisplayMember and ValueMember
                // name the Text and Value properties of the anonymous items. btnok_Click reads
                // SelectedIndex rather than Value, so the order blank, then 1, 2 and 3 is what the
                // status filter depends on.
                cmbactivestatus.Items.Clear();
                cmbactivestatus.DisplayMember = "Text";
                cmbactivestatus.ValueMember = "Value";
                // When LngId is "2" the four entries carry encoded captions, but they keep the
                // same positions and values as the English list.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    var items = new[] {
                        new { Text = "", Value = 0 },
                        new { Text = "Ö»ýäÒ", Value = 1 },
                        new { Text = "ãÌÖ»ýäÒ", Value = 2 },
                        new { Text = "×âÛâ ÀíÅä ½¥ëÔ", Value = 3 },
                    };
                    cmbactivestatus.DataSource = items;
                }
                else
                {
                    var items = new[] {
                        new { Text = "", Value = 0 },
                        new { Text = "Active", Value = 1 },
                        new { Text = "Passive", Value = 2 },
                        new { Text = "Left", Value = 3 },
                    };
                    cmbactivestatus.DataSource = items;
                }
                // Index 1 is the first real status, so reports filter on {STUDENT.ACTIVE} = 1
                // unless the user changes it.
                cmbactivestatus.SelectedIndex = 1;

                // Runs after cmbdept is filled so modPublic can preselect a department. Any
                // resulting selection change raises cmbdept_SelectedIndexChanged and loads that
                // department's standards.
                modPublic.getDepartmentSelection(cmbdept);
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// When LngId is "2", swaps the label and button captions for encoded-text captions;
        /// otherwise the designer texts stay. It runs on every activation, so the captions are
        /// reapplied each time the form gets focus.
        /// </summary>
        public void setLableCaption()
        {
            if ((AppGlobel.Cache["LngId"].ToString() == "2"))
            {
                lblStandard.Text = "ËíÓÇ";
                lblDivision.Text = "Õ½ô";
                lblStudent.Text = "ãÕËâÉ|";
                lblExam.Text = "ÍÓäÜâ";
                lblSubject.Text = "ãÕØÒ";
                lblStatus.Text = "sÉäãÈ";
                lblRollNo.Text = "ÚâÁÓä Ìï.";
                lblMark.Text = "½çÇ";
                lblRank.Text = "ÍâÖ Ìï.";
                lblActiveStatus.Text = "Ö»ýäÒ ãsÉãÈ";
                btnok.Text = "áí»ë";
                cmdCancel.Text = "»ënÖÔ";
            }
        }
        /// <summary>
        /// With KeyPreview on, every typed character passes through here first. When LngId is "2",
        /// the character is replaced by the result of CommonFunctionWin.sulekhKeyBoard unless the
        /// focused control's Tag is "3". The designer gives Tag "3" to the report selector,
        /// department combo, path box and check boxes, so those receive keys unchanged. Any
        /// exception, such as a null ActiveControl, is swallowed so typing never raises an error.
        /// </summary>
        private void Form_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            try
            {
                if ((AppGlobel.Cache["LngId"].ToString() == "2") && (this.CommonObj.checknullstring(this.ActiveControl.Tag) != "3"))
                    eventArgs.KeyChar = CommonFunctionWin.sulekhKeyBoard(eventArgs.KeyChar);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the static CommonFunctionWin.NumPadBool flag under the same LngId and Tag
        /// conditions as Form_KeyPress. WinForms raises KeyDown before KeyPress, so the flag always
        /// describes the key whose character is about to be mapped.
        /// </summary>
        private void Form_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            try
            {
                if ((AppGlobel.Cache["LngId"].ToString() == "2") && (this.CommonObj.checknullstring(this.ActiveControl.Tag) != "3"))
                {
                    // The flag becomes true for NumPad0 to NumPad9 and the keypad Add, Divide,
                    // Subtract and Multiply keys, and false for any other key. For example,
                    // NumPad5 sets it true, while the 5 on the main row sets it false.
                    if ((((((eventArgs.KeyCode >= System.Windows.Forms.Keys.NumPad0) && (eventArgs.KeyCode <=
                        System.Windows.Forms.Keys.NumPad9)) || (eventArgs.KeyCode == System.Windows.Forms.Keys.Add)) || (eventArgs.KeyCode ==
                        System.Windows.Forms.Keys.Divide)) || (eventArgs.KeyCode == System.Windows.Forms.Keys.Subtract)) || (eventArgs.KeyCode ==
                        System.Windows.Forms.Keys.Multiply))
                        CommonFunctionWin.NumPadBool = true;
                    else
                        CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Called by the event manager before an add. When ModMain.gvarChangeYear is true, it shows
        /// a warning and sets Cancel, Handled and Skip on clsEventManager to signal that the add
        /// must stop. Otherwise those flags are left as they were.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Nothing happens after an add on this form; the method satisfies the EventMng_AfterAddNew
        /// interface.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
            }
            catch
            {
            }
        }

        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// There is nothing to validate. The catch sets Cancel so that any failure would stop the
        /// save chain.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
                clsEventManager.Cancel = true;
            }
        }

        /// <summary>
        /// AccessFrom is private, starts empty and is never assigned in this class, so the outer
        /// test always passes. In quick-entry mode, after an add it resets the toolbar to a blank
        /// form and simulates an "AddSave" click; after an edit it simulates "Next". Cancel is set
        /// in both cases.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (this.AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A new ToolStripButton named "AddSave" is passed as the sender, with
                            // null event args, so toolStrip1_ItemClicked acts as if that toolbar
                            // button had been clicked.
                            ToolStripButton Add_Save = new ToolStripButton();
                            Add_Save.Name = "AddSave";
                            this.MDIMainObj.toolStrip1_ItemClicked(Add_Save, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton Add_Save = new ToolStripButton();
                            // The same technique with the name "Next" moves the MDI toolbar on to
                            // the next record after an edit.
                            Add_Save.Name = "Next";
                            this.MDIMainObj.toolStrip1_ItemClicked(Add_Save, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same year-change guard as EventMng_AddNew, applied before an edit. It shows the warning
        /// and raises all three event-manager flags.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_GetAllMaxValue()
        {
            {
            }
        }

        public void EventMng_Save()
        {
            {
            }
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
        /// <summary>
        /// Closing through the event manager goes straight to Close. Unlike cmdCancel_Click, it
        /// does not reset mvarActiveFormMode.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Resets Handled and Cancel to false so that flags left by an earlier callback do not
        /// block the event manager's own find handling.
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
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clears the standards list first so a stale list never outlives a department change, then
        /// reloads it only for a real department (index above 0). Clearing cmbstandard's DataSource
        /// can itself raise cmbstandard_SelectedIndexChanged, which empties the divisions and
        /// subjects in turn.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.cmbstandard.DataSource = null;
                if (this.cmbdept.SelectedIndex > 0)
                {
                    // The department id is concatenated into the query, and standards come back
                    // ordered by stdGrpNo.
                    this.SSQL = "select stdId,stdName from standard where deptId = " + this.cmbdept.SelectedValue + " order by stdGrpNo ";
                    this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbstandard, this.SSQL, "stdId", "stdName");
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Ticks every item in the exam checklist; an empty list makes the loop do nothing.
        /// </summary>
        private void btnselectall_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.lstexam.Items.Count > 0)
                {
                    for (int i = 0; i < this.lstexam.Items.Count; i++)
                    {
                        lstexam.SetItemChecked(i, true);
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The guard tests SelectedItems (highlighted rows), not checked rows. Items are unticked
        /// only when at least one row is highlighted.
        /// </summary>
        private void btndeselectall_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.lstexam.SelectedItems.Count > 0)
                {
                    for (int i = 0; i < this.lstexam.Items.Count; i++)
                    {
                        lstexam.SetItemChecked(i, false);
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clears divisions and subjects. For a real standard, it reloads divisions in divOrder,
        /// subjects through subSetting in subOrder for the current LngId, and the result list for
        /// the current report. cmbexam is not cleared first, so when the report matches no case the
        /// previous result list stays.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.cmbdivision.DataSource = null;
                this.cmbsubject.DataSource = null;
                if (this.cmbstandard.SelectedIndex > 0)
                {
                    this.SSQL = "select divId,divName from Division where stdId = " + this.cmbstandard.SelectedValue + " order by divOrder ";
                    this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbdivision, this.SSQL, "divId", "divName");
                    this.SSQL = "select Id,cdesc from subSetting ,mstSubject "
                    + " where subSetting.subId = mstSubject.Id "
                    + " AND stdId = " + this.cmbstandard.SelectedValue + " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString()
                    + " order by subSetting.subOrder ";
                    this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbsubject, this.SSQL, "Id", "cDesc");
                    // A null SelectedValue on cmbselectreport makes ToString throw. The catch logs
                    // it, and cmbexam keeps its old contents.
                    switch (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()))
                    {
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page1:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page2:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page3:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page4:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page5:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page6:
                            // Term reports offer results whose mstResult.codeNo is 2001 or 2002
                            // with IsAsPerSCE = 1. OrderIndex is selected because the query uses
                            // DISTINCT and still orders by that column. stdId is compared as a
                            // quoted string.
                            this.SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult "
                            + " where resultSetting.resultId = mstresult.id "
                            + " and stdId = '" + this.cmbstandard.SelectedValue + "' and mstResult.codeNo in ( 2001,2002) and ResultSetting.IsAsPerSCE = 1  and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString()
                            + " order by mstResult.orderIndex ";
                            this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbexam, this.SSQL, "Id", "cDesc");
                            break;
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page1:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page2:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page3:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page4:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page5:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page6:
                            // Final reports offer only results with codeNo 2003 and IsAsPerSCE =
                            // 1.
                            this.SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult "
                            + " where resultSetting.resultId = mstresult.id "
                            + " and stdId = '" + this.cmbstandard.SelectedValue + "' and mstResult.codeNo in (2003) and ResultSetting.IsAsPerSCE = 1  and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString()
                            + " order by mstResult.orderIndex ";
                            this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbexam, this.SSQL, "Id", "cDesc");
                            break;
                        case (int)enuExamwise.enuCBSECCEASL:
                            // The ASL report takes the opposite set: results whose codeNo is none
                            // of 2001, 2002 or 2003 and whose IsAsPerSCE is 0.
                            this.SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult "
                            + " where resultSetting.resultId = mstresult.id "
                            + " and stdId = '" + this.cmbstandard.SelectedValue + "' and mstResult.codeNo NOT in (2001,2002,2003) and ResultSetting.IsAsPerSCE = 0  and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString()
                            + " order by mstResult.orderIndex ";
                            this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbexam, this.SSQL, "Id", "cDesc");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clears the student list, then for a real division loads its students with display text
        /// built as surname, name and father joined by spaces. The list is sorted by surnameEng.
        /// </summary>
        private void cmbdivision_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.cmbstudent.DataSource = null;
                if (this.cmbdivision.SelectedIndex > 0)
                {
                    // ModMain.gvarViewStudentQuary is pasted between the division condition and
                    // ORDER BY. It must therefore be empty or a condition that starts with a
                    // connective such as "and".
                    this.SSQL = "select sId,surname + ' ' + name + ' ' + father as studentName from Student "
                    + " where divId = " + this.cmbdivision.SelectedValue + ModMain.gvarViewStudentQuary
                    + " order by surnameEng ";
                    this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbstudent, this.SSQL, "sId", "StudentName");
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Re-applies filter availability for the chosen report and forces the standard-dependent
        /// lists to reload. The standard index is saved and set to 0 first, and restored at the end
        /// only when a real report is chosen. For example, with the standard at index 3, switching
        /// from a term report to the final report sends the standard to 0, which clears divisions
        /// and subjects. Setting it back to 3 reloads cmbexam with the codeNo 2003 results.
        /// </summary>
        private void cmbselectreport_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                int index = 0;
                if (this.CommonObj.checknullint(this.cmbstandard.SelectedIndex) > 0)
                {
                    index = this.cmbstandard.SelectedIndex;
                    this.cmbstandard.SelectedIndex = 0;
                }
                if (this.cmbselectreport.SelectedIndex > 0)
                {
                    // Every filter is enabled first, and the switch then disables the ones these
                    // reports ignore. Every listed report disables the same set, so status, page
                    // break, rank and subject end up off while marks and roll numbers stay on.
                    this.lblStatus.Enabled = true;
                    this.cmbstatus.Enabled = true;
                    this.lblRank.Enabled = true;
                    this.lblRank1.Enabled = true;
                    this.lblrank2.Enabled = true;
                    this.txtrankfrom.Enabled = true;
                    this.txtrankto.Enabled = true;
                    this.cmbsubject.Enabled = true;
                    this.lblSubject.Enabled = true;
                    this.lblMark.Enabled = true;
                    this.txtmarkfrom.Enabled = true;
                    this.txtmarkto.Enabled = true;
                    this.lblRollNo.Enabled = true;
                    this.txtrollnofrom.Enabled = true;
                    this.txtrollnoto.Enabled = true;
                    this.chkPageBreak.Enabled = true;
                    // Group-by-division and the exam checklist are hidden for every report choice;
                    // no path here shows them.
                    ChkGroupByDivision.Visible = false;
                    ChkGroupByDivision.Text = "Group By Division";
                    this.lstexam.Visible = false;
                    switch (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()))
                    {
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page1:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page2:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page3:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page4:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page5:
                        case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page6:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page1:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page2:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page3:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page4:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page5:
                        case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page6:
                        case (int)enuExamwise.enuCBSECCEASL:
                            this.lblStatus.Enabled = false;
                            this.cmbstatus.Enabled = false;
                            this.chkPageBreak.Enabled = false;
                            this.lblRank.Enabled = false;
                            this.lblRank1.Enabled = false;
                            this.lblrank2.Enabled = false;
                            this.txtrankfrom.Enabled = false;
                            this.txtrankto.Enabled = false;
                            this.lblSubject.Enabled = false;
                            this.cmbsubject.Enabled = false;
                            break;
                    }
                    // Restoring the index raises cmbstandard_SelectedIndexChanged again, now with
                    // the new report selected. That is what rebuilds cmbexam for the new report
                    // family.
                    if (index > 0)
                        this.cmbstandard.SelectedIndex = index;
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Validates the choices in a fixed order: report, then department, then standard, division
        /// and result for the chosen report family. It then refreshes resultEntry marks, picks the
        /// .rpt path, builds the selection formula and opens a new CrystalReportForm. btnok is
        /// disabled before the family checks, so an early return from those checks leaves it
        /// disabled until the form is activated again.
        /// </summary>
        private void btnok_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.cmbselectreport.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Report !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this.cmbselectreport.Focus();
                    return;
                }
                System.Data.DataSet rssRets = new System.Data.DataSet();
                System.Data.DataSet rs = new System.Data.DataSet();
                System.Data.DataSet rsRetsCon = new System.Data.DataSet();
                // With gVarDeptSelection equal to 3, the department is remembered in the registry
                // under the product name. This happens before the department is validated.
                if (ModMain.gVarDeptSelection == 3)
                {
                    Common.SaveSettingInRegistry(System.Windows.Forms.Application.ProductName, "cmbdept", cmbdept.SelectedValue);
                }
                if (this.cmbdept.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Department !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this.cmbdept.Focus();
                    return;
                }
                string sSelectionFormula = "";
                string mReportFileName = "";
                System.Data.DataSet rsBackup = new System.Data.DataSet();
                // The wait cursor set here is reset in the Activated handler, not at the end of
                // this method.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.btnok.Enabled = false;
                switch (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()))
                {
                    case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail:
                    case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page1:
                    case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page2:
                    case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page3:
                    case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page4:
                    case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page5:
                    case (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page6:
                        // The Final family needs a standard, a division and a result, because the
                        // mark update and the formula use all three ids.
                        if (this.cmbstandard.SelectedIndex <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Select The Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.cmbstandard.Focus();
                            return;
                        }
                        if (this.cmbdivision.SelectedIndex <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Select The Division !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.cmbdivision.Focus();
                            return;
                        }
                        if (this.cmbexam.SelectedIndex <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Select The Result !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.cmbexam.Focus();
                            return;
                        }
                        // SCE_Mark_Update rewrites the FA and SA columns of resultEntry from
                        // markEntry, so the report reads current marks. It must run after
                        // validation because its queries concatenate the standard, department and
                        // result values.
                        this.SCE_Mark_Update();
                        // Photos are refreshed into studentTemp only for the Final family and only
                        // when ChkWithPhoto is ticked; it starts ticked. The term branch never
                        // calls UpdatePhoto.
                        if (this.ChkWithPhoto.Checked)
                            UpdatePhoto();
                        // Each report path is gStrReportPath + "Report" + getversion() + "\" + the
                        // cached Lng + "\" + the file name. For example, if getversion returns V
                        // and Lng is L, the final report resolves to
                        // ReportV\L\EXAM_SCE_StudentwiseFinalResultInDetail_CBSE.rpt under
                        // gStrReportPath.
                        if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseFinalResultInDetail_CBSE.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page1)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseFinalResultInDetail_CBSEPage1.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page2)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseFinalResultInDetail_CBSEPage2.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page3)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseFinalResultInDetail_CBSEPage3.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page4)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseFinalResultInDetail_CBSEPage4.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page5)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseFinalResultInDetail_CBSEPage5.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page6)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseFinalResultInDetail_CBSEPage6.rpt";
                        }
                        // The formula starts as "1=1" so every condition can be appended with "
                        // and ". Active-status index 1 adds ACTIVE = 1, index 2 adds ACTIVE = 0
                        // and bLeft = 0, index 3 adds bLeft = 1, and index 0 adds nothing.
                        sSelectionFormula = "1=1";
                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            sSelectionFormula = sSelectionFormula + " and {STUDENT.ACTIVE} = 1 ";

                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            sSelectionFormula = sSelectionFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            sSelectionFormula = sSelectionFormula + " and {STUDENT.bLeft} = 1  ";
                        }
                        // For example, department 4, division 12, result 7 and status index 1 give
                        // "1=1 and {STUDENT.ACTIVE} = 1  and {FinalResult.deptId} = 4 and
                        // {student.divId} = 12 and {FinalResult.resultId} = 7".
                        sSelectionFormula = sSelectionFormula + " and {FinalResult.deptId} = " + this.cmbdept.SelectedValue;
                        sSelectionFormula = sSelectionFormula + " and {student.divId} = " + this.cmbdivision.SelectedValue;
                        sSelectionFormula = sSelectionFormula + " and {FinalResult.resultId} = " + this.cmbexam.SelectedValue;
                        // Page1 and Page2 throw away everything built so far and keep only the
                        // division condition. The roll, percentile and student conditions below
                        // are still appended to that shorter formula.
                        if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page2)
                        {
                            sSelectionFormula = "";
                            sSelectionFormula = "{student.divId} = " + this.cmbdivision.SelectedValue;
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseFinalResultInDetail_Page1)
                        {
                            sSelectionFormula = "";
                            sSelectionFormula = "{student.divId} = " + this.cmbdivision.SelectedValue;
                        }
                        // Roll-number and percentile text is appended as typed. The only
                        // restriction on these boxes is Common_KeyPress, which filters typed
                        // characters to digits, a dot and control keys. Both bounds are inclusive.
                        if (this.txtrollnofrom.Text != "")
                        {
                            sSelectionFormula = sSelectionFormula + " and {student.rollno} >= " + this.txtrollnofrom.Text;
                        }
                        if (this.txtrollnoto.Text != "")
                        {
                            sSelectionFormula = sSelectionFormula + " and {student.rollno} <= " + this.txtrollnoto.Text;
                        }
                        if (this.txtmarkfrom.Text != "")
                        {
                            sSelectionFormula = sSelectionFormula + " and {finalResult.percentile} >= " + this.txtmarkfrom.Text + "";
                        }
                        if (this.txtmarkto.Text != "")
                        {
                            sSelectionFormula = sSelectionFormula + " and {finalResult.percentile} <= " + this.txtmarkto.Text + "";
                        }
                        // A specific student narrows the report to that sId, on top of the
                        // division and range filters.
                        if (this.cmbstudent.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and {sTUDENT.sID} = " + this.cmbstudent.SelectedValue;
                        }
                        // A fresh report form is created for each run, and GenerateRep receives
                        // both the file path and the formula before Show.
                        crf = new CrystalReportForm();
                        crf.GenerateRep(mReportFileName, sSelectionFormula);
                        crf.Show();
                        break;
                    case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail:
                    case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page1:
                    case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page2:
                    case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page3:
                    case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page4:
                    case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page5:
                    case (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page6:
                    // The term reports and the ASL report share the same three mandatory
                    // selections as the final family.
                    case (int)enuExamwise.enuCBSECCEASL:
                        if (this.cmbstandard.SelectedIndex <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Select The Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.cmbstandard.Focus();
                            return;
                        }
                        if (this.cmbdivision.SelectedIndex <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Select The Division !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.cmbdivision.Focus();
                            return;
                        }
                        if (this.cmbexam.SelectedIndex <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Select The Result !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.cmbexam.Focus();
                            return;
                        }
                        // Only the ASL report maps marks through ASL_Mark_Update; every term
                        // report uses SCE_Mark_Update.
                        if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSECCEASL)
                        {
                            this.ASL_Mark_Update();
                        }
                        else
                            this.SCE_Mark_Update();
                        if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseTermResultInDetail_CBSE.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page1)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseTermResultInDetail_CBSEPage1.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page2)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseTermResultInDetail_CBSEPage2.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page3)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseTermResultInDetail_CBSEPage3.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page4)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseTermResultInDetail_CBSEPage4.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page5)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseTermResultInDetail_CBSEPage5.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page6)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_StudentwiseTermResultInDetail_CBSEPage6.rpt";
                        }
                        else if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSECCEASL)
                        {
                            mReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\EXAM_SCE_CBSE_ASL.rpt";
                        }
                        sSelectionFormula = "1=1";
                        // Term Page2 skips all filters in this block, because its formula is
                        // replaced below by the division condition alone.
                        if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) != (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page2)
                        {
                            if (cmbactivestatus.SelectedIndex == 1)
                            {
                                sSelectionFormula = sSelectionFormula + " and {STUDENT.ACTIVE} = 1 ";

                            }
                            else if (cmbactivestatus.SelectedIndex == 2)
                            {
                                sSelectionFormula = sSelectionFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                            }
                            else if (cmbactivestatus.SelectedIndex == 3)
                            {
                                sSelectionFormula = sSelectionFormula + " and {STUDENT.bLeft} = 1  ";
                            }
                            // Term Page1 filters on the student's own DeptId and division and has
                            // no result condition. The other term reports and ASL filter on
                            // FinalResult department and result.
                            if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) != (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page1)
                            {
                                sSelectionFormula = sSelectionFormula + " and {FinalResult.deptId} = " + this.cmbdept.SelectedValue;
                                sSelectionFormula = sSelectionFormula + " and {student.divId} = " + this.cmbdivision.SelectedValue;
                                sSelectionFormula = sSelectionFormula + " and {FinalResult.resultId} = " + this.cmbexam.SelectedValue;
                            }
                            else
                            {
                                sSelectionFormula = sSelectionFormula + " and {student.DeptId} = " + this.cmbdept.SelectedValue;
                                sSelectionFormula = sSelectionFormula + " and {student.divId} = " + this.cmbdivision.SelectedValue;
                            }
                            if (this.txtrollnofrom.Text != "")
                            {
                                sSelectionFormula = sSelectionFormula + " and {student.rollno} >= " + this.txtrollnofrom.Text;
                            }
                            if (this.txtrollnoto.Text != "")
                            {
                                sSelectionFormula = sSelectionFormula + " and {student.rollno} <= " + this.txtrollnoto.Text;
                            }
                            if (this.txtmarkfrom.Text != "")
                            {
                                sSelectionFormula = sSelectionFormula + " and {finalResult.percentile} >= " + this.txtmarkfrom.Text + "";
                            }
                            if (this.txtmarkto.Text != "")
                            {
                                sSelectionFormula = sSelectionFormula + " and {finalResult.percentile} <= " + this.txtmarkto.Text + "";
                            }
                            if (this.cmbstudent.SelectedIndex > 0)
                            {
                                sSelectionFormula = sSelectionFormula + " and {sTUDENT.sID} = " + this.cmbstudent.SelectedValue;
                            }
                        }
                        // This overwrite runs after the block above, so term Page2 always ends up
                        // with only "{student.divId} = " and the division id.
                        if (this.CommonObj.checknullint(this.cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuCBSEStudentwiseTermResultInDetail_Page2)
                        {
                            sSelectionFormula = "";
                            sSelectionFormula = "{student.divId} = " + this.cmbdivision.SelectedValue;
                        }
                        crf = new CrystalReportForm();
                        crf.GenerateRep(mReportFileName, sSelectionFormula);
                        crf.Show();
                        break;
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// VB-style substring with a 1-based start, clipped to the end of the text. For example,
        /// Mid("ABCDE", 2, 3) gives "BCD" and Mid("ABCDE", 4, 10) gives "DE". A start below 1 or
        /// above length + 1 makes Substring throw.
        /// </summary>
        public string Mid(string text, int start, int length)
        {
            string tempMid = text.Substring(start - 1, Math.Min(length, text.Length - (start - 1)));
            return tempMid;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example O'Neil
        /// becomes O''Neil. Only SCE_Mark_Update uses it, for the obtain values.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps the output path box and the Browse button visible exactly while chkgeneratePDF is
        /// ticked.
        /// </summary>
        private void chkgeneratePDF_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkgeneratePDF.Checked)
                {
                    btnbrowse.Visible = true;
                    txtpath.Visible = true;
                }
                else
                {
                    btnbrowse.Visible = false;
                    txtpath.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the file chosen in the open-file dialog into txtpath. generatePDF appends file
        /// names directly to this text, so it has to end with a path separator for the PDFs to land
        /// inside a folder.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string configFile = openFileDialog1.FileName;

                try
                {
                    this.txtpath.Text = configFile.ToString();

                }
                catch (Exception ex)
                {
                    this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                }
            }
        }
        /// <summary>
        /// For each resultEntry row of the chosen standard, result and department (optionally one
        /// student), and each exam weighted into that result, looks up the student's markEntry for
        /// that exam and subject. Only the first mark row found is used, and its mstExam.codeNo
        /// picks the resultEntry column pair to overwrite: 1001 FA1, 1002 FA2, 1003 SA1, 1004 FA3,
        /// 1005 FA4, 1006 SA2. Other codes leave the row unchanged. No division filter is applied,
        /// so every division of the standard is refreshed.
        /// </summary>
        void SCE_Mark_Update()
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                System.Data.DataSet dsresult = new System.Data.DataSet();
                System.Data.DataSet ds1 = new System.Data.DataSet();
                // resultWeightage lists the exams that feed the selected result. If it returns no
                // rows, the inner loop never runs and nothing is updated.
                this.SSQL = " select resultweightId, examId from resultWeightage "
                + " where resultId = " + this.cmbexam.SelectedValue
                + " and deptId = " + this.cmbdept.SelectedValue
                + " and stdId = " + this.cmbstandard.SelectedValue;
                dsresult = this.DbConnectObj.GetDataSet(this.SSQL);
                // resultEntry.* is read because the loop needs each row's sid and subid to find
                // its marks.
                this.SSQL = "select resultEntry.* from resultEntry "
                    + " WHERE stdId = " + this.cmbstandard.SelectedValue
                    + " and resultId = " + this.cmbexam.SelectedValue
                    + " and deptId = " + this.cmbdept.SelectedValue;
                if (this.cmbstudent.SelectedIndex > 0)
                {
                    this.SSQL = this.SSQL + " and resultEntry.sid = " + this.cmbstudent.SelectedValue;
                }
                ds = this.DbConnectObj.GetDataSet(this.SSQL);
                foreach (System.Data.DataRow dsrow in ds.Tables[0].Rows)
                {
                    foreach (System.Data.DataRow dsresultrow in dsresult.Tables[0].Rows)
                    {
                        this.SSQL = "  select codeNo, examId , obtain,maxiMark from markEntry,mstExam "
                        + " where markEntry.examId = mstExam.id "
                        + " and examId = " + dsresultrow["examId"].ToString()
                        + " and stdId = " + this.cmbstandard.SelectedValue
                        + " and subId = " + dsrow["subid"].ToString()
                        + " and deptId = " + this.cmbdept.SelectedValue
                        + " AND sid = " + dsrow["sid"].ToString();
                        ds1 = this.DbConnectObj.GetDataSet(this.SSQL);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            // For example, codeNo 1003 with obtain "45" and maxiMark 80 produces
                            // "Update resultEntry set SA1 = '45', SA1MAX = 80 WHERE ...". obtain
                            // is quoted through SqlText and maxiMark is not. A null maxiMark
                            // renders as empty text, the statement fails, and the catch ends the
                            // whole run.
                            if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1001")
                            {
                                this.SSQL = "Update resultEntry set FA1 = '" + SqlText(ds1.Tables[0].Rows[0]["obtain"].ToString()) + "', FA1MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                                this.SSQL = SSQL + " WHERE stdId = " + this.cmbstandard.SelectedValue
                                + " and resultId = " + this.cmbexam.SelectedValue
                                + " and deptId = " + this.cmbdept.SelectedValue
                                + " AND sid = " + dsrow["sid"].ToString() + " and subId = " + dsrow["subid"].ToString();
                                // GetDataSet is used to execute the UPDATE as well as queries. The
                                // WHERE clause narrows the update to the one student and subject.
                                this.DbConnectObj.GetDataSet(this.SSQL);
                            }
                            else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1002")
                            {
                                this.SSQL = "Update resultEntry set FA2 = '" + SqlText(ds1.Tables[0].Rows[0]["obtain"].ToString()) + "', FA2MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                                this.SSQL = SSQL + " WHERE stdId = " + this.cmbstandard.SelectedValue
                                + " and resultId = " + this.cmbexam.SelectedValue
                                + " and deptId = " + this.cmbdept.SelectedValue
                                + " AND sid = " + dsrow["sid"].ToString() + " and subId = " + dsrow["subid"].ToString();
                                this.DbConnectObj.GetDataSet(this.SSQL);
                            }
                            else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1003")
                            {
                                this.SSQL = "Update resultEntry set SA1 = '" + SqlText(ds1.Tables[0].Rows[0]["obtain"].ToString()) + "', SA1MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                                this.SSQL = SSQL + " WHERE stdId = " + this.cmbstandard.SelectedValue
                                + " and resultId = " + this.cmbexam.SelectedValue
                                + " and deptId = " + this.cmbdept.SelectedValue
                                + " AND sid = " + dsrow["sid"].ToString() + " and subId = " + dsrow["subid"].ToString();
                                this.DbConnectObj.GetDataSet(this.SSQL);
                            }
                            else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1004")
                            {
                                this.SSQL = "Update resultEntry set FA3 = '" + SqlText(ds1.Tables[0].Rows[0]["obtain"].ToString()) + "', FA3MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                                this.SSQL = SSQL + " WHERE stdId = " + this.cmbstandard.SelectedValue
                                + " and resultId = " + this.cmbexam.SelectedValue
                                + " and deptId = " + this.cmbdept.SelectedValue
                                + " AND sid = " + dsrow["sid"].ToString() + " and subId = " + dsrow["subid"].ToString();
                                this.DbConnectObj.GetDataSet(this.SSQL);
                            }
                            else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1005")
                            {
                                this.SSQL = "Update resultEntry set FA4 = '" + SqlText(ds1.Tables[0].Rows[0]["obtain"].ToString()) + "', FA4MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                                this.SSQL = SSQL + " WHERE stdId = " + this.cmbstandard.SelectedValue
                                + " and resultId = " + this.cmbexam.SelectedValue
                                + " and deptId = " + this.cmbdept.SelectedValue
                                + " AND sid = " + dsrow["sid"].ToString() + " and subId = " + dsrow["subid"].ToString();
                                this.DbConnectObj.GetDataSet(this.SSQL);
                            }
                            else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1006")
                            {
                                this.SSQL = "Update resultEntry set SA2 = '" + SqlText(ds1.Tables[0].Rows[0]["obtain"].ToString()) + "', SA2MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                                this.SSQL = SSQL + " WHERE stdId = " + this.cmbstandard.SelectedValue
                                + " and resultId = " + this.cmbexam.SelectedValue
                                + " and deptId = " + this.cmbdept.SelectedValue
                                + " AND sid = " + dsrow["sid"].ToString() + " and subId = " + dsrow["subid"].ToString();
                                this.DbConnectObj.GetDataSet(this.SSQL);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rebuilds this user's rows in studentTemp with photo bytes. It first deletes the user's
        /// old rows, then selects students of the cached DeptId (not cmbdept), narrowed by
        /// standard, division, student and roll range. For each student it sets SID, adduser and
        /// STUDENTPHOTO and hands the table to InsertDT.
        /// </summary>
        void UpdatePhoto()
        {
            try
            {
                // The delete is limited to the cached UserCode, so temporary rows of other users
                // stay.
                this.DbConnectObj.GetDataSet("delete studentTemp fROM studentTemp where addUser = " + AppGlobel.Cache["UserCode"].ToString());
                System.Data.DataSet RsStudent = new System.Data.DataSet();
                this.SSQL = "select sid ,photoPath from student where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                if (this.cmbstandard.SelectedIndex > 0)
                {
                    this.SSQL = this.SSQL + " and student.stdId = " + this.cmbstandard.SelectedValue;
                }
                if (this.cmbdivision.SelectedIndex > 0)
                {
                    this.SSQL = this.SSQL + " and student.divId = " + this.cmbdivision.SelectedValue;
                }
                if (this.cmbstudent.SelectedIndex > 0)
                {
                    this.SSQL = this.SSQL + " and student.SID = " + this.cmbstudent.SelectedValue;
                }
                if (txtrollnofrom.Text != "")
                {
                    // Roll bounds go through checknullint here, unlike btnok_Click, which appends
                    // the raw text to the formula.
                    this.SSQL = SSQL + " and student.rollNo >= " + this.CommonObj.checknullint(txtrollnofrom.Text);
                }
                if (txtrollnoto.Text != "")
                {
                    this.SSQL = SSQL + " and student.rollNo <= " + this.CommonObj.checknullint(txtrollnoto.Text);
                }
                RsStudent = this.DbConnectObj.GetDataSet(this.SSQL);
                // "where 1 = 0" returns no rows but gives a studentTemp table with the right
                // columns to add rows to.
                this.SSQL = "select SID,STUDENTPHOTO,addUser FROM studentTemp where 1 = 0";
                System.Data.DataSet RsStudentPhoto = new System.Data.DataSet();
                RsStudentPhoto = this.DbConnectObj.GetDataSet(this.SSQL);
                string PhotoFileName;
                foreach (System.Data.DataRow s4rows in RsStudent.Tables[0].Rows)
                {
                    RsStudentPhoto.Tables[0].Rows.Add();
                    RsStudentPhoto.Tables[0].Rows[0]["SID"] = s4rows["SID"].ToString();
                    RsStudentPhoto.Tables[0].Rows[0]["adduser"] = AppGlobel.Cache["UserCode"].ToString();
                    // An empty PHOTOPATH falls back to NoImage.JPEG in the application base
                    // directory. If the chosen file does not exist, STUDENTPHOTO is not set.
                    if (VbFunction.CheckNull(s4rows["PHOTOPATH"], false, "").ToString() != "")
                    {
                        PhotoFileName = s4rows["PHOTOPATH"].ToString();
                    }
                    else
                        PhotoFileName = System.AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                    if (System.IO.File.Exists(PhotoFileName))
                        RsStudentPhoto.Tables[0].Rows[0]["STUDENTPHOTO"] = System.IO.File.ReadAllBytes(PhotoFileName);
                    RsStudentPhoto.Tables[0].AcceptChanges();
                    this.DbConnectObj.InsertDT(RsStudentPhoto, "studentTemp");
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Compares scanned OMR answers with the answer key for one exam, subject, standard and
        /// division, counting unanswered, multiple-marked, correct and wrong answers. It then
        /// empties OMRAnsKeyAnalysis and writes one row per question number from 0 to RecCount.
        /// </summary>
        void OMRKeyAnalisys(int PEXAMID, int PSUBID, int PSTDID,int PDIVID)
        {
            try
            {
                System.Data.DataSet RsOMR = new System.Data.DataSet();
                System.Data.DataSet RsOMRResult = new System.Data.DataSet();
                int[] Arry_TrueAns = new int[0];
                int[] Arry_FalseAns = new int[0];
                int[] Arry_NAAns = new int[0];
                int[] Arry_MAAns = new int[0];
                int i = 0;
                int RecCount = 0;
                int j = 0;
                // RecCount is the highest Questionno configured in OMRPaperSetting for the exam,
                // and it bounds the write loop below.
                RsOMR = this.DbConnectObj.GetDataSet("select MAX(Questionno) from OMRPaperSetting where examid =" + PEXAMID);
                RecCount = this.CommonObj.checknullint(RsOMR.Tables[0].Rows[0][0].ToString());
                Arry_TrueAns = new int[i];
                Arry_FalseAns = new int[i];
                Arry_NAAns = new int[i];
                Arry_MAAns = new int[i];
                RsOMR = new System.Data.DataSet();
                // Scans are limited to students of the given division within the cached DeptId,
                // with orderId compared to the cached OrgId.
                this.SSQL = "select sid,AnsKeyString,AttemptScanString from OMRScanHistory "
                            + " where examId= " + PEXAMID + " and subId =" + PSUBID + " and stdId =" + PSTDID + " and sid in (select sid from Student where divId =" + PDIVID + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and orderId =" + AppGlobel.Cache["OrgId"].ToString() + ")"; 
                RsOMR = this.DbConnectObj.GetDataSet(this.SSQL);
                j = 0;
                string TrueMark;
                string AttemptMark;

                int k;
                foreach (System.Data.DataRow RsOMRrow in RsOMR.Tables[0].Rows)
                {
                    // The number of positions to compare is the key's length with dots removed.
                    // Mid is 1-based, so k runs from 1 to that length.
                    i = RsOMRrow["AnsKeyString"].ToString().Replace(".", "").Length;
                    for (k = 1; k <= i; k++)
                    {
                        AttemptMark = this.Mid(RsOMRrow["AttemptScanString"].ToString(), k, 1).Replace(".", "");
                        TrueMark = this.Mid(RsOMRrow["AnsKeyString"].ToString(), k, 1).Replace(".", "");
                        // Only positions where both characters pass VbFunction.IsNumeric are
                        // counted. A blank or "0" attempt counts as not answered, "M" as
                        // multiple-marked, and otherwise the attempt is correct when it equals the
                        // key.
                        if (VbFunction.IsNumeric(AttemptMark) && VbFunction.IsNumeric(TrueMark))
                        {
                            if ((AttemptMark == " ") || (AttemptMark == "0"))
                                Arry_NAAns[j] = Arry_NAAns[j] + 1;
                            else if (AttemptMark == "M")
                                Arry_MAAns[j] = Arry_MAAns[j] + 1;
                            else
                            {
                                if (AttemptMark == TrueMark)
                                    Arry_TrueAns[j] = Arry_TrueAns[j] + 1;
                                else
                                    Arry_FalseAns[j] = Arry_FalseAns[j] + 1;
                            }
                        }
                    }
                }
                // The delete has no WHERE clause, so results of any earlier analysis are removed
                // before this one is written.
                this.DbConnectObj.GetDataSet("delete from OMRAnsKeyAnalysis");
                RsOMRResult = new System.Data.DataSet();
                RsOMRResult = this.DbConnectObj.GetDataSet("select * from OMRAnsKeyAnalysis");
                for (j = 0; j <= RecCount; j++)
                {
                    RsOMRResult.Tables[0].Rows[0]["ExamId"] = PEXAMID;
                    RsOMRResult.Tables[0].Rows[0]["SubID"] = PSUBID;
                    RsOMRResult.Tables[0].Rows[0]["StdID"] = PSTDID;
                    RsOMRResult.Tables[0].Rows[0]["qurNo"] = j;
                    RsOMRResult.Tables[0].Rows[0]["TrueAns"] = Arry_TrueAns[j];
                    RsOMRResult.Tables[0].Rows[0]["FalseAns"] = Arry_FalseAns[j];
                    RsOMRResult.Tables[0].Rows[0]["NAAns"] = Arry_NAAns[j];
                    RsOMRResult.Tables[0].Rows[0]["MAAns"] = Arry_MAAns[j];
                    RsOMRResult.Tables[0].AcceptChanges();
                    this.DbConnectObj.InsertDT(RsOMRResult, "OMRAnsKeyAnalysis");
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Exports one PDF per active student of the chosen standard and division, within the roll
        /// range. Each file is named txtpath.Text, then the value of the orderkey column of that
        /// student's row, then ".pdf". The report's own formula is extended with the student's sid.
        /// </summary>
        void generatePDF(string rptFile, string sFormula)
        {
            try
            {
                CRAXDRT.Application crxapplication = new CRAXDRT.Application();
                CRAXDRT.ExportOptions ParmCRXOptions = new CRAXDRT.ExportOptions();
                System.Data.DataSet rsStd = new System.Data.DataSet();
                string sFormula_STD;
                CRAXDRT.Report MainReport = new CRAXDRT.Report();
                // ModMain.gVarExamOrderString is appended after the WHERE conditions. It therefore
                // has to be empty or begin with an ORDER BY style clause.
                this.SSQL = "select Student.grno,Student.sid,Student.Rollno,isnull(ExamSeatNo,0) as ExamSeatNo from student where active =1 and "
                + " stdid=" + this.cmbstandard.SelectedValue + " and divid=" + this.cmbdivision.SelectedValue + "";
                if (this.txtrollnofrom.Text != "")
                {                   
                        this.SSQL = SSQL + " and student.rollNo >= " + this.CommonObj.checknullint(this.txtrollnofrom.Text);
                    
                }
                if (this.txtrollnoto.Text != "")
                {                   
                        this.SSQL = SSQL + " and student.rollNo <= " + this.CommonObj.checknullint(this.txtrollnoto.Text);                
                }
                this.SSQL = SSQL + ModMain.gVarExamOrderString;
                rsStd = this.DbConnectObj.GetDataSet(this.SSQL);
                foreach (System.Data.DataRow rsStdrow in rsStd.Tables[0].Rows)
                {
                    sFormula_STD = "";
                    sFormula_STD = sFormula + " and {student.sid}=" + rsStdrow["sid"].ToString();
                    // The report is reopened for each student, so every export starts from the
                    // saved file with only that student's formula.
                    MainReport = crxapplication.OpenReport(rptFile, 1);
                    MainReport.Database.LogOnServer("p2sodbc.dll", "vidyalaya", "", "sa", DbConnect.DBPassword);
                    MainReport.RecordSelectionFormula = sFormula_STD;
                    // DiscardSavedData makes the report query the database again instead of
                    // printing data saved inside the .rpt file. Parameter prompting is turned off
                    // so the export runs without dialogs.
                    MainReport.DiscardSavedData();
                    MainReport.EnableParameterPrompting = false;
                    ParmCRXOptions = MainReport.ExportOptions;
                    string orderkey = Mid(ModMain.gVarExamOrderString, ModMain.gVarExamOrderString.IndexOf(".",1) + 1, ModMain.gVarExamOrderString.Length);
                    orderkey = orderkey.Trim();
                    ParmCRXOptions.DiskFileName = txtpath.Text + rsStdrow[orderkey] + ".pdf";

                    MainReport.Export(false);
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Works like SCE_Mark_Update but also narrows resultEntry by division and roll range, and
        /// picks the target column mainly by mstExam.Code after trimming and upper-casing. SS1 goes
        /// to FA1, LS1 to FA2, SS2 to FA3 and LS2 to FA4, while codeNo 1003 goes to SA1 and 1006 to
        /// SA2. The Code tests come first, so a row with Code "SS1" and codeNo 1003 updates FA1.
        /// </summary>
        void ASL_Mark_Update()
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                System.Data.DataSet dsresult = new System.Data.DataSet();
                System.Data.DataSet ds1 = new System.Data.DataSet();
                this.SSQL = " select resultweightId, examId from resultWeightage "
                + " where resultId = " + this.cmbexam.SelectedValue
                + " and deptId = " + this.cmbdept.SelectedValue
                + " and stdId = " + this.cmbstandard.SelectedValue;
                dsresult = this.DbConnectObj.GetDataSet(this.SSQL);
                this.SSQL = "select resultEntry.* from resultEntry "
                    + " WHERE stdId = " + this.cmbstandard.SelectedValue
                    + " and resultId = " + this.cmbexam.SelectedValue
                    + " and deptId = " + this.cmbdept.SelectedValue;
                if (this.cmbstudent.SelectedIndex > 0)
                {
                    this.SSQL = this.SSQL + " and resultEntry.sid = " + this.cmbstudent.SelectedValue;
                }
                if (this.cmbdivision.SelectedIndex > 0)
                {
                    // Division and roll bounds are applied through separate sid subqueries on
                    // student. A row must satisfy each of them independently.
                    this.SSQL = this.SSQL + " and resultEntry.Sid in (select sid from student where divid=" + this.cmbdivision.SelectedValue + ")";
                }
                if (this.txtrollnofrom.Text != "")
                {                    
                        this.SSQL = SSQL + " and resultentry.sid in (select sid from student where rollno>=" + this.CommonObj.checknullint(this.txtrollnofrom.Text) + ")";                    
                }
                if (this.txtrollnoto.Text != "")
                {                    
                        this.SSQL = SSQL + " and resultentry.sid in (select sid from student where rollno<=" + this.CommonObj.checknullint(this.txtrollnoto.Text) + ")";                   
                }

                ds = this.DbConnectObj.GetDataSet(this.SSQL);
                foreach (System.Data.DataRow dsrow in ds.Tables[0].Rows)
                {
                    foreach (System.Data.DataRow dsresultrow in dsresult.Tables[0].Rows)
                    {
                        this.SSQL = "  select codeNo, examId ,Code, obtain,maxiMark from markEntry,mstExam "
                        + " where markEntry.examId = mstExam.id "
                        + " and examId = " + dsresultrow["examId"].ToString()
                        + " and stdId = " + this.cmbstandard.SelectedValue
                        + " and subId = " + dsrow["subid"].ToString()
                        + " and deptId = " + this.cmbdept.SelectedValue
                        + " AND sid = " + dsrow["sid"].ToString();
                        ds1 = this.DbConnectObj.GetDataSet(this.SSQL);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            // SSQL is emptied so the later test can tell whether any code matched.
                            // Unmatched marks issue no update.
                            this.SSQL = "";
                            if (ds1.Tables[0].Rows[0]["code"].ToString().Trim().ToUpper() == "SS1")
                            {
                                // Here obtain and maxiMark are placed unquoted. Both must be
                                // numeric text, or the statement fails and the catch ends the run.
                                this.SSQL = " Update resultEntry set FA1 = " + ds1.Tables[0].Rows[0]["obtain"].ToString() + " ,FA1MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                            }
                            else if (ds1.Tables[0].Rows[0]["code"].ToString().Trim().ToUpper() == "LS1")
                            {
                                this.SSQL = " Update resultEntry set FA2 = " + ds1.Tables[0].Rows[0]["obtain"].ToString() + " ,FA2MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                            }
                            else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1003")
                            {
                                this.SSQL = " Update resultEntry set SA1 = " + ds1.Tables[0].Rows[0]["obtain"].ToString() + " ,SA1MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                            }
                            else if (ds1.Tables[0].Rows[0]["code"].ToString().Trim().ToUpper() == "SS2")
                            {
                                this.SSQL = " Update resultEntry set FA3 = " + ds1.Tables[0].Rows[0]["obtain"].ToString() + " ,FA3MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                            }
                            else if (ds1.Tables[0].Rows[0]["code"].ToString().Trim().ToUpper() == "LS2")
                            {
                                this.SSQL = " Update resultEntry set FA4 = " + ds1.Tables[0].Rows[0]["obtain"].ToString() + " ,FA4MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                            }
                            else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1006")
                            {
                                this.SSQL = " Update resultEntry set SA2 = " + ds1.Tables[0].Rows[0]["obtain"].ToString() + " ,SA2MAX = " + ds1.Tables[0].Rows[0]["maxiMark"].ToString();
                            }
                            if (this.SSQL != "")
                            {
                                this.SSQL = SSQL + " WHERE stdId = " + this.cmbstandard.SelectedValue
                                + " and resultId = " + this.cmbexam.SelectedValue
                                + " and subId = " + dsrow["subid"].ToString()
                                + " and deptId = " + this.cmbdept.SelectedValue
                                + " AND sid = " + dsrow["sid"].ToString();
                                this.DbConnectObj.GetDataSet(this.SSQL);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// While chkMultiSelect is ticked, clicking an exam unticks everything and then ticks every
        /// item from the first down to the clicked one. For example, clicking the third item ticks
        /// items 0, 1 and 2. With no selection (index -1) the second loop does not run and nothing
        /// stays ticked.
        /// </summary>
        private void lstexam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkMultiSelect.Checked)
                {
                    if (this.lstexam.Items.Count > 0)
                    {
                        for (int i = 0; i < this.lstexam.Items.Count; i++)
                        {
                            this.lstexam.SetItemChecked(i, false);
                        }
                    }
                    if (this.lstexam.Items.Count > 0)
                    {
                        for (int i = 0; i <= this.lstexam.SelectedIndex; i++)
                        {
                            this.lstexam.SetItemChecked(i, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Attached to the rank, mark and roll-number boxes. It lets through digits, a dot and
        /// control keys such as Backspace and blocks everything else. More than one dot can still
        /// be typed.
        /// </summary>
        private void Common_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the MDI form mode to fmNoForm before closing, so the toolbar no longer treats a
        /// form as active.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch
            {
            }
        }
        #region "Common Function of KeyUP & Down & Enter & Escape"
        /// <summary>
        /// Enter on any non-combo control sends Tab immediately. On a combo box, the first Enter
        /// only records its name, and a second Enter on the same combo sends Tab. For example,
        /// focus cmbdept, press Enter (nothing moves), then Enter again (focus moves on). Because
        /// the recorded name persists, returning to that combo later tabs on the first press.
        /// Escape sets MDIMain.isModel, closes the form and focuses MDIMainObj.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                if (keyData == System.Windows.Forms.Keys.Enter)
                {
                    if (this.CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        if (LastActiveControl != this.CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            LastActiveControl = this.CommonObj.checknullstring(this.ActiveControl.Name);
                        }
                        else
                        {
                            SendKeys.Send("{Tab}");
                        }
                    }
                    else
                    {
                        SendKeys.Send("{Tab}");
                    }
                }
                if (keyData == System.Windows.Forms.Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                    MDIMainObj.Focus();
                    // false is returned after Close, so Escape is not reported as handled.
                    return false;
                }
            }
            catch
            {
            }
            // Enter still reaches the base handler after the Tab has been queued by SendKeys.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        /// <summary>
        /// Disposes the designer component container when disposing, then lets the Form base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the handlers: form Load, Activated, KeyDown and KeyPress;
        /// SelectedIndexChanged for report, department, standard and division; Common_KeyPress on
        /// the six range boxes. Tag "3" marks controls that skip the language key mapping. The exam
        /// checklist, multi-select, select/deselect buttons, PDF path, Browse, page break,
        /// group-by-division and fee label start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.txtpath = new System.Windows.Forms.TextBox();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.ChkGroupByDivision = new System.Windows.Forms.CheckBox();
            this.chkPageBreak = new System.Windows.Forms.CheckBox();
            this.cmbactivestatus = new System.Windows.Forms.ComboBox();
            this.lblActiveStatus = new System.Windows.Forms.Label();
            this.lblRank1 = new System.Windows.Forms.Label();
            this.lblrank2 = new System.Windows.Forms.Label();
            this.txtrankto = new System.Windows.Forms.TextBox();
            this.txtrankfrom = new System.Windows.Forms.TextBox();
            this.lblRank = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtmarkto = new System.Windows.Forms.TextBox();
            this.txtmarkfrom = new System.Windows.Forms.TextBox();
            this.lblMark = new System.Windows.Forms.Label();
            this.cmbsubject = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.cmbexam = new System.Windows.Forms.ComboBox();
            this.lblExam = new System.Windows.Forms.Label();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.ChkWithPhoto = new System.Windows.Forms.CheckBox();
            this.chkgeneratePDF = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtrollnoto = new System.Windows.Forms.TextBox();
            this.cmbstudent = new System.Windows.Forms.ComboBox();
            this.lblStudent = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.lblFee = new System.Windows.Forms.Label();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnselectall = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.lstexam = new System.Windows.Forms.CheckedListBox();
            this.chkMultiSelect = new System.Windows.Forms.CheckBox();
            this.txtrollnofrom = new System.Windows.Forms.TextBox();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.cmbselectreport = new System.Windows.Forms.ComboBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lbldept = new System.Windows.Forms.Label();
            this.lblselectreport = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.cmdCancel);
            this.MainPanel.Controls.Add(this.txtpath);
            this.MainPanel.Controls.Add(this.btnbrowse);
            this.MainPanel.Controls.Add(this.ChkGroupByDivision);
            this.MainPanel.Controls.Add(this.chkPageBreak);
            this.MainPanel.Controls.Add(this.cmbactivestatus);
            this.MainPanel.Controls.Add(this.lblActiveStatus);
            this.MainPanel.Controls.Add(this.lblRank1);
            this.MainPanel.Controls.Add(this.lblrank2);
            this.MainPanel.Controls.Add(this.txtrankto);
            this.MainPanel.Controls.Add(this.txtrankfrom);
            this.MainPanel.Controls.Add(this.lblRank);
            this.MainPanel.Controls.Add(this.label3);
            this.MainPanel.Controls.Add(this.label6);
            this.MainPanel.Controls.Add(this.txtmarkto);
            this.MainPanel.Controls.Add(this.txtmarkfrom);
            this.MainPanel.Controls.Add(this.lblMark);
            this.MainPanel.Controls.Add(this.cmbsubject);
            this.MainPanel.Controls.Add(this.lblSubject);
            this.MainPanel.Controls.Add(this.cmbexam);
            this.MainPanel.Controls.Add(this.lblExam);
            this.MainPanel.Controls.Add(this.cmbstatus);
            this.MainPanel.Controls.Add(this.lblStatus);
            this.MainPanel.Controls.Add(this.ChkWithPhoto);
            this.MainPanel.Controls.Add(this.chkgeneratePDF);
            this.MainPanel.Controls.Add(this.label5);
            this.MainPanel.Controls.Add(this.label4);
            this.MainPanel.Controls.Add(this.txtrollnoto);
            this.MainPanel.Controls.Add(this.cmbstudent);
            this.MainPanel.Controls.Add(this.lblStudent);
            this.MainPanel.Controls.Add(this.cmbstandard);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.lblFee);
            this.MainPanel.Controls.Add(this.btndeselectall);
            this.MainPanel.Controls.Add(this.btnselectall);
            this.MainPanel.Controls.Add(this.btnok);
            this.MainPanel.Controls.Add(this.lstexam);
            this.MainPanel.Controls.Add(this.chkMultiSelect);
            this.MainPanel.Controls.Add(this.txtrollnofrom);
            this.MainPanel.Controls.Add(this.cmbdivision);
            this.MainPanel.Controls.Add(this.cmbdept);
            this.MainPanel.Controls.Add(this.cmbselectreport);
            this.MainPanel.Controls.Add(this.lblRollNo);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.lbldept);
            this.MainPanel.Controls.Add(this.lblselectreport);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(761, 462);
            this.MainPanel.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(382, 414);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 45;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtpath
            // 
            this.txtpath.Location = new System.Drawing.Point(383, 347);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(259, 20);
            this.txtpath.TabIndex = 40;
            this.txtpath.Tag = "3";
            this.txtpath.Visible = false;
            // 
            // btnbrowse
            // 
            this.btnbrowse.Location = new System.Drawing.Point(658, 345);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(75, 23);
            this.btnbrowse.TabIndex = 43;
            this.btnbrowse.Tag = "3";
            this.btnbrowse.Text = "Browse";
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Visible = false;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // ChkGroupByDivision
            // 
            this.ChkGroupByDivision.AutoSize = true;
            this.ChkGroupByDivision.Checked = true;
            this.ChkGroupByDivision.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkGroupByDivision.Location = new System.Drawing.Point(185, 378);
            this.ChkGroupByDivision.Name = "ChkGroupByDivision";
            this.ChkGroupByDivision.Size = new System.Drawing.Size(110, 17);
            this.ChkGroupByDivision.TabIndex = 39;
            this.ChkGroupByDivision.Tag = "3";
            this.ChkGroupByDivision.Text = "Group By Division";
            this.ChkGroupByDivision.UseVisualStyleBackColor = true;
            this.ChkGroupByDivision.Visible = false;
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Checked = true;
            this.chkPageBreak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPageBreak.Location = new System.Drawing.Point(530, 378);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(82, 17);
            this.chkPageBreak.TabIndex = 42;
            this.chkPageBreak.Tag = "3";
            this.chkPageBreak.Text = "Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            this.chkPageBreak.Visible = false;
            // 
            // cmbactivestatus
            // 
            this.cmbactivestatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbactivestatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbactivestatus.FormattingEnabled = true;
            this.cmbactivestatus.Location = new System.Drawing.Point(184, 320);
            this.cmbactivestatus.Name = "cmbactivestatus";
            this.cmbactivestatus.Size = new System.Drawing.Size(283, 21);
            this.cmbactivestatus.TabIndex = 35;
            this.cmbactivestatus.Tag = "";
            // 
            // lblActiveStatus
            // 
            this.lblActiveStatus.Location = new System.Drawing.Point(17, 322);
            this.lblActiveStatus.Name = "lblActiveStatus";
            this.lblActiveStatus.Size = new System.Drawing.Size(161, 18);
            this.lblActiveStatus.TabIndex = 34;
            this.lblActiveStatus.Tag = "";
            this.lblActiveStatus.Text = "Active Status :";
            this.lblActiveStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRank1
            // 
            this.lblRank1.AutoSize = true;
            this.lblRank1.Location = new System.Drawing.Point(182, 297);
            this.lblRank1.Name = "lblRank1";
            this.lblRank1.Size = new System.Drawing.Size(19, 13);
            this.lblRank1.TabIndex = 30;
            this.lblRank1.Tag = "3";
            this.lblRank1.Text = ">=";
            // 
            // lblrank2
            // 
            this.lblrank2.AutoSize = true;
            this.lblrank2.Location = new System.Drawing.Point(343, 297);
            this.lblrank2.Name = "lblrank2";
            this.lblrank2.Size = new System.Drawing.Size(19, 13);
            this.lblrank2.TabIndex = 32;
            this.lblrank2.Tag = "3";
            this.lblrank2.Text = "<=";
            // 
            // txtrankto
            // 
            this.txtrankto.Location = new System.Drawing.Point(398, 294);
            this.txtrankto.Name = "txtrankto";
            this.txtrankto.Size = new System.Drawing.Size(69, 20);
            this.txtrankto.TabIndex = 33;
            this.txtrankto.Tag = "";
            this.txtrankto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtrankfrom
            // 
            this.txtrankfrom.Location = new System.Drawing.Point(236, 294);
            this.txtrankfrom.Name = "txtrankfrom";
            this.txtrankfrom.Size = new System.Drawing.Size(62, 20);
            this.txtrankfrom.TabIndex = 31;
            this.txtrankfrom.Tag = "";
            this.txtrankfrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblRank
            // 
            this.lblRank.Location = new System.Drawing.Point(17, 295);
            this.lblRank.Name = "lblRank";
            this.lblRank.Size = new System.Drawing.Size(161, 18);
            this.lblRank.TabIndex = 29;
            this.lblRank.Tag = "";
            this.lblRank.Text = "Rank :";
            this.lblRank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(182, 218);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 18;
            this.label3.Tag = "3";
            this.label3.Text = ">=";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(343, 218);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 20;
            this.label6.Tag = "3";
            this.label6.Text = "<=";
            // 
            // txtmarkto
            // 
            this.txtmarkto.Location = new System.Drawing.Point(398, 215);
            this.txtmarkto.Name = "txtmarkto";
            this.txtmarkto.Size = new System.Drawing.Size(69, 20);
            this.txtmarkto.TabIndex = 21;
            this.txtmarkto.Tag = "";
            this.txtmarkto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtmarkfrom
            // 
            this.txtmarkfrom.Location = new System.Drawing.Point(236, 215);
            this.txtmarkfrom.Name = "txtmarkfrom";
            this.txtmarkfrom.Size = new System.Drawing.Size(62, 20);
            this.txtmarkfrom.TabIndex = 19;
            this.txtmarkfrom.Tag = "";
            this.txtmarkfrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblMark
            // 
            this.lblMark.Location = new System.Drawing.Point(17, 216);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(161, 18);
            this.lblMark.TabIndex = 17;
            this.lblMark.Tag = "";
            this.lblMark.Text = "Mark :";
            this.lblMark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbsubject
            // 
            this.cmbsubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsubject.FormattingEnabled = true;
            this.cmbsubject.Location = new System.Drawing.Point(184, 188);
            this.cmbsubject.Name = "cmbsubject";
            this.cmbsubject.Size = new System.Drawing.Size(285, 21);
            this.cmbsubject.TabIndex = 16;
            this.cmbsubject.Tag = "";
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(17, 190);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(161, 18);
            this.lblSubject.TabIndex = 15;
            this.lblSubject.Tag = "";
            this.lblSubject.Text = "Subject :";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbexam
            // 
            this.cmbexam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbexam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbexam.FormattingEnabled = true;
            this.cmbexam.Location = new System.Drawing.Point(184, 161);
            this.cmbexam.Name = "cmbexam";
            this.cmbexam.Size = new System.Drawing.Size(285, 21);
            this.cmbexam.TabIndex = 14;
            this.cmbexam.Tag = "";
            // 
            // lblExam
            // 
            this.lblExam.Location = new System.Drawing.Point(17, 163);
            this.lblExam.Name = "lblExam";
            this.lblExam.Size = new System.Drawing.Size(161, 18);
            this.lblExam.TabIndex = 13;
            this.lblExam.Tag = "";
            this.lblExam.Text = "Exam :";
            this.lblExam.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstatus
            // 
            this.cmbstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstatus.FormattingEnabled = true;
            this.cmbstatus.Location = new System.Drawing.Point(184, 267);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(283, 21);
            this.cmbstatus.TabIndex = 28;
            this.cmbstatus.Tag = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(17, 269);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(161, 18);
            this.lblStatus.TabIndex = 27;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ChkWithPhoto
            // 
            this.ChkWithPhoto.AutoSize = true;
            this.ChkWithPhoto.Checked = true;
            this.ChkWithPhoto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkWithPhoto.Location = new System.Drawing.Point(382, 378);
            this.ChkWithPhoto.Name = "ChkWithPhoto";
            this.ChkWithPhoto.Size = new System.Drawing.Size(79, 17);
            this.ChkWithPhoto.TabIndex = 41;
            this.ChkWithPhoto.Tag = "3";
            this.ChkWithPhoto.Text = "With Photo";
            this.ChkWithPhoto.UseVisualStyleBackColor = true;
            // 
            // chkgeneratePDF
            // 
            this.chkgeneratePDF.AutoSize = true;
            this.chkgeneratePDF.Checked = true;
            this.chkgeneratePDF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkgeneratePDF.Location = new System.Drawing.Point(185, 355);
            this.chkgeneratePDF.Name = "chkgeneratePDF";
            this.chkgeneratePDF.Size = new System.Drawing.Size(94, 17);
            this.chkgeneratePDF.TabIndex = 38;
            this.chkgeneratePDF.Tag = "3";
            this.chkgeneratePDF.Text = "Generate PDF";
            this.chkgeneratePDF.UseVisualStyleBackColor = true;
            this.chkgeneratePDF.CheckedChanged += new System.EventHandler(this.chkgeneratePDF_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(182, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 23;
            this.label5.Tag = "3";
            this.label5.Text = ">=";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(343, 244);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 25;
            this.label4.Tag = "3";
            this.label4.Text = "<=";
            // 
            // txtrollnoto
            // 
            this.txtrollnoto.Location = new System.Drawing.Point(398, 241);
            this.txtrollnoto.Name = "txtrollnoto";
            this.txtrollnoto.Size = new System.Drawing.Size(69, 20);
            this.txtrollnoto.TabIndex = 26;
            this.txtrollnoto.Tag = "";
            this.txtrollnoto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // cmbstudent
            // 
            this.cmbstudent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstudent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstudent.FormattingEnabled = true;
            this.cmbstudent.Location = new System.Drawing.Point(184, 134);
            this.cmbstudent.Name = "cmbstudent";
            this.cmbstudent.Size = new System.Drawing.Size(285, 21);
            this.cmbstudent.TabIndex = 12;
            this.cmbstudent.Tag = "";
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(17, 137);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(161, 18);
            this.lblStudent.TabIndex = 11;
            this.lblStudent.Tag = "";
            this.lblStudent.Text = "Student :";
            this.lblStudent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(184, 80);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(285, 21);
            this.cmbstandard.TabIndex = 8;
            this.cmbstandard.Tag = "";
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(17, 82);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(161, 18);
            this.lblStandard.TabIndex = 7;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFee
            // 
            this.lblFee.AutoSize = true;
            this.lblFee.Location = new System.Drawing.Point(530, 58);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(62, 13);
            this.lblFee.TabIndex = 5;
            this.lblFee.Tag = "3";
            this.lblFee.Text = "Fee Name :";
            this.lblFee.Visible = false;
            // 
            // btndeselectall
            // 
            this.btndeselectall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btndeselectall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btndeselectall.Location = new System.Drawing.Point(647, 324);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(86, 25);
            this.btndeselectall.TabIndex = 37;
            this.btndeselectall.Tag = "3";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Visible = false;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // btnselectall
            // 
            this.btnselectall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnselectall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnselectall.Location = new System.Drawing.Point(530, 324);
            this.btnselectall.Name = "btnselectall";
            this.btnselectall.Size = new System.Drawing.Size(88, 25);
            this.btnselectall.TabIndex = 36;
            this.btnselectall.Tag = "3";
            this.btnselectall.Text = "Select All";
            this.btnselectall.UseVisualStyleBackColor = true;
            this.btnselectall.Visible = false;
            this.btnselectall.Click += new System.EventHandler(this.btnselectall_Click);
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(257, 414);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 44;
            this.btnok.Tag = "";
            this.btnok.Text = "Ok";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // lstexam
            // 
            this.lstexam.FormattingEnabled = true;
            this.lstexam.Location = new System.Drawing.Point(530, 80);
            this.lstexam.Name = "lstexam";
            this.lstexam.Size = new System.Drawing.Size(203, 214);
            this.lstexam.TabIndex = 6;
            this.lstexam.Tag = "3";
            this.lstexam.Visible = false;
            this.lstexam.SelectedIndexChanged += new System.EventHandler(this.lstexam_SelectedIndexChanged);
            // 
            // chkMultiSelect
            // 
            this.chkMultiSelect.AutoSize = true;
            this.chkMultiSelect.Checked = true;
            this.chkMultiSelect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMultiSelect.Location = new System.Drawing.Point(594, 28);
            this.chkMultiSelect.Name = "chkMultiSelect";
            this.chkMultiSelect.Size = new System.Drawing.Size(81, 17);
            this.chkMultiSelect.TabIndex = 4;
            this.chkMultiSelect.Tag = "3";
            this.chkMultiSelect.Text = "Multi Select";
            this.chkMultiSelect.UseVisualStyleBackColor = true;
            this.chkMultiSelect.Visible = false;
            // 
            // txtrollnofrom
            // 
            this.txtrollnofrom.Location = new System.Drawing.Point(236, 241);
            this.txtrollnofrom.Name = "txtrollnofrom";
            this.txtrollnofrom.Size = new System.Drawing.Size(62, 20);
            this.txtrollnofrom.TabIndex = 24;
            this.txtrollnofrom.Tag = "";
            this.txtrollnofrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(184, 107);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(285, 21);
            this.cmbdivision.TabIndex = 10;
            this.cmbdivision.Tag = "";
            this.cmbdivision.SelectedIndexChanged += new System.EventHandler(this.cmbdivision_SelectedIndexChanged);
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(184, 53);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(285, 21);
            this.cmbdept.TabIndex = 3;
            this.cmbdept.Tag = "3";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // cmbselectreport
            // 
            this.cmbselectreport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbselectreport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbselectreport.FormattingEnabled = true;
            this.cmbselectreport.Location = new System.Drawing.Point(184, 26);
            this.cmbselectreport.Name = "cmbselectreport";
            this.cmbselectreport.Size = new System.Drawing.Size(360, 21);
            this.cmbselectreport.TabIndex = 1;
            this.cmbselectreport.Tag = "3";
            this.cmbselectreport.SelectedIndexChanged += new System.EventHandler(this.cmbselectreport_SelectedIndexChanged);
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(17, 242);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(161, 18);
            this.lblRollNo.TabIndex = 22;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No. :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(17, 106);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(161, 18);
            this.lblDivision.TabIndex = 9;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldept
            // 
            this.lbldept.Location = new System.Drawing.Point(17, 56);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new System.Drawing.Size(161, 18);
            this.lbldept.TabIndex = 2;
            this.lbldept.Tag = "3";
            this.lbldept.Text = "Department :";
            this.lbldept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblselectreport
            // 
            this.lblselectreport.Location = new System.Drawing.Point(17, 30);
            this.lblselectreport.Name = "lblselectreport";
            this.lblselectreport.Size = new System.Drawing.Size(161, 18);
            this.lblselectreport.TabIndex = 0;
            this.lblselectreport.Tag = "3";
            this.lblselectreport.Text = "Select Report :";
            this.lblselectreport.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ExamReport_CBSE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(785, 486);
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExamReport_CBSE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "3";
            this.Text = "Exam Reports CBSE";
            this.Activated += new System.EventHandler(this.ExamReport_CBSE_Activated);
            this.Load += new System.EventHandler(this.ExamReport_CBSE_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
