/*
 * Edits the exam settings held in the syspara table through one form of checkboxes and two
 * drop-downs. On Load, FillCombo fills the drop-downs and PageLoadEvent then copies the first
 * syspara row into the controls. The Save button writes every control back with a single UPDATE,
 * reloads the form from the table and calls ModMain.GetSystemPara. The form also implements the
 * EventMng_* toolbar hooks. Most of these either block changes while a year change is in progress
 * or do nothing. Each handler catches its own exceptions and logs them through AuditHelper, so a
 * failure never reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Diagnostics;
using System.Reflection;

namespace VidyalayaWin
{
    /// <summary>
    /// Implements the event-manager interfaces so the MDI toolbar can call this form. Editing is
    /// done through btnok_Click, not through the EventMng_Save path, which is empty here.
    /// </summary>
    public class ExamParameterSetting : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {
        /// <summary>
        /// Public field. Within this form it is only given its empty starting value.
        /// </summary>
        public String mvarMainTable = string.Empty;
        String sErrorText = string.Empty, sErrorTextGuj = string.Empty;
        public String mvarMenuName = string.Empty;
        String ExistingBusRoot = string.Empty;
        String AccessFrom = string.Empty;
        /// <summary>
        /// Holds the SQL text shared by PageLoadEvent and btnok_Click. Each method overwrites it
        /// before use, so its value between calls has no meaning.
        /// </summary>
        String SSQL= string.Empty;

        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Form-level dataset filled by PageLoadEvent. btnok_Click declares its own local ds, so
        /// the row it checks is separate from this one.
        /// </summary>
        DataSet ds = new DataSet();
        public ExamParameterSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form gains focus. It centres the panel, puts the shared static form
        /// mode into edit mode, refreshes the toolbar and enables Exit and Help from a
        /// comma-separated list.
        /// </summary>
        private void ExamParameterSetting_Activated(object sender, EventArgs e)
        {
            try
            {
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Exit,Help");
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                // GetFrame(0) is the frame of the method that builds the StackTrace, which is this
                // handler. The log therefore names the method that failed; the same pattern is
                // used in every catch block of this form.
                AuditHelperObj.ErrorLog(this.Name, new System.Diagnostics.StackTrace(true).GetFrame(0).GetMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// FillCombo must run before PageLoadEvent, because PageLoadEvent sets SelectedIndex on
        /// both combos and those indexes need the items to exist already.
        /// </summary>
        private void ExamParameterSetting_Load(object sender, EventArgs e)
        {
            try
            {
                FillCombo();
                PageLoadEvent();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, new System.Diagnostics.StackTrace(true).GetFrame(0).GetMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Item order defines the numbers stored in syspara. Stored value = index + 1, so "Rollno"
        /// is 1 and "Exam Seat No(10th)" is 4. Inserting or reordering items changes the meaning of
        /// rows that are already saved.
        /// </summary>
        void FillCombo()
        {
            try
            {
                CmbOrderby.Items.Add("Rollno");
                CmbOrderby.Items.Add("Exam Seat No");
                CmbOrderby.Items.Add("Gr No");
                CmbOrderby.Items.Add("Exam Seat No(10th)");
                
                CmbOrderby.SelectedIndex = 0;

                // Language id "2" picks a different set of three absent-status items. Both
                // branches add exactly three items, so stored values 1 to 3 map to indexes 0 to 2
                // in either language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    CmbAbsentResultStatus.Items.Add("ÍâÖ");
                    CmbAbsentResultStatus.Items.Add("ÌâÍâÖ");
                    CmbAbsentResultStatus.Items.Add("½ëÓÚâÁÓ");
                    CmbAbsentResultStatus.SelectedIndex = 0;
                }
                else
                {
                    CmbAbsentResultStatus.Items.Add("PASS");
                    CmbAbsentResultStatus.Items.Add("FAIL");
                    CmbAbsentResultStatus.Items.Add("ABSENT");
                    CmbAbsentResultStatus.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, new System.Diagnostics.StackTrace(true).GetFrame(0).GetMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reads the exam setting columns from syspara and shows them on the form. Only row 0 is
        /// used, and nothing changes when Checknullds reports no data. It is also called after each
        /// save to show what was written.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                SSQL = "select displayOptionalSubject,subGradeInWord,removeSiddhiRank,autoInternalMark,marksheetPrePrinted,manualResultEntry " +
                                    " , examAsPerExamSeatNo,RemoveFailPercentage,showSpecialMark,showHeighestMark,showPassInNoOfSub,removeSpecialRank," +
                                    "moveSiddhiRankLast, MarkinDecimal,AutoMaxiMarkInResultSetting,ScienceExam,ExamTimeTable,examOrderBy,AbsentResultStatus," +
                                    "RemoveSiddhiKrupaMarksOfFailStudent from syspara";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    // Each if/else pair sets a checkbox from one column. A value that
                    // ConverStringToBool turns into true checks the box and anything else clears
                    // it. Four of these checkboxes are hidden in the designer but are still loaded
                    // here and saved in btnok_Click.
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["autoInternalMark"]) == false)
                    {
                        ChkAutoInternalmark.Checked = false;
                    }
                    else
                    {
                        ChkAutoInternalmark.Checked = true;
                    }

                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["subGradeInWord"]) == false)
                    {
                        ChkSubGradeMarkinword.Checked = false;
                    }
                    else
                    {
                        ChkSubGradeMarkinword.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["removeSiddhiRank"]) == false)
                    {
                        chkremovesiddhirank.Checked = false;
                    }
                    else
                    {
                        chkremovesiddhirank.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["removeSpecialRank"]) == false)
                    {
                        chkRemoveSpacialRank.Checked = false;
                    }
                    else
                    {
                        chkRemoveSpacialRank.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["displayOptionalSubject"]) == false)
                    {
                        chkDisplayOptionalSubinMarksheet.Checked = false;
                    }
                    else
                    {
                        chkDisplayOptionalSubinMarksheet.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["marksheetPrePrinted"]) == false)
                    {
                        chkMarkSheetPreprinted.Checked = false;
                    }
                    else
                    {
                        chkMarkSheetPreprinted.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["manualResultEntry"]) == false)
                    {
                        Chkmanualresultentry.Checked = false;
                    }
                    else
                    {
                        Chkmanualresultentry.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["examAsPerExamSeatNo"]) == false)
                    {
                        chkexamAsPerseatno.Checked = false;
                    }
                    else
                    {
                        chkexamAsPerseatno.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["RemoveFailPercentage"]) == false)
                    {
                        chkRemovefailpercent.Checked = false;
                    }
                    else
                    {
                        chkRemovefailpercent.Checked = true;
                    }

                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["moveSiddhiRankLast"]) == false)
                    {
                        chkMovesiddhiranklast.Checked = false;
                    }
                    else
                    {
                        chkMovesiddhiranklast.Checked = true;
                    }

                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["showSpecialMark"]) == false)
                    {
                        ChkShowSpecialMark.Checked = false;
                    }
                    else
                    {
                        ChkShowSpecialMark.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["showHeighestMark"]) == false)
                    {
                        ChkShowHighestMark.Checked = false;
                    }
                    else
                    {
                        ChkShowHighestMark.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["showPassInNoOfSub"]) == false)
                    {
                        ChkShowPassinnoofsub.Checked = false;
                    }
                    else
                    {
                        ChkShowPassinnoofsub.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["AutoMaxiMarkInResultSetting"]) == false)
                    {
                        ChkAutoMaxumark.Checked = false;
                    }
                    else
                    {
                        ChkAutoMaxumark.Checked = true;
                    }
                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["ScienceExam"]) == false)
                    {
                        chkScienceexampattern.Checked = false;
                    }
                    else
                    {
                        chkScienceexampattern.Checked = true;
                    }

                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["ExamTimeTable"]) == false)
                    {
                        chkExamtimetable.Checked = false;
                    }
                    else
                    {
                        chkExamtimetable.Checked = true;
                    }

                    if (CommonObj.ConverStringToBool(ds.Tables[0].Rows[0]["RemoveSiddhiKrupaMarksOfFailStudent"]) == false)
                    {
                        chkRemoveSiddhiKrupaMarksOfFailStudent.Checked = false;
                    }
                    else
                    {
                        chkRemoveSiddhiKrupaMarksOfFailStudent.Checked = true;
                    }

                    // Stored values are 1-based and combo indexes 0-based. For example,
                    // examOrderBy = 2 gives index 1, which is "Exam Seat No". A result of -1
                    // leaves nothing selected. A value past the last item throws, and the catch
                    // then skips the AbsentResultStatus line that follows.
                    CmbOrderby.SelectedIndex = CommonObj.checknullint(ds.Tables[0].Rows[0]["examOrderBy"]) - 1;
                    CmbAbsentResultStatus.SelectedIndex = CommonObj.checknullint(ds.Tables[0].Rows[0]["AbsentResultStatus"]) - 1;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, new System.Diagnostics.StackTrace(true).GetFrame(0).GetMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Saves only when sysPara already has at least one row. On an empty table nothing is
        /// written and no message is shown. There is no WHERE clause, so the UPDATE is applied to
        /// every row in sysPara.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                SSQL = "Select sysPara.* from sysPara ";
                ds=DbConnectObj.GetDataSet(SSQL);

                if (ds.Tables[0].Rows.Count > 0)
                { 
                    // Each checkbox becomes 1 only when fully Checked. Unchecked and Indeterminate
                    // both store 0. Combo values are index + 1, the inverse of the load step:
                    // selecting "Gr No" (index 2) stores 3, and no selection (-1) stores 0.
                    SSQL = "Update SysPara Set displayOptionalSubject = " + ((chkDisplayOptionalSubinMarksheet.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",subGradeInWord = " + ((ChkSubGradeMarkinword.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",removeSiddhiRank = " + ((chkremovesiddhirank.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",autoInternalMark = " + ((ChkAutoInternalmark.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",marksheetPrePrinted = " + ((chkMarkSheetPreprinted.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",manualResultEntry = " + ((Chkmanualresultentry.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",examAsPerExamSeatNo = " + ((chkexamAsPerseatno.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",RemoveFailPercentage = " + ((chkRemovefailpercent.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",showSpecialMark = " + ((ChkShowSpecialMark.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",showHeighestMark = " + ((ChkShowHighestMark.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",showPassInNoOfSub = " + ((ChkShowPassinnoofsub.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",removeSpecialRank = " + ((chkRemoveSpacialRank.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",moveSiddhiRankLast = " + ((chkMovesiddhiranklast.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",AutoMaxiMarkInResultSetting = " + ((ChkAutoMaxumark.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",ScienceExam = " + ((chkScienceexampattern.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",ExamTimeTable = " + ((chkExamtimetable.CheckState == CheckState.Checked) ? 1 : 0) + 
                        ",examOrderBy = " + (CmbOrderby.SelectedIndex + 1) +
                        " , AbsentResultStatus = " + (CmbAbsentResultStatus.SelectedIndex + 1) +
                        " , RemoveSiddhiKrupaMarksOfFailStudent = " + ((chkRemoveSiddhiKrupaMarksOfFailStudent.CheckState == CheckState.Checked) ? 1 : 0) + "";

                    // The UPDATE runs through GetDataSet and its return value is ignored. The form
                    // is then reloaded from the table, so it shows the stored values rather than
                    // the edited controls.
                    DbConnectObj.GetDataSet(SSQL);
                    PageLoadEvent();
                    // GetSystemPara is called after the write so that the rest of the application
                    // reads the new settings. The success message comes only after the update, the
                    // reload and this call have all returned without throwing.
                    ModMainObj.GetSystemPara();
                    MessageBox.Show("ExamParameter Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, new System.Diagnostics.StackTrace(true).GetFrame(0).GetMethod().ToString(), ex, false);
            }

        }

        #region "Event Manager"

        /// <summary>
        /// While ModMain.gvarChangeYear is true, shows a warning and sets Cancel, Handled and Skip
        /// on clsEventManager before returning. Otherwise it changes nothing.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, new System.Diagnostics.StackTrace(true).GetFrame(0).GetMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Empty body and empty catch, so this hook has no effect.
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

        /// <summary>
        /// Sets Cancel, Handled and Skip to true every time it runs, whether or not an exception
        /// occurs. No validation result ever comes from this form.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, new System.Diagnostics.StackTrace(true).GetFrame(0).GetMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// AccessFrom is only set at its declaration, so the outer test always passes. Only in
        /// quick entry mode does the form switch to blank mode. It then feeds the MDI toolbar
        /// handler a fresh ToolStripButton named "AddSave" (from add mode) or "Next" (from edit
        /// mode), and sets Cancel.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        // The button is never added to a toolbar. Only its Name is set, and that
                        // name is what is passed to toolbar1_ItemClicked.
                        ToolStripButton tbutton;
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            tbutton = new ToolStripButton();
                            tbutton.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tbutton, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            tbutton = new ToolStripButton();
                            tbutton.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tbutton, null);
                            clsEventManager.Cancel = true;
                        }  
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, new System.Diagnostics.StackTrace(true).GetFrame(0).GetMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Same year-change lock as EventMng_AddNew: warns and sets all three flags while
        /// gvarChangeYear is true.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, new System.Diagnostics.StackTrace(true).GetFrame(0).GetMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Empty hook, kept to satisfy the EventMng_GetAllMaxValue interface.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
        }

        /// <summary>
        /// Empty. Settings are saved by btnok_Click.
        /// </summary>
        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Empty hook. This form has no report.
        /// </summary>
        public void EventMng_PrintReport()
        {

        }

        /// <summary>
        /// The designer sets ControlBox to false, so the form has no title-bar close button.
        /// Closing goes through this toolbar hook.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Clears Handled and Cancel. Skip is left as it was.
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
                AuditHelperObj.ErrorLog(this.Name, new System.Diagnostics.StackTrace(true).GetFrame(0).GetMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Empty hook for the after-view event.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container of components. Dispose releases it only when disposing is true and it
        /// is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components before calling the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the form. It hooks Activated, Load and the Save button's Click to the
        /// handlers above. ChkShowPassinnoofsub, ChkShowSpecialMark, chkRemoveSpacialRank and
        /// ChkSubGradeMarkinword are set invisible here, yet their values are still read from and
        /// written to syspara.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkRemoveSiddhiKrupaMarksOfFailStudent = new System.Windows.Forms.CheckBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.CmbAbsentResultStatus = new System.Windows.Forms.ComboBox();
            this.CmbOrderby = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.chkExamtimetable = new System.Windows.Forms.CheckBox();
            this.chkScienceexampattern = new System.Windows.Forms.CheckBox();
            this.ChkAutoMaxumark = new System.Windows.Forms.CheckBox();
            this.ChkShowPassinnoofsub = new System.Windows.Forms.CheckBox();
            this.ChkShowHighestMark = new System.Windows.Forms.CheckBox();
            this.ChkShowSpecialMark = new System.Windows.Forms.CheckBox();
            this.chkMovesiddhiranklast = new System.Windows.Forms.CheckBox();
            this.chkRemovefailpercent = new System.Windows.Forms.CheckBox();
            this.chkexamAsPerseatno = new System.Windows.Forms.CheckBox();
            this.Chkmanualresultentry = new System.Windows.Forms.CheckBox();
            this.chkMarkSheetPreprinted = new System.Windows.Forms.CheckBox();
            this.chkDisplayOptionalSubinMarksheet = new System.Windows.Forms.CheckBox();
            this.chkRemoveSpacialRank = new System.Windows.Forms.CheckBox();
            this.chkremovesiddhirank = new System.Windows.Forms.CheckBox();
            this.ChkSubGradeMarkinword = new System.Windows.Forms.CheckBox();
            this.ChkAutoInternalmark = new System.Windows.Forms.CheckBox();
            this.MainPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.groupBox1);
            this.MainPanel.Location = new System.Drawing.Point(7, 7);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(676, 365);
            this.MainPanel.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkRemoveSiddhiKrupaMarksOfFailStudent);
            this.groupBox1.Controls.Add(this.DivisionLabel);
            this.groupBox1.Controls.Add(this.StandardLabel);
            this.groupBox1.Controls.Add(this.CmbAbsentResultStatus);
            this.groupBox1.Controls.Add(this.CmbOrderby);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnok);
            this.groupBox1.Controls.Add(this.chkExamtimetable);
            this.groupBox1.Controls.Add(this.chkScienceexampattern);
            this.groupBox1.Controls.Add(this.ChkAutoMaxumark);
            this.groupBox1.Controls.Add(this.ChkShowPassinnoofsub);
            this.groupBox1.Controls.Add(this.ChkShowHighestMark);
            this.groupBox1.Controls.Add(this.ChkShowSpecialMark);
            this.groupBox1.Controls.Add(this.chkMovesiddhiranklast);
            this.groupBox1.Controls.Add(this.chkRemovefailpercent);
            this.groupBox1.Controls.Add(this.chkexamAsPerseatno);
            this.groupBox1.Controls.Add(this.Chkmanualresultentry);
            this.groupBox1.Controls.Add(this.chkMarkSheetPreprinted);
            this.groupBox1.Controls.Add(this.chkDisplayOptionalSubinMarksheet);
            this.groupBox1.Controls.Add(this.chkRemoveSpacialRank);
            this.groupBox1.Controls.Add(this.chkremovesiddhirank);
            this.groupBox1.Controls.Add(this.ChkSubGradeMarkinword);
            this.groupBox1.Controls.Add(this.ChkAutoInternalmark);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(7, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(662, 361);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // chkRemoveSiddhiKrupaMarksOfFailStudent
            // 
            this.chkRemoveSiddhiKrupaMarksOfFailStudent.AutoSize = true;
            this.chkRemoveSiddhiKrupaMarksOfFailStudent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRemoveSiddhiKrupaMarksOfFailStudent.Location = new System.Drawing.Point(37, 291);
            this.chkRemoveSiddhiKrupaMarksOfFailStudent.Name = "chkRemoveSiddhiKrupaMarksOfFailStudent";
            this.chkRemoveSiddhiKrupaMarksOfFailStudent.Size = new System.Drawing.Size(293, 19);
            this.chkRemoveSiddhiKrupaMarksOfFailStudent.TabIndex = 52;
            this.chkRemoveSiddhiKrupaMarksOfFailStudent.Tag = "3";
            this.chkRemoveSiddhiKrupaMarksOfFailStudent.Text = "Remove Siddhi,Krupa Marks For Fail Percentage";
            this.chkRemoveSiddhiKrupaMarksOfFailStudent.UseVisualStyleBackColor = true;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DivisionLabel.Location = new System.Drawing.Point(330, 209);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(125, 15);
            this.DivisionLabel.TabIndex = 51;
            this.DivisionLabel.Tag = "3";
            this.DivisionLabel.Text = "Absent Result Status :";
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardLabel.Location = new System.Drawing.Point(330, 181);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(59, 15);
            this.StandardLabel.TabIndex = 50;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Order by :";
            // 
            // CmbAbsentResultStatus
            // 
            this.CmbAbsentResultStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbAbsentResultStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbAbsentResultStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbAbsentResultStatus.FormattingEnabled = true;
            this.CmbAbsentResultStatus.Location = new System.Drawing.Point(486, 206);
            this.CmbAbsentResultStatus.Name = "CmbAbsentResultStatus";
            this.CmbAbsentResultStatus.Size = new System.Drawing.Size(154, 21);
            this.CmbAbsentResultStatus.TabIndex = 9;
            this.CmbAbsentResultStatus.Tag = "";
            // 
            // CmbOrderby
            // 
            this.CmbOrderby.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbOrderby.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbOrderby.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbOrderby.FormattingEnabled = true;
            this.CmbOrderby.Location = new System.Drawing.Point(486, 178);
            this.CmbOrderby.Name = "CmbOrderby";
            this.CmbOrderby.Size = new System.Drawing.Size(154, 21);
            this.CmbOrderby.TabIndex = 8;
            this.CmbOrderby.Tag = "3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(37, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(163, 15);
            this.label6.TabIndex = 48;
            this.label6.Tag = "3";
            this.label6.Text = "Exam Parameter Setting";
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(330, 319);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(253, 31);
            this.btnok.TabIndex = 44;
            this.btnok.Tag = "3";
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // chkExamtimetable
            // 
            this.chkExamtimetable.AutoSize = true;
            this.chkExamtimetable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExamtimetable.Location = new System.Drawing.Point(330, 152);
            this.chkExamtimetable.Name = "chkExamtimetable";
            this.chkExamtimetable.Size = new System.Drawing.Size(123, 19);
            this.chkExamtimetable.TabIndex = 22;
            this.chkExamtimetable.Tag = "3";
            this.chkExamtimetable.Text = "Exam Time Table";
            this.chkExamtimetable.UseVisualStyleBackColor = true;
            // 
            // chkScienceexampattern
            // 
            this.chkScienceexampattern.AutoSize = true;
            this.chkScienceexampattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkScienceexampattern.Location = new System.Drawing.Point(330, 124);
            this.chkScienceexampattern.Name = "chkScienceexampattern";
            this.chkScienceexampattern.Size = new System.Drawing.Size(150, 19);
            this.chkScienceexampattern.TabIndex = 21;
            this.chkScienceexampattern.Tag = "3";
            this.chkScienceexampattern.Text = "Science  Exam Pattern";
            this.chkScienceexampattern.UseVisualStyleBackColor = true;
            // 
            // ChkAutoMaxumark
            // 
            this.ChkAutoMaxumark.AutoSize = true;
            this.ChkAutoMaxumark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAutoMaxumark.Location = new System.Drawing.Point(330, 96);
            this.ChkAutoMaxumark.Name = "ChkAutoMaxumark";
            this.ChkAutoMaxumark.Size = new System.Drawing.Size(206, 19);
            this.ChkAutoMaxumark.TabIndex = 20;
            this.ChkAutoMaxumark.Tag = "3";
            this.ChkAutoMaxumark.Text = "Auto Maxi Mark In  Result Setting";
            this.ChkAutoMaxumark.UseVisualStyleBackColor = true;
            // 
            // ChkShowPassinnoofsub
            // 
            this.ChkShowPassinnoofsub.AutoSize = true;
            this.ChkShowPassinnoofsub.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkShowPassinnoofsub.Location = new System.Drawing.Point(330, 291);
            this.ChkShowPassinnoofsub.Name = "ChkShowPassinnoofsub";
            this.ChkShowPassinnoofsub.Size = new System.Drawing.Size(184, 19);
            this.ChkShowPassinnoofsub.TabIndex = 19;
            this.ChkShowPassinnoofsub.Tag = "3";
            this.ChkShowPassinnoofsub.Text = "Show Pass In No Of Subjects";
            this.ChkShowPassinnoofsub.UseVisualStyleBackColor = true;
            this.ChkShowPassinnoofsub.Visible = false;
            // 
            // ChkShowHighestMark
            // 
            this.ChkShowHighestMark.AutoSize = true;
            this.ChkShowHighestMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkShowHighestMark.Location = new System.Drawing.Point(330, 68);
            this.ChkShowHighestMark.Name = "ChkShowHighestMark";
            this.ChkShowHighestMark.Size = new System.Drawing.Size(133, 19);
            this.ChkShowHighestMark.TabIndex = 18;
            this.ChkShowHighestMark.Tag = "3";
            this.ChkShowHighestMark.Text = "Show Highest Mark";
            this.ChkShowHighestMark.UseVisualStyleBackColor = true;
            // 
            // ChkShowSpecialMark
            // 
            this.ChkShowSpecialMark.AutoSize = true;
            this.ChkShowSpecialMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkShowSpecialMark.Location = new System.Drawing.Point(330, 263);
            this.ChkShowSpecialMark.Name = "ChkShowSpecialMark";
            this.ChkShowSpecialMark.Size = new System.Drawing.Size(132, 19);
            this.ChkShowSpecialMark.TabIndex = 17;
            this.ChkShowSpecialMark.Tag = "3";
            this.ChkShowSpecialMark.Text = "Show Special Mark";
            this.ChkShowSpecialMark.UseVisualStyleBackColor = true;
            this.ChkShowSpecialMark.Visible = false;
            // 
            // chkMovesiddhiranklast
            // 
            this.chkMovesiddhiranklast.AutoSize = true;
            this.chkMovesiddhiranklast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMovesiddhiranklast.Location = new System.Drawing.Point(37, 263);
            this.chkMovesiddhiranklast.Name = "chkMovesiddhiranklast";
            this.chkMovesiddhiranklast.Size = new System.Drawing.Size(152, 19);
            this.chkMovesiddhiranklast.TabIndex = 9;
            this.chkMovesiddhiranklast.Tag = "3";
            this.chkMovesiddhiranklast.Text = "Move Siddhi Rank Last";
            this.chkMovesiddhiranklast.UseVisualStyleBackColor = true;
            // 
            // chkRemovefailpercent
            // 
            this.chkRemovefailpercent.AutoSize = true;
            this.chkRemovefailpercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRemovefailpercent.Location = new System.Drawing.Point(37, 236);
            this.chkRemovefailpercent.Name = "chkRemovefailpercent";
            this.chkRemovefailpercent.Size = new System.Drawing.Size(161, 19);
            this.chkRemovefailpercent.TabIndex = 8;
            this.chkRemovefailpercent.Tag = "3";
            this.chkRemovefailpercent.Text = "Remove Fail Percentage";
            this.chkRemovefailpercent.UseVisualStyleBackColor = true;
            // 
            // chkexamAsPerseatno
            // 
            this.chkexamAsPerseatno.AutoSize = true;
            this.chkexamAsPerseatno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkexamAsPerseatno.Location = new System.Drawing.Point(37, 207);
            this.chkexamAsPerseatno.Name = "chkexamAsPerseatno";
            this.chkexamAsPerseatno.Size = new System.Drawing.Size(143, 19);
            this.chkexamAsPerseatno.TabIndex = 7;
            this.chkexamAsPerseatno.Tag = "3";
            this.chkexamAsPerseatno.Text = "Exam As Per Seat No";
            this.chkexamAsPerseatno.UseVisualStyleBackColor = true;
            // 
            // Chkmanualresultentry
            // 
            this.Chkmanualresultentry.AutoSize = true;
            this.Chkmanualresultentry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chkmanualresultentry.Location = new System.Drawing.Point(37, 179);
            this.Chkmanualresultentry.Name = "Chkmanualresultentry";
            this.Chkmanualresultentry.Size = new System.Drawing.Size(136, 19);
            this.Chkmanualresultentry.TabIndex = 6;
            this.Chkmanualresultentry.Tag = "3";
            this.Chkmanualresultentry.Text = "Manual Result Entry";
            this.Chkmanualresultentry.UseVisualStyleBackColor = true;
            // 
            // chkMarkSheetPreprinted
            // 
            this.chkMarkSheetPreprinted.AutoSize = true;
            this.chkMarkSheetPreprinted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMarkSheetPreprinted.Location = new System.Drawing.Point(37, 152);
            this.chkMarkSheetPreprinted.Name = "chkMarkSheetPreprinted";
            this.chkMarkSheetPreprinted.Size = new System.Drawing.Size(150, 19);
            this.chkMarkSheetPreprinted.TabIndex = 5;
            this.chkMarkSheetPreprinted.Tag = "3";
            this.chkMarkSheetPreprinted.Text = "MarkSheet Pre Printed";
            this.chkMarkSheetPreprinted.UseVisualStyleBackColor = true;
            // 
            // chkDisplayOptionalSubinMarksheet
            // 
            this.chkDisplayOptionalSubinMarksheet.AutoSize = true;
            this.chkDisplayOptionalSubinMarksheet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplayOptionalSubinMarksheet.Location = new System.Drawing.Point(37, 124);
            this.chkDisplayOptionalSubinMarksheet.Name = "chkDisplayOptionalSubinMarksheet";
            this.chkDisplayOptionalSubinMarksheet.Size = new System.Drawing.Size(235, 19);
            this.chkDisplayOptionalSubinMarksheet.TabIndex = 4;
            this.chkDisplayOptionalSubinMarksheet.Tag = "3";
            this.chkDisplayOptionalSubinMarksheet.Text = "Display Optional Subject In MarkSheet";
            this.chkDisplayOptionalSubinMarksheet.UseVisualStyleBackColor = true;
            // 
            // chkRemoveSpacialRank
            // 
            this.chkRemoveSpacialRank.AutoSize = true;
            this.chkRemoveSpacialRank.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRemoveSpacialRank.Location = new System.Drawing.Point(37, 318);
            this.chkRemoveSpacialRank.Name = "chkRemoveSpacialRank";
            this.chkRemoveSpacialRank.Size = new System.Drawing.Size(148, 19);
            this.chkRemoveSpacialRank.TabIndex = 3;
            this.chkRemoveSpacialRank.Tag = "3";
            this.chkRemoveSpacialRank.Text = "Remove Spacial Rank";
            this.chkRemoveSpacialRank.UseVisualStyleBackColor = true;
            this.chkRemoveSpacialRank.Visible = false;
            // 
            // chkremovesiddhirank
            // 
            this.chkremovesiddhirank.AutoSize = true;
            this.chkremovesiddhirank.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkremovesiddhirank.Location = new System.Drawing.Point(37, 96);
            this.chkremovesiddhirank.Name = "chkremovesiddhirank";
            this.chkremovesiddhirank.Size = new System.Drawing.Size(142, 19);
            this.chkremovesiddhirank.TabIndex = 2;
            this.chkremovesiddhirank.Tag = "3";
            this.chkremovesiddhirank.Text = "Remove Siddhi Rank";
            this.chkremovesiddhirank.UseVisualStyleBackColor = true;
            // 
            // ChkSubGradeMarkinword
            // 
            this.ChkSubGradeMarkinword.AutoSize = true;
            this.ChkSubGradeMarkinword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkSubGradeMarkinword.Location = new System.Drawing.Point(330, 236);
            this.ChkSubGradeMarkinword.Name = "ChkSubGradeMarkinword";
            this.ChkSubGradeMarkinword.Size = new System.Drawing.Size(195, 19);
            this.ChkSubGradeMarkinword.TabIndex = 1;
            this.ChkSubGradeMarkinword.Tag = "3";
            this.ChkSubGradeMarkinword.Text = "subject Grade on Mark in Word";
            this.ChkSubGradeMarkinword.UseVisualStyleBackColor = true;
            this.ChkSubGradeMarkinword.Visible = false;
            // 
            // ChkAutoInternalmark
            // 
            this.ChkAutoInternalmark.AutoSize = true;
            this.ChkAutoInternalmark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAutoInternalmark.Location = new System.Drawing.Point(37, 68);
            this.ChkAutoInternalmark.Name = "ChkAutoInternalmark";
            this.ChkAutoInternalmark.Size = new System.Drawing.Size(166, 19);
            this.ChkAutoInternalmark.TabIndex = 0;
            this.ChkAutoInternalmark.Tag = "3";
            this.ChkAutoInternalmark.Text = "Auto Internal Exam Marks";
            this.ChkAutoInternalmark.UseVisualStyleBackColor = true;
            // 
            // ExamParameterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(691, 379);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "ExamParameterSetting";
            this.Activated += new System.EventHandler(this.ExamParameterSetting_Activated);
            this.Load += new System.EventHandler(this.ExamParameterSetting_Load);
            this.MainPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkExamtimetable;
        private System.Windows.Forms.CheckBox chkScienceexampattern;
        private System.Windows.Forms.CheckBox ChkAutoMaxumark;
        private System.Windows.Forms.CheckBox ChkShowPassinnoofsub;
        private System.Windows.Forms.CheckBox ChkShowHighestMark;
        private System.Windows.Forms.CheckBox ChkShowSpecialMark;
        private System.Windows.Forms.CheckBox chkMovesiddhiranklast;
        private System.Windows.Forms.CheckBox chkRemovefailpercent;
        private System.Windows.Forms.CheckBox chkexamAsPerseatno;
        private System.Windows.Forms.CheckBox Chkmanualresultentry;
        private System.Windows.Forms.CheckBox chkMarkSheetPreprinted;
        private System.Windows.Forms.CheckBox chkDisplayOptionalSubinMarksheet;
        private System.Windows.Forms.CheckBox chkRemoveSpacialRank;
        private System.Windows.Forms.CheckBox chkremovesiddhirank;
        private System.Windows.Forms.CheckBox ChkSubGradeMarkinword;
        private System.Windows.Forms.CheckBox ChkAutoInternalmark;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Its items are added at run time in FillCombo according to the language id. Its selected
        /// index + 1 is saved as AbsentResultStatus.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbAbsentResultStatus;
        /// <summary>
        /// Filled with four fixed items in FillCombo. Its selected index + 1 is saved as
        /// examOrderBy.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbOrderby;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        /// <summary>
        /// Maps to RemoveSiddhiKrupaMarksOfFailStudent. It is the last column in both the SELECT
        /// and the UPDATE.
        /// </summary>
        private System.Windows.Forms.CheckBox chkRemoveSiddhiKrupaMarksOfFailStudent;

        #endregion
    }
}
