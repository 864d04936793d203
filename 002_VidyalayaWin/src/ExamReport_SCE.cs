/*
 * Builds and opens the SCE exam reports. The user picks a report, then a department, standard,
 * division and exam, and optionally a subject, student, status and numeric ranges; the chosen
 * report opens in a CrystalReportForm. Selection cascades through the combo handlers. The report
 * choice enables or disables filters and clears the standard. The department loads standards, and
 * the standard loads divisions, subjects and an exam list whose query depends on the report
 * already chosen, so the report must be picked first. btnok_Click validates the picks and runs
 * report-specific preparation routines that rewrite working tables such as resultEntry mark
 * columns, studentTemp, ExamAnusuchi1 and OMRAnsKeyAnalysis. It then builds a record-selection
 * formula and hands it to Crshowreport or CrshowreportFormula, which can also export one PDF per
 * student. Most preparation routines read control values directly instead of taking parameters,
 * and all of them share the SSQL field as scratch text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VidyalayaNetWin;
using System.Data;
using System.Reflection;
using System.Linq;
using Brimeria.VidyalayaWinFramework;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Globalization;

namespace VidyalayaWin
{
    /// <summary>
    /// Implements the event-manager interfaces so the MDI toolbar can call AddNew, Edit, Save,
    /// Find, PrintReport and ExitForm on this form. For a report screen most of those calls do
    /// little or nothing; the real work starts from btnok_Click. Most handlers wrap their bodies in
    /// try/catch and pass failures to AuditHelperObj.ErrorLog, so a failed query is logged instead
    /// of propagating into the message loop.
    /// </summary>
    public class ExamReport_SCE : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        private Panel MainPanel;
        private Label lblselectreport;
        private Label lbldept;
        private Label lblDivision;
        private ComboBox cmbexam;
        private ComboBox cmbdivision;
        private ComboBox cmbdept;
        private ComboBox cmbreport;
        private Label lblExam;
        private ComboBox cmbstandard;
        private Label lblStandard;
        private ComboBox cmbstudent;
        private Label lblStudent;
        private ComboBox cmbsubject;
        private Label lblSubject;
        private Button btnok;
        /// <summary>
        /// When checked, btnok_Click calls UpdatePhoto for the student-wise result reports, so
        /// studentTemp holds photo bytes before the report opens.
        /// </summary>
        private CheckBox chkwithphoto;
        /// <summary>
        /// Shows the folder controls while checked; Crshowreport and CrshowreportFormula then call
        /// generatePDF after the viewer opens.
        /// </summary>
        private CheckBox chkGeneratepdf;
        /// <summary>
        /// Its text is passed as the third argument of GenerateRep for six report numbers listed in
        /// Crshowreport. An empty box is filled with "---" first.
        /// </summary>
        private TextBox txtsubteacher;
        private Label lblSubjectTeacher;
        private ComboBox cmbactivestatus;
        private Label lblActiveStatus;
        private Label lblRank1;
        private Label lblrank2;
        /// <summary>
        /// Rank bounds. btnok_Click checks them with IsNumberOrEmpty, and the consolidation queries
        /// in AllExamConsolidateResult compare finalResult.rankno with them.
        /// </summary>
        private TextBox txtrankto;
        private TextBox txtrankfrom;
        private Label lblRank;
        private ComboBox cmbstatus;
        private Label lblStatus;
        private Label lblrollno1;
        private Label lblrollno2;
        /// <summary>
        /// Roll-number bounds. Each one is applied only when non-empty, both in the report formulas
        /// and in the preparation queries.
        /// </summary>
        private TextBox txtrollnoto;
        private TextBox txtrollnofrom;
        private Label lblRollNo;
        private Label lblmark1;
        private Label lblmark2;
        /// <summary>
        /// Mark bounds. What they are compared against depends on the report:
        /// finalResult.percentile, resultEntry.obtain, markEntry.obtain or
        /// OMRScanHistory.MarkasperOMR.
        /// </summary>
        private TextBox txtmarkto;
        private TextBox txtmarkfrom;
        private Label lblMark;
        private OpenFileDialog openFileDialog1;
        private CheckBox chkPageBreak;
        /// <summary>
        /// Target folder for generatePDF. Its text is joined directly with the file name taken from
        /// each student row.
        /// </summary>
        private TextBox txtpath;
        private Button btnbrowse;
        private Button cmdCancel;
        /// <summary>
        /// Report numbers as stored in ReportMaster.ReportNo. cmbreport's SelectedValue is
        /// converted with checknullint and compared with these values in the combo handlers,
        /// btnok_Click, Crshowreport and Result_Merge_Calculation. Declaration order does not
        /// follow numeric order (7009 comes after 7011, 7021 after 7015), so only the numbers
        /// matter. A report number with no case in a switch simply has no effect there;
        /// btnok_Click's switch has no default branch.
        /// </summary>
        public enum enuExamwise
        {
            enuSCEStudentwiseTermResultInDetail = 7001,
            enuSCEStudentwiseFinalResultInDetail = 7002,
            enuSCESubjectwiseTernIndicators = 7003,
            enuSCESubjectwiseResult = 7004,
            enuSCESubjectWiseResultOptoinalSubject = 7005,
            enuSCEActivityWiseTermIndicator = 7006,
            enuSCEFinalResultinGrade = 7007,
            enuSCEAnusuchi14 = 7008,
            enuSCEStudentwiseFinalResultInDetailPage1 = 7010,
            enuSCEStudentwiseFinalResultInDetailPage2 = 7011,
            enuCheckListForMarkEntryOMR = 7009,
            enuOMRAnsKeyAnalysis = 7012,
            enuSCEStudentwiseTermResultInDetailPhoto = 7013,
            enuSCEStudentwiseFinalResultinDetailPhoto = 7014,
            enuAnusuchi1 = 7015,
            enuAnusuchi2A = 7021,
            enuAnusuchi2 = 7016,
            enuAnusuchi7 = 7018,
            enuAnusuchi5 = 7019,
            enuAnusuchi8_2 = 7017,
            enuCheckListForMarkEntryOMRStudentWise = 7020,
            enuSCEStudentwiseTermResultInDetail10 = 7022,
            enuSCEStudentwiseTermResultInDetail10FASA = 7023,
            enuSCEStudentFAEvaluation = 7025,
            enuAnusuchiOnlineEntery = 7024,
            enuAnusuchiDrawingSubject = 7026,
            enuActivityIndicator = 7027,

        }
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Never assigned in this form, so it stays empty and EventMng_AfterSave always evaluates
        /// its quick-entry branch.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared scratch string for SQL text. Helpers such as SCE_Mark_Update and
        /// Result_Merge_Calculation overwrite it, so a value built in a caller does not survive a
        /// helper call.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Replaced with a new CrystalReportForm each time Crshowreport or CrshowreportFormula
        /// runs, so each OK press opens its own viewer window.
        /// </summary>
        private CrystalReportForm crf = new CrystalReportForm();

        /// <summary>
        /// Empty list handed to MDIMain.passList during PageLoadEvent; nothing in this form adds to
        /// it.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Runs all SQL in this form. GetDataSet is called for UPDATE and DELETE statements as well
        /// as SELECTs, and InsertDT writes DataTable rows into a named table.
        /// </summary>
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance created with the form. EventMng_AfterSave uses it to update
        /// toolbar state and replay toolbar clicks, and the Escape branch of ProcessCmdKey focuses
        /// it.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private modPhoto modPhotoObj = new modPhoto();
        private Common CommonObj = new Common();
        /// <summary>
        /// Inserted into AppGlobel.Cache under "EventMng" on load and on every activation, so the
        /// cache entry points at the manager of whichever form was activated last.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Form-level DataSets. btnok_Click and the helpers declare locals with the same names, so
        /// those methods work on their own instances and these fields stay untouched.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet rsConfig = new DataSet();

        /// <summary>
        /// Name of the combo box on which Enter was last pressed. ProcessCmdKey compares against it
        /// so that the first Enter on a combo only records the name and a second consecutive Enter
        /// moves focus on.
        /// </summary>
        string LastActiveControl = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls and wires their events; list data is loaded later by the Load
        /// handler through PageLoadEvent.
        /// </summary>
        public ExamReport_SCE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form becomes active. It reapplies captions, restores the default
        /// cursor and re-enables btnok, which btnok_Click disables while preparing a report, so the
        /// button is usable again when the user comes back from the viewer. Re-inserting EventMng
        /// overwrites the single cache entry, pointing toolbar events back at this form.
        /// </summary>
        private void ExamReport_SCE_Activated(object sender, EventArgs e)
        {
            try
            {
                setLableCaption();

                Cursor.Current = Cursors.Default;
                btnok.Enabled = true;

                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Delegates to PageLoadEvent, which holds the setup and is public, so it can also be
        /// called from outside the form.
        /// </summary>
        private void ExamReport_SCE_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// One-time setup. It locks edit mode, switches off printing, turns on KeyPreview, applies
        /// the colour scheme, registers EventMng and finally fills the independent combo lists.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                CommonObj.UpdateFormEditLock(this, true);
                // Clears the static print-enable flag shared through clsEventManager; this form
                // has no print action of its own, since EventMng_PrintReport is empty.
                clsEventManager.IsPrintEnable = false;

                // Lets the form-level KeyDown and KeyPress handlers see keys typed into any child
                // control before that control does. The keyboard conversion in Form_KeyPress
                // depends on this.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // Hands the empty DCObj list to a freshly created MDIMain instance, not to the
                // MDIMainObj field.
                MDIMain MDIMainObj1 = new MDIMain();
                MDIMainObj1.passList(DCObj);
                fillcombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Fills the lists that do not depend on other choices: report names, departments, active
        /// status and result status. Standards, divisions, subjects, exams and students are filled
        /// later by the cascading SelectedIndexChanged handlers.
        /// </summary>
        public void fillcombo()
        {
            try
            {
                // Only rows of report group 7001 with reportSelect = 1 are listed, in reportOrder.
                // ReportNo becomes each item's value, which the switches compare with enuExamwise
                // numbers.
                SSQL = "SELECT ReportNo,reportName from ReportMaster  where reportGroup = " + 7001 + " and reportSelect = 1 Order by reportOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbreport, SSQL, "ReportNo", "reportName", "", 0, "", false);

                // Departments of organizations in the current language. Each display text is the
                // English name, a dash and the department code; Deptid is the value used by later
                // queries.
                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId " +
                    " and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY DeptOrder,DEPTNAMEENG ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "Deptid", "DeptNameEng", "", 0, "", false);



                // DisplayMember and ValueMember point at the Text and Value properties of the
                // anonymous objects bound below.
                cmbactivestatus.Items.Clear();
                cmbactivestatus.DisplayMember = "Text";
                cmbactivestatus.ValueMember = "Value";

                // LngId "2" selects the encoded caption set in this branch; any other language
                // gets English texts. Both arrays hold the values 0 to 3 in the same order. This
                // matters because btnok_Click tests SelectedIndex, not the bound value.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    var items = new[] {new { Text = "", Value = 0},
                                       new { Text = "Ö»ýäÒ", Value = 1},
                                       new { Text = "ãÌÖ»ýäÒ", Value = 2},    
                                       new { Text = "×âÛâ ÀíÅä ½¥ëÔ", Value = 3},    };
                    cmbactivestatus.DataSource = items;
                }
                else
                {
                    var items = new[] { 
                                       new { Text = "", Value = 0},
                                       new { Text = "Active", Value = 1},
                                       new { Text = "Passive", Value = 2},    
                                       new { Text = "Left", Value = 3},    };
                    cmbactivestatus.DataSource = items;
                }
                // Defaults to the second item, value 1. In btnok_Click, index 1 adds
                // {STUDENT.ACTIVE} = 1, index 2 adds ACTIVE = 0 with bLeft = 0, index 3 adds bLeft
                // = 1, and index 0 (the blank item) adds no status clause.
                cmbactivestatus.SelectedIndex = 1;

                // The blank first item makes index 0 mean no status filter. The other items are
                // result texts from ModMain; the chosen text is matched with like against
                // finalResult.status.
                cmbstatus.Items.Add("");
                cmbstatus.Items.Add(ModMain.mVarResultPass);
                cmbstatus.Items.Add(ModMain.mVarResultFail);
                cmbstatus.Items.Add(ModMain.mVarResultPromoted);

                // Runs after cmbdept has its items, so the department-selection logic in modPublic
                // works on a filled list.
                modPublic.getDepartmentSelection(cmbdept);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Swaps label and button captions to the encoded texts when LngId is "2". For any other
        /// language it changes nothing and the designer's English captions stay. Because the
        /// Activated handler calls it, captions are reapplied on every activation.
        /// </summary>
        public void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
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
                lblSubjectTeacher.Text = "ãÕØÒ ã×Ü» ð";
                lblActiveStatus.Text = "Ö»ýäÒ ãsÉãÈ";
                btnok.Text = "áí»ë";
                cmdCancel.Text = "»ënÖÔ";
            }
        }

        /// <summary>
        /// With LngId "2", each typed character goes through CommonFunctionWin.sulekhKeyBoard
        /// before reaching the control, unless the focused control's Tag is "3". The designer tags
        /// the report and department combos, the path box, the browse button, the check boxes and
        /// the range labels with "3", so those keep raw keys. Any exception, such as ActiveControl
        /// being null, is swallowed and the key passes unchanged.
        /// </summary>
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets the shared CommonFunctionWin.NumPadBool flag to true for numeric-keypad digits and
        /// the keypad Add, Divide, Subtract and Multiply keys, and to false for any other key.
        /// KeyDown fires before KeyPress, so the flag describes the current key by the time
        /// Form_KeyPress converts it. The flag is only touched under the same language and Tag
        /// conditions as the conversion.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                        || e.KeyCode == Keys.Add
                        || e.KeyCode == Keys.Divide
                        || e.KeyCode == Keys.Subtract
                        || e.KeyCode == Keys.Multiply)
                        CommonFunctionWin.NumPadBool = true;
                    else CommonFunctionWin.NumPadBool = false;
                }
            }
            catch { }
        }

        //Events
        public void EventMng_AddNew()
        {
            // Blocks adding while ModMain.gvarChangeYear is set. A warning is shown and the
            // Cancel, Handled and Skip flags of clsEventManager are all raised, for the event
            // manager to read after this call. When the lock is not set the method does nothing.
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
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Nothing is done after AddNew; the member exists to satisfy the EventMng_AfterAddNew
        /// interface.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
            }
            catch { }
        }
        /// <summary>
        /// No work after an edit on this report screen.
        /// </summary>
        public void EventMng_AfterEdit()
        {

        }
        /// <summary>
        /// There are no validation checks here; if the body ever throws, Cancel is raised after
        /// logging.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
            }
        }
        /// <summary>
        /// Acts only when AccessFrom is empty and ModMain.gVarQuickEntryMode is on. After a save in
        /// add mode, the form mode becomes blank and an "AddSave" toolbar click is replayed; after
        /// a save in edit mode, a "Next" click is replayed. In both cases Cancel is raised after
        /// the replay. In any other mode nothing happens.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if(AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // toolStrip1_ItemClicked receives a newly built button whose only set
                            // property is Name, with null event args, so the MDI handler has to
                            // decide what to do from the name alone.
                            ToolStripButton TSB = new ToolStripButton();
                            TSB.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(TSB, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // Same sequence as the add-mode branch, but it replays the "Next"
                            // toolbar item.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton TSB = new ToolStripButton();
                            TSB.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(TSB, null);
                            clsEventManager.Cancel = true;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Editing is refused while the year-change lock is set, with the same three flags raised
        /// as in EventMng_AddNew.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Empty, because the form saves nothing and needs no maximum key values.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
        }
        public void EventMng_Save()
        {
        }
        /// <summary>
        /// The print toolbar event does nothing here; reports are produced by btnok_Click.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
            }
            catch { }
        }
        /// <summary>
        /// Closes the form directly, without the MDIMain mode change made by cmdCancel_Click.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }
        /// <summary>
        /// Resets Handled and Cancel to false and performs no search of its own.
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
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads standards for the chosen department. The standard list is unbound first, so with
        /// no department (index 0 or -1) it ends up empty instead of showing another department's
        /// standards.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbstandard.DataSource = null;
                if (cmbdept.SelectedIndex > 0)
                {
                    SSQL = "select stdId,stdName from standard where deptId = " + cmbdept.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads the lists that depend on both the standard and the report. Division, subject and
        /// exam are unbound first. Nothing is loaded unless a standard and a report are both
        /// chosen, because the exam query, and for many reports the subject query, is picked by
        /// report number. Choosing a new report resets cmbstandard to -1, which runs this handler
        /// and empties the three lists, so the standard has to be chosen again.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbdivision.DataSource = null;
                cmbsubject.DataSource = null;
                cmbexam.DataSource = null;

                if (cmbstandard.SelectedIndex > 0 && cmbreport.SelectedIndex > 0)
                {
                    DataSet ds = new DataSet();

                    // Divisions of the standard, in divOrder; choosing one fills the student list
                    // through cmbdivision_SelectedIndexChanged.
                    SSQL = "select divId,divName from Division where stdId = " + cmbstandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", false);

                    // Default subject list: every subject set up for the standard in the current
                    // language, in subOrder. Several report cases below reload it with a narrower
                    // query; the others keep this list.
                    SSQL = "select Id,cdesc from subSetting ,mstSubject " +
                        " where subSetting.subId = mstSubject.Id " +
                        " AND stdId = " + cmbstandard.SelectedValue +
                        " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                        " order by subSetting.subOrder ";

                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cdesc", "", 0, "", false);

                    // Picks the exam-list query from the report number, and for some reports a
                    // replacement subject list as well.
                    switch (CommonObj.checknullint(cmbreport.SelectedValue.ToString()))
                    {
                        case (int)enuExamwise.enuCheckListForMarkEntryOMR:
                        case (int)enuExamwise.enuOMRAnsKeyAnalysis:
                        case (int)enuExamwise.enuCheckListForMarkEntryOMRStudentWise:
                        case (int)enuExamwise.enuSCEStudentFAEvaluation:
                            // OMR and FA reports list exams, not results: the distinct exams that
                            // have a markSetting row for this standard, in mstExam.OrderIndex
                            // order. OrderIndex is selected so that the DISTINCT query is allowed
                            // to sort by it.
                            SSQL = "select DIstinct iD,CDESC ,mstExam.OrderIndex from markSetting,mstExam " +
                                " where markSetting.examId = mstExam.id " +
                                " and stdId = " + cmbstandard.SelectedValue +
                                " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by mstExam.orderIndex ";

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cdesc", "", 0, "", false);
                            break;
                        case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail:
                        case (int)enuExamwise.enuSCEStudentwiseTermResultInDetailPhoto:
                        case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail10:
                        case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail10FASA:
                            // Term-result reports list results: distinct mstResult rows linked to
                            // this standard through resultSetting, restricted to codeNo 2001 or
                            // 2002 and to settings flagged IsAsPerSCE = 1. The subject list keeps
                            // its default.
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult " +
                                " where resultSetting.resultId = mstresult.id " +
                                " and stdId = '" + cmbstandard.SelectedValue + "'" +
                                " and mstResult.codeNo in ( 2001,2002)" +
                                " and ResultSetting.IsAsPerSCE = 1 " +
                                " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by mstResult.orderIndex ";

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cdesc", "", 0, "", false);
                            break;
                        // Same result list as the term reports. The subject list is then replaced:
                        // compulsory = 0 subjects for Anusuchi2A, compulsory = 1 subjects for the
                        // other three reports in this group.
                        case (int)enuExamwise.enuSCESubjectwiseResult:
                        case (int)enuExamwise.enuSCEAnusuchi14:
                        case (int)enuExamwise.enuAnusuchi1:
                        case (int)enuExamwise.enuAnusuchi2A:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult " +
                                " where resultSetting.resultId = mstresult.id " +
                                " and stdId = '" + cmbstandard.SelectedValue + "'" +
                                " and mstResult.codeNo in ( 2001,2002)" +
                                " and ResultSetting.IsAsPerSCE = 1 " +
                                " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by mstResult.orderIndex ";

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cdesc", "", 0, "", false);

                            if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi2A)
                            {
                                SSQL = "select Id,cdesc from subSetting ,mstSubject " +
                                    " where subSetting.subId = mstSubject.Id " +
                                    " AND stdId = " + cmbstandard.SelectedValue +
                                    " and subSetting.compulsory =" + 0 +
                                    " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                    " order by subSetting.subOrder ";
                            }
                            else
                            {
                                SSQL = "select Id,cdesc from subSetting ,mstSubject " +
                                     " where subSetting.subId = mstSubject.Id " +
                                     " AND stdId = " + cmbstandard.SelectedValue +
                                     " and subSetting.compulsory =" + 1 +
                                     " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                     " order by subSetting.subOrder ";
                            }

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cdesc", "", 0, "", false);
                            break;
                        // Results with codeNo 2003 only, plus the full subject list of the
                        // standard with no compulsory filter.
                        case (int)enuExamwise.enuAnusuchi2:
                        case (int)enuExamwise.enuAnusuchiOnlineEntery:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult " +
                                " where resultSetting.resultId = mstresult.id " +
                                " and stdId = '" + cmbstandard.SelectedValue + "'" +
                                " and mstResult.codeNo in ( 2003)" +
                                " and ResultSetting.IsAsPerSCE = 1 " +
                                " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by mstResult.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cdesc", "", 0, "", false);

                            SSQL = "select Id,cdesc from subSetting ,mstSubject " +
                                    " where subSetting.subId = mstSubject.Id " +
                                    " AND stdId = " + cmbstandard.SelectedValue +
                                    " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                    " order by subSetting.subOrder ";

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cdesc", "", 0, "", false);
                            break;
                        // Results with codeNo 2003, and only subjects whose setting has
                        // Practical_sub = 1.
                        case (int)enuExamwise.enuAnusuchi7:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult " +
                                " where resultSetting.resultId = mstresult.id " +
                                " and stdId = '" + cmbstandard.SelectedValue + "'" +
                                " and mstResult.codeNo in ( 2003)" +
                                " and ResultSetting.IsAsPerSCE = 1 " +
                                " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by mstResult.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cdesc", "", 0, "", false);

                            SSQL = "select Id,cdesc from subSetting ,mstSubject " +
                                " where subSetting.subId = mstSubject.Id AND Practical_sub=1 " +
                                " AND stdId = " + cmbstandard.SelectedValue +
                                " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by subSetting.subOrder ";

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cdesc", "", 0, "", false);
                            break;                        
                        // Results with codeNo 2001 or 2002, and only compulsory = 0 subjects.
                        case (int)enuExamwise.enuSCESubjectwiseTernIndicators:
                        case (int)enuExamwise.enuSCESubjectWiseResultOptoinalSubject:
                        case (int)enuExamwise.enuAnusuchiDrawingSubject:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult " +
                                " where resultSetting.resultId = mstresult.id " +
                                " and stdId = '" + cmbstandard.SelectedValue + "'" +
                                " and mstResult.codeNo in ( 2001,2002)" +
                                " and ResultSetting.IsAsPerSCE = 1 " +
                                " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by mstResult.orderIndex ";

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cdesc", "", 0, "", false);


                            SSQL = "select Id,cdesc from subSetting ,mstSubject " +
                                    " where subSetting.subId = mstSubject.Id " +
                                    " AND stdId = " + cmbstandard.SelectedValue +
                                    " and subSetting.compulsory =" + 0 +
                                    " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                    " order by subSetting.subOrder ";

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cdesc", "", 0, "", false);
                            break;
                        // Here the subject combo is reused for activities. The result list is the
                        // same as for the term reports. The activities are those mapped to this
                        // standard for the board in ModMain.gBoard and for the department id held
                        // in AppGlobel.Cache (not the cmbdept choice), named in the current
                        // language. btnok_Click later uses the selected activity's id as
                        // ResultIndicator.ActivityID and its name to look up the activity type.
                        case (int)enuExamwise.enuSCEActivityWiseTermIndicator:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult " +
                                " where resultSetting.resultId = mstresult.id " +
                                " and stdId = '" + cmbstandard.SelectedValue + "'" +
                                " and mstResult.codeNo in ( 2001,2002)" +
                                " and ResultSetting.IsAsPerSCE = 1 " +
                                " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by mstResult.orderIndex ";

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cdesc", "", 0, "", false);


                            SSQL = "Select mstActivity.Id as Id,mstActivity.cDesc as cDesc " +
                           "From ActivityMapping, mstActivityType, Standard, mstActivity " +
                           "Where ActivityMapping.ActivityTypeId = mstActivityType.id " +
                           "and mstActivity.id =ActivityMapping.ActivityId " +
                           "and mstActivity.boardId=" + ModMain.gBoard +
                           " and ActivityMapping.StdId = standard.stdId " +
                           " and ActivityMapping.deptId =" + AppGlobel.Cache["DeptId"].ToString() +
                           " and mstActivityType.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                           " and standard.stdId = " + cmbstandard.SelectedValue;

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cdesc", "", 0, "", false);

                            break;
                        // Unlike the other result lists, this one has no codeNo or IsAsPerSCE
                        // filter, so every result linked to the standard appears. The subject
                        // combo again holds activities.
                        case (int)enuExamwise.enuActivityIndicator:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult " +
                                " where resultSetting.resultId = mstresult.id " +
                                " and stdId = '" + cmbstandard.SelectedValue + "'" +
                                " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by mstResult.orderIndex ";

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cdesc", "", 0, "", false);


                            SSQL = "Select mstActivity.Id as Id,mstActivity.cDesc as cDesc " +
                           "From ActivityMapping, mstActivityType, Standard, mstActivity " +
                           "Where ActivityMapping.ActivityTypeId = mstActivityType.id " +
                           "and mstActivity.id =ActivityMapping.ActivityId " +
                           "and mstActivity.boardId=" + ModMain.gBoard +
                           " and ActivityMapping.StdId = standard.stdId " +
                           " and ActivityMapping.deptId =" + AppGlobel.Cache["DeptId"].ToString() +
                           " and mstActivityType.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                           " and standard.stdId = " + cmbstandard.SelectedValue;

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cdesc", "", 0, "", false);

                            break;
                        // Final-result reports list codeNo 2003 results. Subject keeps its default
                        // list, although these reports disable the subject combo.
                        case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetail:
                        case (int)enuExamwise.enuSCEFinalResultinGrade:
                        case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetailPage1:
                        case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetailPage2:
                        case (int)enuExamwise.enuSCEStudentwiseFinalResultinDetailPhoto:
                        case (int)enuExamwise.enuAnusuchi8_2:
                        case (int)enuExamwise.enuAnusuchi5:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult " +
                                " where resultSetting.resultId = mstresult.id " +
                                " and stdId = '" + cmbstandard.SelectedValue + "'" +
                                " and mstResult.codeNo in (2003)" +
                                " and ResultSetting.IsAsPerSCE = 1 " +
                                " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by mstResult.orderIndex ";

                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cdesc", "", 0, "", false);
                            break;
                        // Any other report number loads no exam list; divisions and the default
                        // subject list are still filled.
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads the students of the chosen division. The list is unbound first, so with no
        /// division it ends up empty.
        /// </summary>
        private void cmbdivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbstudent.DataSource = null;
                if (cmbdivision.SelectedIndex > 0)
                {
                    // ModMain.gvarViewStudentQuary is appended right after the division id, so it
                    // must be empty or start with its own " and ..." clause. Each display text is
                    // surname, name and father joined by spaces, while the order follows
                    // surnameEng.
                    SSQL = "select sId,surname + ' ' + name + ' ' + father as studentName from Student" +
                        " where divId = " + cmbdivision.SelectedValue + ModMain.gvarViewStudentQuary +
                        " order by surnameEng ";

                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstudent, SSQL, "sId", "StudentName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reacts to a new report choice in three steps. It re-enables every filter control, clears
        /// standard, division, exam and subject so their lists are rebuilt for the new report, then
        /// disables the filters the report does not use. Choosing the blank item changes nothing.
        /// </summary>
        private void cmbselectreport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();

                if (cmbreport.SelectedIndex > 0)
                {

                    #region Reset Screen
                    // Reset block: each control that a case below may disable is enabled again, so
                    // switching reports never leaves a filter disabled by the previous choice.
                    lblStatus.Enabled = true;
                    cmbstatus.Enabled = true;

                    lblRank.Enabled = true;
                    lblRank1.Enabled = true;
                    lblrank2.Enabled = true;
                    txtrankfrom.Enabled = true;
                    txtrankto.Enabled = true;

                    cmbsubject.Enabled = true;
                    lblSubject.Enabled = true;

                    lblMark.Enabled = true;
                    txtmarkfrom.Enabled = true;
                    txtmarkto.Enabled = true;

                    lblRollNo.Enabled = true;
                    txtrollnofrom.Enabled = true;
                    txtrollnoto.Enabled = true;
                    chkPageBreak.Enabled = true;
                    #endregion

                    #region dept
                    // Setting the standard to -1 fires cmbstandard_SelectedIndexChanged when it
                    // had a selection, which unbinds the division, subject and exam lists. Since
                    // the exam query depends on the report, the user has to pick the standard
                    // again.
                    cmbstandard.SelectedIndex = -1;
                    cmbdivision.SelectedIndex = -1;
                    cmbexam.SelectedIndex = -1;
                    cmbsubject.SelectedIndex = -1;
                    #endregion

                    #region cmbselectreport
                    // Every enuExamwise number has a case here; a report number not in the enum
                    // leaves all filters enabled.
                    switch (CommonObj.checknullint(cmbreport.SelectedValue.ToString()))
                    {
                        // OMR reports: result status and rank range are switched off. Subject
                        // stays available, because the OMR checks require it unless the exam's OMR
                        // is combined.
                        case (int)enuExamwise.enuCheckListForMarkEntryOMR:
                        case (int)enuExamwise.enuOMRAnsKeyAnalysis:
                        case (int)enuExamwise.enuCheckListForMarkEntryOMRStudentWise:
                            lblStatus.Enabled = false;
                            cmbstatus.Enabled = false;

                            lblRank.Enabled = false;
                            lblRank1.Enabled = false;
                            lblrank2.Enabled = false;
                            txtrankfrom.Enabled = false;
                            txtrankto.Enabled = false;

                            cmbsubject.Enabled = true;
                            lblSubject.Enabled = true;
                            break;
                        // Subject-wise result reports: only the rank range is switched off.
                        case (int)enuExamwise.enuSCESubjectwiseResult:
                        case (int)enuExamwise.enuSCESubjectWiseResultOptoinalSubject:
                        case (int)enuExamwise.enuSCEAnusuchi14:
                            lblRank.Enabled = false;
                            lblRank1.Enabled = false;
                            lblrank2.Enabled = false;
                            txtrankfrom.Enabled = false;
                            txtrankto.Enabled = false;

                            cmbsubject.Enabled = true;
                            lblSubject.Enabled = true;
                            break;
                        // Anusuchi reports and FA evaluation: rank range off; subject and the
                        // subject-teacher box on. Crshowreport passes the teacher text for every
                        // report here except FA evaluation.
                        case (int)enuExamwise.enuAnusuchi1:
                        case (int)enuExamwise.enuAnusuchi2:
                        case (int)enuExamwise.enuAnusuchi7:
                        case (int)enuExamwise.enuAnusuchi2A:
                        case (int)enuExamwise.enuAnusuchiOnlineEntery:
                        case (int)enuExamwise.enuSCEStudentFAEvaluation:
                            lblRank.Enabled = false;
                            lblRank1.Enabled = false;
                            lblrank2.Enabled = false;
                            txtrankfrom.Enabled = false;
                            txtrankto.Enabled = false;

                            cmbsubject.Enabled = true;
                            lblSubject.Enabled = true;

                            txtsubteacher.Enabled = true;
                            break;
                        // Student-wise result reports: status, page break, rank range and subject
                        // are switched off; their formulas in btnok_Click use neither subject nor
                        // status.
                        case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail:
                        case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetail:
                        case (int)enuExamwise.enuSCEFinalResultinGrade:
                        case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetailPage1:
                        case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetailPage2:
                        case (int)enuExamwise.enuSCEStudentwiseTermResultInDetailPhoto:
                        case (int)enuExamwise.enuSCEStudentwiseFinalResultinDetailPhoto:
                        case (int)enuExamwise.enuAnusuchi8_2:
                        case (int)enuExamwise.enuAnusuchi5:
                        case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail10:
                        case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail10FASA:
                            lblStatus.Enabled = false;
                            cmbstatus.Enabled = false;
                            chkPageBreak.Enabled = false;

                            lblRank.Enabled = false;
                            lblRank1.Enabled = false;
                            lblrank2.Enabled = false;
                            txtrankfrom.Enabled = false;
                            txtrankto.Enabled = false;

                            lblSubject.Enabled = false;
                            cmbsubject.Enabled = false;
                            break;
                        // Indicator reports: status, page break, rank and mark range off,
                        // subject-teacher box on. The subject combo stays enabled because these
                        // reports require a subject or activity.
                        case (int)enuExamwise.enuSCESubjectwiseTernIndicators:
                        case (int)enuExamwise.enuSCEActivityWiseTermIndicator:
                        case (int)enuExamwise.enuAnusuchiDrawingSubject:
                        case (int)enuExamwise.enuActivityIndicator:
                            lblStatus.Enabled = false;
                            cmbstatus.Enabled = false;
                            chkPageBreak.Enabled = false;

                            lblRank.Enabled = false;
                            lblRank1.Enabled = false;
                            lblrank2.Enabled = false;
                            txtrankfrom.Enabled = false;
                            txtrankto.Enabled = false;

                            lblMark.Enabled = false;
                            txtmarkfrom.Enabled = false;
                            txtmarkto.Enabled = false;

                            txtsubteacher.Enabled = true;
                            break;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Produces the chosen report. Checks run in order: report, department, then the six range
        /// boxes. Only after that are the cursor set to wait and btnok disabled. Each report case
        /// then adds its own required-selection checks before preparing data and opening the
        /// viewer.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet rsConfig = new DataSet();
                DataSet ds1 = new DataSet();

                // Index 0 is the blank item and -1 means nothing is chosen; both stop here.
                if (cmbreport.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Report !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbreport.Focus();
                    return;
                }

                if (cmbdept.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbdept.Focus();
                    return;
                }

                // All six range boxes are checked, including ones the current report has disabled.
                // An empty box passes. Otherwise the text must parse as an invariant-culture
                // decimal with an optional point and surrounding spaces: "12.5" and " 40 " pass,
                // while "-3", "1,000" and "5e2" fail.
                foreach (TextBox numberBox in new TextBox[] { txtmarkfrom, txtmarkto, txtrollnofrom, txtrollnoto, txtrankfrom, txtrankto })
                {
                    if (!IsNumberOrEmpty(numberBox))
                    {
                        MessageBox.Show("Enter A Valid Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        numberBox.Focus();
                        return;
                    }
                }

                string sFormula = "";
                string pkReportPath = "";
                ds = new DataSet();

                // When ModMain.gVarDeptSelection is 3, the chosen department id is stored in the
                // registry under the application's product name with the key "cmbdept".
                if (ModMain.gVarDeptSelection == 3)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "cmbdept", cmbdept.SelectedValue);
                }

                // From here the button stays disabled until the Activated handler re-enables it,
                // which happens whenever the form is activated again.
                Cursor.Current = Cursors.WaitCursor;
                btnok.Enabled = false;

                // One case per group of reports, each repeating its own required-selection checks.
                // A report number with no case does nothing after the cursor change.
                switch (CommonObj.checknullint(cmbreport.SelectedValue.ToString()))
                {
                    case (int)enuExamwise.enuCheckListForMarkEntryOMR:
                    case (int)enuExamwise.enuOMRAnsKeyAnalysis:
                    case (int)enuExamwise.enuCheckListForMarkEntryOMRStudentWise:
                        // OMR reports need a standard, division and exam. Whether a subject is
                        // required depends on the exam's combineomr setting, read below.
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbstandard.Focus();
                            return;
                        }

                        if (cmbdivision.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbdivision.Focus();
                            return;
                        }

                        if (cmbexam.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbexam.Focus();
                            return;
                        }
                        bool blncombineomr = false;
                        ds = new DataSet();
                        // combineomr comes from markSetting for this standard and exam; when it
                        // reads 1, the subject is not required.
                        SSQL = "select distinct combineomr from marksetting where stdid = " + cmbstandard.SelectedValue + " and examid = " + cmbexam.SelectedValue;
                        ds = DbConnectObj.GetDataSet(SSQL);
                        // All remaining OMR work, including opening the report, sits inside this
                        // check. When the check fails, no report opens and no message is shown.
                        if (CommonObj.Checknullds(ds))
                        {
                            // Only a flag value of 1 in the first returned row counts as combined
                            // OMR.
                            if (CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0][0], true, "").ToString()) == 1)
                            {
                                blncombineomr = true;
                            }
                            // The student-wise OMR report never asks for a subject; the other two
                            // do unless the OMR is combined.
                            if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) != (int)enuExamwise.enuCheckListForMarkEntryOMRStudentWise)
                            {
                                if (cmbsubject.SelectedIndex <= 0 && blncombineomr == false)
                                {
                                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    cmbsubject.Focus();
                                    return;
                                }
                            }

                            // Answer-key analysis rebuilds the OMRAnsKeyAnalysis table for the
                            // chosen exam, subject, standard and division before the report reads
                            // it.
                            if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuOMRAnsKeyAnalysis)
                            {
                                OMRKeyAnalisys(CommonObj.checknullint(cmbexam.SelectedValue.ToString()), CommonObj.checknullint(cmbsubject.SelectedValue.ToString()), CommonObj.checknullint(cmbstandard.SelectedValue.ToString()), CommonObj.checknullint(cmbdivision.SelectedValue.ToString()));
                                // Report paths are built as gStrReportPath, then "Report" followed
                                // by Common.getversion(), then a folder named by the upper-cased
                                // Lng cache value, then the file name; Lng "eng" gives the folder
                                // "ENG". The same pattern is used for every report path in this
                                // method.
                                pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "Exam_AnsKeyAnalysisOMR.rpt";
                            }
                            else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuCheckListForMarkEntryOMR)
                            {
                                pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_CheckListOMR.rpt";
                            }
                            else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuCheckListForMarkEntryOMRStudentWise)
                            {
                                pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_OMR_Result.rpt";
                            }

                            // Formulas start with "1=1" so every later clause can be appended as "
                            // and ...", whether or not any filter precedes it.
                            sFormula = "1=1";
                            // The analysis report filters its table on exam and standard.
                            if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuOMRAnsKeyAnalysis)
                            {
                                sFormula = sFormula + " and {OMRAnsKeyAnalysis.examId} = " + cmbexam.SelectedValue;
                                if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuCheckListForMarkEntryOMR && (blncombineomr = false))
                                {
                                    sFormula = sFormula + " and {OMRAnsKeyAnalysis.subId} = " + cmbsubject.SelectedValue;
                                }
                                sFormula = sFormula + " and {OMRAnsKeyAnalysis.stdId} = " + cmbstandard.SelectedValue;
                            }
                            else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuCheckListForMarkEntryOMR ||
                                CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuCheckListForMarkEntryOMRStudentWise)
                            {
                                // Active-status index 1 keeps active students, 2 keeps inactive
                                // students who have not left, 3 keeps those marked as left, and 0
                                // adds nothing. The same mapping is repeated in the other cases
                                // that build a formula.
                                if (cmbactivestatus.SelectedIndex == 1)
                                {
                                    sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
                                }
                                else if (cmbactivestatus.SelectedIndex == 2)
                                {
                                    sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                                }
                                else if (cmbactivestatus.SelectedIndex == 3)
                                {
                                    sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
                                }


                                // When the exam's OMR is not combined, the plain OMR checklist is
                                // narrowed to the chosen subject, department, division and exam on
                                // OMRScanHistory and student.
                                if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuCheckListForMarkEntryOMR && (blncombineomr == false))
                                {
                                    sFormula = sFormula + " and {OMRScanHistory.subId} = " + cmbsubject.SelectedValue;
                                    sFormula = sFormula + " and {OMRScanHistory.deptId} = " + cmbdept.SelectedValue;
                                    sFormula = sFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                                    sFormula = sFormula + " and {OMRScanHistory.examId} = " + cmbexam.SelectedValue;

                                    if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) != (int)enuExamwise.enuCheckListForMarkEntryOMRStudentWise && (blncombineomr = false))
                                    {
                                        sFormula = sFormula + " and {OMRScanHistory.subId} = " + cmbsubject.SelectedValue;
                                        sFormula = sFormula + " and {OMRScanHistory.stdId} = " + cmbstandard.SelectedValue;

                                        if (txtmarkfrom.Text != "")
                                        {
                                            sFormula = sFormula + " and {OMRScanHistory.MarkasperOMR} >= " + txtmarkfrom.Text;
                                        }
                                        if (txtmarkto.Text != "")
                                        {
                                            sFormula = sFormula + " and {OMRScanHistory.MarkasperOMR} <= " + txtmarkto.Text;
                                        }
                                        if (txtrollnofrom.Text != "")
                                        {
                                            sFormula = sFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                                        }
                                        if (txtrollnoto.Text != "")
                                        {
                                            sFormula = sFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                                        }
                                        if (cmbstudent.SelectedIndex > 0)
                                        {
                                            sFormula = sFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                                        }

                                        DbConnectObj.GetDataSet("Delete From MarkEntry Where Stdid=" + cmbdivision.SelectedValue + " And ExamId =" + cmbexam.SelectedValue + " and Present=0");
                                    }
                                }
                            }
                                // Shown for all three OMR reports once the formula is complete.
                                Crshowreport(pkReportPath, sFormula);

                        }
                        break;
                    // Final-result family: standard, division and exam are required, and photo
                    // rows are written first when With Photo is checked.
                    case (int)enuExamwise.enuSCEStudentwiseFinalResultinDetailPhoto:
                    case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetail:
                    case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetailPage1:
                    case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetailPage2:
                    case (int)enuExamwise.enuAnusuchi5:
                    case (int)enuExamwise.enuAnusuchi8_2:
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbstandard.Focus();
                            return;
                        }

                        if (cmbdivision.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbdivision.Focus();
                            return;
                        }

                        if (cmbexam.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbexam.Focus();
                            return;
                        }

                        // UpdatePhoto refills this user's studentTemp rows with photo bytes; only
                        // the photo variant filters on studentTemp below.
                        if (chkwithphoto.Checked == true)
                        {
                            UpdatePhoto();
                        }

                        // SCE_Mark_Update copies term marks into the resultEntry FA and SA columns
                        // before each detailed final report reads them.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseFinalResultInDetail)
                        {
                            SCE_Mark_Update();
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_StudentwiseFinalResultInDetail.rpt";
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseFinalResultInDetailPage1)
                        {
                            SCE_Mark_Update();
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_StudentwiseFinalResultInDetailPage1.rpt";
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseFinalResultInDetailPage2)
                        {
                            SCE_Mark_Update();
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_StudentwiseFinalResultInDetailPage2.rpt";
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseFinalResultinDetailPhoto)
                        {
                            SCE_Mark_Update();
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_StudentwiseFinalResultInDetail_Photo.rpt";
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi8_2)
                        {
                            // Anusuchi8_2 rebuilds ExamAnusuchi1 from indicator evaluations,
                            // rebuilds this user's studentTemp attendance rows, then updates
                            // resultEntry marks. PresenceCalculation starts by deleting this
                            // user's studentTemp rows, so any photo rows UpdatePhoto wrote above
                            // are removed at this point.
                            Anusuchi8_3();
                            PresenceCalculation();
                            SCE_Mark_Update();
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_Anusuchi8_2.rpt";
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi5)
                        {
                            // Anusuchi5 runs no preparation and reads the tables as they are.
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_Anusuchi5.rpt";
                        }



                        sFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department, division and result are always applied; the remaining
                        // clauses are optional.
                        sFormula = sFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        sFormula = sFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        sFormula = sFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;

                        if (txtrollnofrom.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        // In these reports the mark range filters finalResult.percentile.
                        if (txtmarkfrom.Text != "")
                        {
                            sFormula = sFormula + " and {finalResult.percentile} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            sFormula = sFormula + " and {finalResult.percentile} <= " + txtmarkto.Text;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            sFormula = sFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        // Photo variant: only studentTemp rows added under the current user code
                        // are joined, so rows from another user's run do not appear.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseFinalResultinDetailPhoto)
                        {
                            sFormula = sFormula + " and {studentTemp.addUser} = " + AppGlobel.Cache["UserCode"].ToString();
                        }

                        Crshowreport(pkReportPath, sFormula);
                        break;
                    case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail:
                    case (int)enuExamwise.enuSCEStudentwiseTermResultInDetailPhoto:
                    case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail10:
                    case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail10FASA:
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbstandard.Focus();
                            return;
                        }

                        if (cmbdivision.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbdivision.Focus();
                            return;
                        }

                        if (cmbexam.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbexam.Focus();
                            return;
                        }

                        // Term results always refresh the resultEntry FA and SA columns first. The
                        // two "10" variants also rebuild ExamAnusuchi1 through Anusuchi8_3.
                        SCE_Mark_Update();

                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseTermResultInDetail10FASA || CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseTermResultInDetail10)
                        {
                            Anusuchi8_3();
                        }

                        if (chkwithphoto.Checked == true)
                        {
                            UpdatePhoto();
                        }

                        // The photo variant and the two "10" variants have their own files; the
                        // plain term report takes the last branch.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseTermResultInDetailPhoto)
                        {
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_StudentwiseTermResultInDetail_Photo.rpt";
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseTermResultInDetail10)
                        {
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_StudentwiseTermResultInDetail_10.rpt";
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseTermResultInDetail10FASA)
                        {
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_StudentwiseTermResultInDetail_10FASA.rpt";
                        }
                        else
                        {
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_StudentwiseTermResultInDetail.rpt";
                        }
                        sFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        sFormula = sFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        sFormula = sFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        sFormula = sFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;

                        if (txtrollnofrom.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        if (txtmarkfrom.Text != "")
                        {
                            sFormula = sFormula + " and {finalResult.percentile} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            sFormula = sFormula + " and {finalResult.percentile} <= " + txtmarkto.Text;
                        }

                        if (cmbstudent.SelectedIndex > 0)
                        {
                            sFormula = sFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        // Same current-user restriction on studentTemp as in the final-result
                        // photo report.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentwiseTermResultInDetailPhoto)
                        {
                            sFormula = sFormula + " and {studentTemp.addUser} = " + AppGlobel.Cache["UserCode"].ToString();
                        }

                        Crshowreport(pkReportPath, sFormula);
                        break;

                    // Indicator reports for one subject: the subject is required in addition to
                    // standard, division and exam.
                    case (int)enuExamwise.enuSCESubjectwiseTernIndicators:
                    case (int)enuExamwise.enuAnusuchiDrawingSubject:
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbstandard.Focus();
                            return;
                        }

                        if (cmbdivision.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbdivision.Focus();
                            return;
                        }

                        if (cmbexam.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbexam.Focus();
                            return;
                        }

                        if (cmbsubject.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbsubject.Focus();
                            return;
                        }

                        // Only the drawing-subject report refreshes resultEntry marks first; its
                        // file is the practical-subject indicator report.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchiDrawingSubject)
                        {
                            SCE_Mark_Update();
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_PracticalSubjectTermIndicators.rpt";
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCESubjectwiseTernIndicators)
                        {
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_SubjectwiseTermIndicators.rpt";
                        }

                        sFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        sFormula = sFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        sFormula = sFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        sFormula = sFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;
                        // Rows are limited to the chosen subject, with Include = 0 and Choice = 1
                        // on ResultEntry. No mark range is applied here, which matches the mark
                        // boxes being disabled for these reports.
                        sFormula = sFormula + " and {ResultEntry.subId} = " + cmbsubject.SelectedValue;
                        sFormula = sFormula + " and {ResultEntry.Include} = 0 ";
                        sFormula = sFormula + " and {ResultEntry.Choice} = 1 ";

                        if (txtrollnofrom.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }


                        if (cmbstudent.SelectedIndex > 0)
                        {
                            sFormula = sFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        Crshowreport(pkReportPath, sFormula);
                        break;
                    // Subject-wise result and Anusuchi reports. The subject is required for all of
                    // them except online entry.
                    case (int)enuExamwise.enuSCESubjectwiseResult:
                    case (int)enuExamwise.enuSCEAnusuchi14:
                    case (int)enuExamwise.enuAnusuchi1:
                    case (int)enuExamwise.enuAnusuchi2:
                    case (int)enuExamwise.enuAnusuchi7:
                    case (int)enuExamwise.enuAnusuchi2A:
                    case (int)enuExamwise.enuAnusuchiOnlineEntery:
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbstandard.Focus();
                            return;
                        }

                        if (cmbdivision.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbdivision.Focus();
                            return;
                        }

                        if (cmbexam.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbexam.Focus();
                            return;
                        }


                        if (cmbsubject.SelectedIndex <= 0 && CommonObj.checknullint(cmbreport.SelectedValue.ToString()) != (int)enuExamwise.enuAnusuchiOnlineEntery)
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbsubject.Focus();
                            return;
                        }
                        // Online entry copies merged-result marks into the ResultEntry ExtraExam
                        // columns, then updates the FA and SA columns, and starts a "1=1" formula
                        // that is extended below.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchiOnlineEntery)
                        {
                            Result_Merge_Calculation();
                            SCE_Mark_Update();
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_OnlineEntery.rpt";
                            sFormula = "1=1";
                        }

                        // The subject-wise result report and Anusuchi2 start a "1=1" formula after
                        // refreshing marks. Anusuchi14, Anusuchi1 and Anusuchi2A start from the
                        // empty formula set earlier; the clauses appended to it below are
                        // discarded when those cases reset it to empty.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCESubjectwiseResult)
                        {
                            SCE_Mark_Update();
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_SubjectwiseResult.rpt";
                            sFormula = "1=1";
                        }
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi2)
                        {
                            SCE_Mark_Update();
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_Anusuchi2.rpt";
                            sFormula = "1=1";
                        }
                        // Anusuchi7 runs Result_Merge_Calculation, which writes marks only when
                        // the report is online entry, so here it reads the merge setup without
                        // changing resultEntry.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi7)
                        {
                            Result_Merge_Calculation();
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_Anusuchi7.rpt";
                            sFormula = "1=1";
                        }
                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Online entry is not narrowed to a subject.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) != (int)enuExamwise.enuAnusuchiOnlineEntery)
                        {
                            sFormula = sFormula + " and {resultEntry.subId} = " + cmbsubject.SelectedValue;
                        }

                        sFormula = sFormula + " and {resultEntry.deptId} = " + cmbdept.SelectedValue;
                        sFormula = sFormula + " and {resultEntry.resultId} = " + cmbexam.SelectedValue;

                        // Filters on the division when one is chosen, otherwise on the whole
                        // standard.
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            sFormula = sFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        }
                        else
                        {
                            sFormula = sFormula + " and {student.STDId} = " + cmbstandard.SelectedValue;
                        }

                        // Anusuchi2 keeps every resultEntry row regardless of CHOICE; the other
                        // reports keep only CHOICE = 1.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) != (int)enuExamwise.enuAnusuchi2)
                        {
                            sFormula = sFormula + " and {resultEntry.CHOICE} = 1 ";
                        }

                        if (txtrollnofrom.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        // Anusuchi14 opens with no record selection from this form.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEAnusuchi14)
                        {
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_Anusuchi14.rpt";
                            sFormula = "";
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi1)
                        {
                            // Anusuchi1 first rebuilds ExamAnusuchi1 for the standard, exam,
                            // division and subject, passing the roll bounds as raw text. It then
                            // opens with no selection formula, so the report shows what that table
                            // now holds.
                            ExamAnusuchi1(CommonObj.checknullint(cmbstandard.SelectedValue.ToString()), CommonObj.checknullint(cmbexam.SelectedValue.ToString()), CommonObj.checknullint(cmbdivision.SelectedValue.ToString()), CommonObj.checknullint(cmbsubject.SelectedValue.ToString()), (txtrollnofrom.Text), txtrollnoto.Text);

                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_Anusuchi1.rpt";
                            sFormula = "";
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi2A)
                        {
                            // Anusuchi2A uses the same ExamAnusuchi1 build as Anusuchi1, with a
                            // different report file.
                            ExamAnusuchi1(CommonObj.checknullint(cmbstandard.SelectedValue.ToString()), CommonObj.checknullint(cmbexam.SelectedValue.ToString()), CommonObj.checknullint(cmbdivision.SelectedValue.ToString()), CommonObj.checknullint(cmbsubject.SelectedValue.ToString()), (txtrollnofrom.Text), txtrollnoto.Text);
                            pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_Anusuchi2A.rpt";
                            sFormula = "";
                        }
                        // One call covers every report of this group, using the path and formula
                        // chosen above.
                        Crshowreport(pkReportPath, sFormula);
                        break;
                    // Optional-subject result: the only case in this switch that applies the
                    // result-status filter, and its mark range compares resultEntry.obtain.
                    case (int)enuExamwise.enuSCESubjectWiseResultOptoinalSubject:
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbstandard.Focus();
                            return;
                        }

                        if (cmbdivision.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbdivision.Focus();
                            return;
                        }

                        if (cmbexam.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbexam.Focus();
                            return;
                        }

                        if (cmbsubject.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbsubject.Focus();
                            return;
                        }

                        // Marks are refreshed before the optional-subject report reads
                        // resultEntry.
                        SCE_Mark_Update();
                        pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_SubjectWiseResultOptionalSubject.rpt";

                        sFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        sFormula = sFormula + " and {resultEntry.deptId} = " + cmbdept.SelectedValue;
                        sFormula = sFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        sFormula = sFormula + " and {resultEntry.resultId} = " + cmbexam.SelectedValue;
                        sFormula = sFormula + " and {resultEntry.subId} = " + cmbsubject.SelectedValue;
                        sFormula = sFormula + " and {ResultEntry.Include} = 0 ";
                        sFormula = sFormula + " and {ResultEntry.Choice} = 1 ";

                        // The status text is matched with like. Single quotes are doubled so the
                        // text stays one string literal inside the formula.
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            sFormula = sFormula + " and {finalResult.status} like '" + cmbstatus.Text.Trim().Replace("'", "''") + "'";
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            sFormula = sFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        if (txtmarkfrom.Text != "")
                        {
                            sFormula = sFormula + " and {resultEntry.obtain} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            sFormula = sFormula + " and {resultEntry.obtain} <= " + txtmarkto.Text;
                        }
                        if (txtrollnofrom.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }
                        Crshowreport(pkReportPath, sFormula);
                        break;
                    // Activity reports: the subject combo holds activity ids here, loaded by
                    // cmbstandard_SelectedIndexChanged.
                    case (int)enuExamwise.enuSCEActivityWiseTermIndicator:
                    case (int)enuExamwise.enuActivityIndicator:
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbstandard.Focus();
                            return;
                        }

                        if (cmbdivision.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbdivision.Focus();
                            return;
                        }

                        if (cmbexam.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbexam.Focus();
                            return;
                        }

                        if (cmbsubject.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbsubject.Focus();
                            return;
                        }

                        // The activity type is found by the activity's name and board, not by its
                        // id, and only the first returned row is used. Two activities with the
                        // same name on one board therefore resolve to whichever row comes first.
                        SSQL = "select A.ActivityTypeId,t.codeno as codeno,t.cDesc from mstActivity a,mstActivityType t where " +
                          " a.boardId=" + ModMain.gBoard + "  and t.id = a.activityTypeid  and a.cDesc='" + cmbsubject.Text.Replace("'", "''") + "'";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        // With no matching activity, nothing is shown and no message appears.
                        if (ds.Tables[0].Rows.Count > 0)
                        {

                            sFormula = "1=1";
                            if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEActivityWiseTermIndicator)
                            {
                                // The activity-type code picks the report file: 1 or 4 the
                                // physical-activity report, 2 or 5 the social-activity report, 3
                                // or 6 the characteristic report. Any other code leaves
                                // pkReportPath empty.
                                if (ds.Tables[0].Rows[0]["codeno"].ToString() == "1"
                                    || ds.Tables[0].Rows[0]["codeno"].ToString() == "4")
                                {
                                    pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_subPhysicalActivitywiseTermIndicator.rpt";
                                }
                                else if (ds.Tables[0].Rows[0]["codeno"].ToString() == "2"
                                   || ds.Tables[0].Rows[0]["codeno"].ToString() == "5")
                                {
                                    pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_subSocialActivitywiseTermIndicator.rpt";
                                }
                                else if (ds.Tables[0].Rows[0]["codeno"].ToString() == "3"
                                  || ds.Tables[0].Rows[0]["codeno"].ToString() == "6")
                                {
                                    pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_subCharacteristicActivitywiseTermIndicator.rpt";
                                }
                            }
                            else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuActivityIndicator)
                            {
                                // The general activity report filters by the type's code instead
                                // of using a separate file per type.
                                pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_ActivitywiseTermIndicator.rpt";
                                sFormula = sFormula + " and {mstActivityType.Codeno} = " + ds.Tables[0].Rows[0]["codeno"].ToString();
                            }

                            if (cmbactivestatus.SelectedIndex == 1)
                            {
                                sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
                            }
                            else if (cmbactivestatus.SelectedIndex == 2)
                            {
                                sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                            }
                            else if (cmbactivestatus.SelectedIndex == 3)
                            {
                                sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
                            }

                            sFormula = sFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                            sFormula = sFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                            sFormula = sFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;
                            // ResultIndicator rows are matched on the selected activity id.
                            sFormula = sFormula + " and {ResultIndicator.ActivityID} = " + cmbsubject.SelectedValue;

                            if (txtrollnofrom.Text != "")
                            {
                                sFormula = sFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                            }
                            if (txtrollnoto.Text != "")
                            {
                                sFormula = sFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                            }


                            if (cmbstudent.SelectedIndex > 0)
                            {
                                sFormula = sFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                            }
                            Crshowreport(pkReportPath, sFormula);
                        }
                        break;
                    // Grade report: standard, division and exam are required. modExam first
                    // recalculates subject-wise and optional-subject grade counts for that
                    // standard, exam and division, and the report opens with no selection formula.
                    case (int)enuExamwise.enuSCEFinalResultinGrade:
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbstandard.Focus();
                            return;
                        }

                        if (cmbdivision.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbdivision.Focus();
                            return;
                        }

                        if (cmbexam.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbexam.Focus();
                            return;
                        }

                        modExam.SujectwiseGradeCount(CommonObj.checknullint(cmbstandard.SelectedValue.ToString()), CommonObj.checknullint(cmbexam.SelectedValue.ToString()), CommonObj.checknullint(cmbdivision.SelectedValue.ToString()));
                        modExam.OptionalSujectwiseGradeCount(CommonObj.checknullint(cmbstandard.SelectedValue.ToString()), CommonObj.checknullint(cmbexam.SelectedValue.ToString()), CommonObj.checknullint(cmbdivision.SelectedValue.ToString()));

                        pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_FinalResultInGrade.rpt";
                        Crshowreport(pkReportPath, "");
                        break;
                    // FA evaluation opens through CrshowreportFormula, which also passes the
                    // exam's display text and the Examgr formula field.
                    case (int)enuExamwise.enuSCEStudentFAEvaluation:
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbstandard.Focus();
                            return;
                        }

                        if (cmbdivision.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbdivision.Focus();
                            return;
                        }

                        if (cmbexam.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbexam.Focus();
                            return;
                        }

                        if (cmbsubject.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmbsubject.Focus();
                            return;
                        }

                        // FA evaluation uses the Anusuchi6 report file.
                        pkReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "EXAM_SCE_Anusuchi6.rpt";
                        sFormula = "1=1";
                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        sFormula = sFormula + " and {markEntry.deptId} = " + cmbdept.SelectedValue;
                        sFormula = sFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        // The exam filter goes through ExamMerge.MainexamId, so it selects marks
                        // of the exams merged under the chosen main exam.
                        sFormula = sFormula + " and {ExamMerge.MainexamId} =  " + cmbexam.SelectedValue;
                        sFormula = sFormula + " and {markEntry.subId} = " + cmbsubject.SelectedValue;

                        if (txtmarkfrom.Text != "")
                        {
                            sFormula = sFormula + " and {markEntry.obtain} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            sFormula = sFormula + " and {markEntry.obtain} <= " + txtmarkto.Text;
                        }

                        if (txtrollnofrom.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            sFormula = sFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        if (cmbstudent.SelectedIndex > 0)
                        {
                            sFormula = sFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        CrshowreportFormula(pkReportPath, sFormula);
                        break;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }
        /// <summary>
        /// True for an empty box, or for text that parses as a decimal under the invariant culture
        /// with only a decimal point and leading or trailing spaces allowed. Signs, thousands
        /// separators and exponents fail: "-1" and "1,5" are rejected, "7.25" is accepted.
        /// </summary>
        private bool IsNumberOrEmpty(TextBox box)
        {
            decimal value;
            return box.Text == "" || decimal.TryParse(box.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// VB-style Mid with a 1-based start, so Mid("ABCDE", 2, 3) returns "BCD". Substring throws
        /// ArgumentOutOfRangeException when start is below 1 or when start - 1 + length runs past
        /// the end.
        /// </summary>
        public string Mid(string text, int start, int length)
        {
            string result = text.Substring(start - 1, length);
            return result;
        }

        /// <summary>
        /// The path box and Browse button are visible only while Generate PDF is checked.
        /// </summary>
        private void chkGeneratepdf_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGeneratepdf.Checked == true)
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

        /// <summary>
        /// Puts the chosen folder in txtpath; cancelling the dialog leaves the box as it was.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string folderName = folderBrowserDialog1.SelectedPath;
                txtpath.Text = folderName;

            }
        }

        /// <summary>
        /// Copies each student's term-exam marks into the FA and SA columns of resultEntry for the
        /// selected result, standard and department. For every resultEntry row in scope and every
        /// exam weighted into the result, it reads the student's markEntry for that exam and
        /// subject, then writes obtain and maximum into the column pair chosen by mstExam.codeNo.
        /// The work is one SELECT and up to one UPDATE per row and exam, so it grows with students
        /// × subjects × weighted exams.
        /// </summary>
        private void SCE_Mark_Update()
        {
            try
            {
                DataSet WeightageDs = new DataSet();
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();

                // Weighted exams of the selected result for this department and standard; each
                // examId is visited once per resultEntry row.
                SSQL = " select resultweightId, examId from resultWeightage " +
                            " where resultId = " + cmbexam.SelectedValue +
                            " and deptId = " + cmbdept.SelectedValue +
                            " and stdId = " + cmbstandard.SelectedValue;
                WeightageDs = DbConnectObj.GetDataSet(SSQL);
                string sWhere = "";

                // resultEntry rows in scope: the chosen student if any, the division's students if
                // any, with the roll bounds applied through student subqueries.
                SSQL = "select resultEntry.* from resultEntry " +
                    " WHERE stdId = " + cmbstandard.SelectedValue +
                    " and resultId = " + cmbexam.SelectedValue +
                    " and deptId = " + cmbdept.SelectedValue;
                if (cmbstudent.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and resultEntry.sid = " + cmbstudent.SelectedValue;
                }
                if (cmbdivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and resultEntry.Sid in (select sid from student where divid=" + cmbdivision.SelectedValue + ")";
                }

                if (txtrollnofrom.Text != "")
                {
                    SSQL = SSQL + " and resultentry.sid in (select sid from student where rollno>=" + txtrollnofrom.Text + ")";
                }
                if (txtrollnoto.Text != "")
                {
                    SSQL = SSQL + " and resultentry.sid in (select sid from student where rollno<=" + txtrollnoto.Text + ")";
                }

                ds = DbConnectObj.GetDataSet(SSQL);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        foreach (DataRow dr1 in WeightageDs.Tables[0].Rows)
                        {
                            // Marks for one student, subject and exam; codeNo comes from mstExam
                            // and decides the target columns.
                            SSQL = "  select codeNo, examId , obtain,maxiMark from markEntry,mstExam " +
                                " where markEntry.examId = mstExam.id " +
                                " and examId = " + dr1["examId"].ToString() +
                                " and stdId = " + cmbstandard.SelectedValue +
                                " and subId = " + dr["subid"].ToString() +
                                " and deptId = " + cmbdept.SelectedValue +
                                " AND sid = " + dr["sid"].ToString();

                            ds1 = DbConnectObj.GetDataSet(SSQL);
                            // sWhere pins the UPDATE to the same result, standard, subject,
                            // department and student as the row being processed.
                            sWhere = " where   resultEntry.resultid = " + cmbexam.SelectedValue +
                                " and stdId = " + cmbstandard.SelectedValue +
                                " and subId = " + dr["subid"].ToString() +
                                " and deptId = " + cmbdept.SelectedValue +
                                " AND sid = " + dr["sid"].ToString();

                            // Only the first markEntry row is used. Code 1001 fills FA1, 1002 FA2,
                            // 1003 SA1, 1004 FA3, 1005 FA4 and 1006 SA2, each with its MAX column.
                            // Any other code, or no mark row, leaves resultEntry unchanged.
                            // Example: an exam with code 1003 and obtain 45 of 80 sets SA1 = '45'
                            // and SA1MAX = '80'.
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1001")
                                {
                                    SSQL = "Update resultEntry set FA1 = '" + ds1.Tables[0].Rows[0]["obtain"].ToString() + "'";
                                    SSQL = SSQL + " , FA1MAX = '" + ds1.Tables[0].Rows[0]["maxiMark"].ToString() + "'";
                                    SSQL = SSQL + sWhere;
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1002")
                                {
                                    SSQL = "Update resultEntry set FA2 = '" + ds1.Tables[0].Rows[0]["obtain"].ToString() + "'";
                                    SSQL = SSQL + " , FA2MAX = '" + ds1.Tables[0].Rows[0]["maxiMark"].ToString() + "'";
                                    SSQL = SSQL + sWhere;
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1003")
                                {
                                    SSQL = "Update resultEntry set SA1 = '" + ds1.Tables[0].Rows[0]["obtain"].ToString() + "'";
                                    SSQL = SSQL + " , SA1MAX = '" + ds1.Tables[0].Rows[0]["maxiMark"].ToString() + "'";
                                    SSQL = SSQL + sWhere;
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1004")
                                {
                                    SSQL = "Update resultEntry set FA3 = '" + ds1.Tables[0].Rows[0]["obtain"].ToString() + "'";
                                    SSQL = SSQL + " , FA3MAX = '" + ds1.Tables[0].Rows[0]["maxiMark"].ToString() + "'";
                                    SSQL = SSQL + sWhere;
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1005")
                                {
                                    SSQL = "Update resultEntry set FA4 = '" + ds1.Tables[0].Rows[0]["obtain"].ToString() + "'";
                                    SSQL = SSQL + " , FA4MAX = '" + ds1.Tables[0].Rows[0]["maxiMark"].ToString() + "'";
                                    SSQL = SSQL + sWhere;
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                else if (ds1.Tables[0].Rows[0]["codeNo"].ToString() == "1006")
                                {
                                    SSQL = "Update resultEntry set SA2 = '" + ds1.Tables[0].Rows[0]["obtain"].ToString() + "'";
                                    SSQL = SSQL + " , SA2MAX = '" + ds1.Tables[0].Rows[0]["maxiMark"].ToString() + "'";
                                    SSQL = SSQL + sWhere;
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Rebuilds the current user's studentTemp rows with student photos for the photo report
        /// variants. Students come from the department id in AppGlobel.Cache, narrowed by standard,
        /// division, student and roll bounds when those are set. Each student gets a row with its
        /// sid, the user code and the bytes of its photo file.
        /// </summary>
        private void UpdatePhoto()
        {
            try
            {
                // Deleting by addUser first keeps rows from an earlier run by the same user out of
                // the report.
                DbConnectObj.GetDataSet("delete studentTemp fROM studentTemp where addUser = " + AppGlobel.Cache["UserCode"].ToString());

                DataSet ds = new DataSet();
                SSQL = "select sid ,photoPath from student where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.stdId = " + cmbstandard.SelectedValue;
                }
                if (cmbdivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.divId = " + cmbdivision.SelectedValue;
                }
                if (cmbstudent.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.SID = " + cmbstudent.SelectedValue;
                }

                if (txtrollnofrom.Text != "")
                {
                    SSQL = SSQL + " and student.rollNo >= " + txtrollnofrom.Text;
                }
                if (txtrollnoto.Text != "")
                {
                    SSQL = SSQL + " and student.rollNo <= " + txtrollnoto.Text;
                }
                ds = DbConnectObj.GetDataSet(SSQL);

                string strfile;
                DataSet rsTemp = new DataSet();
                // The condition 1 = 0 returns no rows but gives an empty table with the sId,
                // studentPhoto and addUser columns to fill.
                SSQL = "select sId,studentPhoto,addUser FROM studentTemp where 1 = 0";
                rsTemp = DbConnectObj.GetDataSet(SSQL);


                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    rsTemp.Tables[0].Rows.Add();
                    rsTemp.Tables[0].Rows[0]["SID"] = dr["SID"].ToString();
                    rsTemp.Tables[0].Rows[0]["adduser"] = AppGlobel.Cache["UserCode"].ToString();
                    // A blank PhotoPath falls back to NoImage.JPEG in the application base
                    // directory.
                    if (VbFunction.CheckNull(dr["PHOTOPATH"],false,"").ToString() != "")
                    {
                        strfile = dr["PHOTOPATH"].ToString();
                    }
                    else
                    {
                        strfile = AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                    }

                    // When the file does not exist, the photo column is left unset and the row is
                    // still inserted.
                    if (System.IO.File.Exists(strfile))
                        rsTemp.Tables[0].Rows[0]["studentPhoto"] = System.IO.File.ReadAllBytes(strfile);
                    rsTemp.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(rsTemp, "studentTemp");
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Builds per-question answer statistics for one exam, subject, standard and division. For
        /// every OMR scan of the division's students, it compares each scanned answer with the key
        /// at the same position. It counts correct answers, wrong answers, answers scanned as blank
        /// or "0", and answers scanned as "M" per question. It then replaces the whole
        /// OMRAnsKeyAnalysis table with one row per question number from 0 to the highest.
        /// </summary>
        private void OMRKeyAnalisys(int PEXAMID, int PSUBID, int PSTDID, int PDIVID)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet rsAnsKeyAnalysis = new DataSet();
                int[] TrueAns = new int[0];
                int[] FalseAns = new int[0];
                int[] NAAns = new int[0];
                int[] MAAns = new int[0];
                int iRowCount = 0, iNoOfQuestion = 0, iRow = 0;

                // The highest Questionno in OMRPaperSetting for the exam sizes the four counter
                // arrays. They have one extra slot so the 1-based position can be used directly as
                // the index, which leaves slot 0 at zero.
                ds = DbConnectObj.GetDataSet("select MAX(Questionno) from OMRPaperSetting where examid =" + PEXAMID);
                iNoOfQuestion = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                TrueAns = new int[iNoOfQuestion + 1];
                FalseAns = new int[iNoOfQuestion + 1];
                NAAns = new int[iNoOfQuestion + 1];
                MAAns = new int[iNoOfQuestion + 1];

                ds = new DataSet();
                // Scans of the given exam, subject and standard whose students belong to the
                // division and the logged-in department, with student.orderId compared to the
                // cached OrgId.
                SSQL = "select sid,AnsKeyString,AttemptScanString from OMRScanHistory where examId= " + PEXAMID + " and subId =" + PSUBID + " and stdId =" + PSTDID + " and sid in (select sid from Student where divId =" + PDIVID + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and orderId =" + AppGlobel.Cache["OrgId"].ToString() + ")";
                ds = DbConnectObj.GetDataSet(SSQL);

                iRow = 0;
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    // The loop runs for as many positions as the key has characters once dots are
                    // removed. At each step it reads the character at the same 1-based position
                    // from the scan and from the key; a dot read at that position becomes an empty
                    // string.
                    iRowCount = dr1["AnsKeyString"].ToString().Replace(".", "").Length;
                    for (int iDr = 1; iDr <= iRowCount; iDr++)
                    {
                        iRow = iDr;
                        // Mid throws when the scan string is shorter than the position being read,
                        // and a position above the highest question number indexes past the
                        // arrays. Either failure ends the method in the catch before the old
                        // analysis rows are deleted.
                        string s = Mid(dr1["AttemptScanString"].ToString(), iDr, 1).Replace(".", "");
                        string Ser = Mid(dr1["AnsKeyString"].ToString(), iDr, 1).Replace(".", "");

                        // Only positions whose key character is numeric are counted. A scanned
                        // space or "0" counts as not answered, "M" goes to MAAns, a match counts
                        // as true and anything else as false. Example: key "3" with scan "3" adds
                        // one TrueAns, scan "2" adds one FalseAns, and a non-numeric key character
                        // adds to none.
                        if (VbFunction.IsNumeric(Ser))
                        {
                            if (s == " " || s == "0")
                            {
                                NAAns[iRow] = NAAns[iRow] + 1;
                            }
                            else if (s == "M")
                            {
                                MAAns[iRow] = MAAns[iRow] + 1;
                            }
                            else if (s == Ser)
                            {
                                TrueAns[iRow] = TrueAns[iRow] + 1;
                            }
                            else if (s != Ser)
                            {
                                FalseAns[iRow] = FalseAns[iRow] + 1;
                            }
                        }
                    }
                }
                // Every row of OMRAnsKeyAnalysis is deleted, whatever exam it belonged to, so
                // afterwards the table holds only this analysis.
                DbConnectObj.GetDataSet("delete from OMRAnsKeyAnalysis");
                rsAnsKeyAnalysis = new DataSet();
                rsAnsKeyAnalysis = DbConnectObj.GetDataSet("select * from OMRAnsKeyAnalysis");
                // One row per question number from 0 to the maximum; row 0 is written too and
                // carries zero counts.
                for (int i = 0; i <= iNoOfQuestion; i++)
                {
                    rsAnsKeyAnalysis.Tables[0].Rows.Add();
                    rsAnsKeyAnalysis.Tables[0].Rows[0]["ExamId"] = PEXAMID;
                    rsAnsKeyAnalysis.Tables[0].Rows[0]["SubID"] = PSUBID;
                    rsAnsKeyAnalysis.Tables[0].Rows[0]["StdID"] = PSTDID;
                    rsAnsKeyAnalysis.Tables[0].Rows[0]["qurNo"] = i;
                    rsAnsKeyAnalysis.Tables[0].Rows[0]["TrueAns"] = TrueAns[i];
                    rsAnsKeyAnalysis.Tables[0].Rows[0]["FalseAns"] = FalseAns[i];
                    rsAnsKeyAnalysis.Tables[0].Rows[0]["NAAns"] = NAAns[i];
                    rsAnsKeyAnalysis.Tables[0].Rows[0]["MAAns"] = MAAns[i];
                    rsAnsKeyAnalysis.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(rsAnsKeyAnalysis, "OMRAnsKeyAnalysis");
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rebuilds TempResultConsolidate as a grid of marks per student and subject. Each exam
        /// gets a pair of rows, MarksOrder 1 holding the maximum and 2 the obtained mark, with
        /// OrderIndex giving the column. Term-1 exams take columns from 1 with the term total after
        /// them, term-2 exams follow, and a grand total uses 1000 so it sorts last. When neither
        /// term id is set, the result's own weighted exams are laid out with a single total.
        /// </summary>
        private void AllExamConsolidateResult(int ResultID, int divid, int stdid)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet rsSRInternal = new DataSet();
                int iTerm1ResultID = 0;
                int iTerm2ResultID = 0;
                int iSubID = 0;
                int iMarkOrder = 0;
                int iRowCount = 0;
                int iMaxRow = 0;
                int iMaxRow2 = 0;
                DataSet dsMax = new DataSet();
                // The table is emptied completely, for all users, before the rebuild.
                DbConnectObj.GetDataSet("Delete from TempResultConsolidate");

                rsSRInternal = DbConnectObj.GetDataSet("Select * from TempResultConsolidate");
                SSQL = @"Select Term1ResultId,Term2ResultId from ResultSettingDetail Where StdId=" + stdid + " And ResultId=" + ResultID + "";
                ds = new DataSet();
                if (CommonObj.Checknullds(ds))
                {
                    iTerm1ResultID = CommonObj.checknullint(ds.Tables[0].Rows[0]["Term1ResultId"].ToString());
                    iTerm2ResultID = CommonObj.checknullint(ds.Tables[0].Rows[0]["Term2ResultId"].ToString());
                }

                // Term-1 block. iMarkOrder is the count of term-1 weightings plus one, which is
                // the column of the term-1 total; with three weighted exams, the exams take
                // columns 1 to 3 and the total takes column 4.
                if (iTerm1ResultID != 0)
                {
                    dsMax = new DataSet();

                    SSQL = @"select count(1) from ResultWeightage where resultid = " + iTerm1ResultID + " and stdid = " + stdid + @" ";
                    dsMax = DbConnectObj.GetDataSet(SSQL);
                    if (dsMax.Tables[0].Rows.Count > 0)
                    {
                        iMarkOrder = CommonObj.checknullint(VbFunction.CheckNull(dsMax.Tables[0].Rows[0][0], true, "").ToString()) + 1;
                    }

                    iMaxRow = 1;
                    SSQL = @"select RE.FinalResultId,RE.Sid,RE.SubId,MEM.cDesc,ME.MaxiMark,ME.Obtain,RS.Term1ResultId,RS.Term2ResultId,MEM.CodeNo, RE.Obtain As ResultObtain,RE.Maxi,isnull(RE.Term1Obtain,0) AS Term1Obtain,isnull(RE.Term2Obtain,0) AS Term2Obtain,ISNULL(RE.Term1Max,0) AS Term1Max,ISNULL(RE.Term2Max,0) AS Term2Max
from ResultEntry RE
INNER JOIN Student St
ON RE.Sid = St.Sid
INNER JOIN ResultWeightage RW
ON RW.ResultId = RE.ResultId AND RW.StdId = RE.StdId
INNER JOIN MarkEntry ME
ON ME.ExamId = RW.ExamId
And ME.StdId = St.STdId
AND ME.SubId = RE.SubId
AND ME.Sid = St.Sid
INNER JOIN MstSubject MS
ON MS.Id = ME.SubId
INNER JOIN MSTExam MEM
ON MEM.Id = ME.ExamId
Left JOIN ResultSettingDetail RS
ON RS.StdId = RE.StdId
AND RS.ResultId = RE.ResultId
Where ST.DivId = " + divid + " And RE.Resultid = " + iTerm1ResultID;
                    // Optional narrowing by student, roll, percentage, rank and status; each
                    // clause is added only when its control holds a value.
                    if (cmbstudent.SelectedIndex > 0)
                        SSQL = SSQL + " and St.sID = " + cmbstudent.SelectedValue;
                    if (txtrollnofrom.Text != "")
                        SSQL = SSQL + " and St.rollno >= " + txtrollnofrom.Text;
                    if (txtrollnoto.Text != "")
                        SSQL = SSQL + " and St.rollno <= " + txtrollnoto.Text;
                    if (lblmark1.Text != "")
                        SSQL = SSQL + " and finalResult.percentage >= " + lblmark1.Text;
                    if (lblmark2.Text != "")
                        SSQL = SSQL + " and finalResult.percentage <= " + lblmark2.Text;
                    if (txtrankfrom.Text != "")
                        SSQL = SSQL + " and finalResult.rankno >= " + txtrankfrom.Text;
                    if (txtrankto.Text != "")
                        SSQL = SSQL + " and finalResult.rankno <= " + txtrankto.Text;
                    if (cmbstatus.SelectedIndex > 0)
                        SSQL = SSQL + " and finalResult.status like '" + cmbstatus.Text.Replace("'", "''") + "'";
                    // Rows come sorted by student, subject and exam code, so a change of SubId
                    // marks the start of a new subject group.
                    SSQL = SSQL + " Order By St.Sid,Me.SubId,MEM.CodeNo";

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    iSubID = 0;

                    foreach (DataRow dr3 in ds.Tables[0].Rows)
                    {
                        // The exam column wraps back to 1 when it reaches the total's column.
                        if (iMaxRow == iMarkOrder) iMaxRow = 1;
                        // On a new subject, the two total rows are written first, from RE.Maxi and
                        // RE.Obtain of the result entry, and the exam column counter restarts at
                        // 1.
                        if (iSubID != CommonObj.checknullint(dr3["SubId"].ToString()))
                        {
                            rsSRInternal.Tables[0].Rows.Add();
                            rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                            // The fixed total caption depends on LngId; LngId "2" gets the English
                            // text here.
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "Term1Total";
                            }
                            else
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "ÍýÉÑ ÖÝ";
                            }
                            rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 1;
                            rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["Maxi"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iMarkOrder;
                            rsSRInternal.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                            rsSRInternal.Tables[0].Rows.Add();
                            rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "Term1Total";
                            }
                            else
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "ÍýÉÑ ÖÝ";
                            }
                            rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 2;
                            rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["ResultObtain"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iMarkOrder;
                            rsSRInternal.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                            iSubID = CommonObj.checknullint(dr3["SubId"].ToString());
                            iMaxRow = 1;
                        }

                        // Each exam becomes a row pair: the exam description as ExamName, MaxiMark
                        // with MarksOrder 1 and Obtain with MarksOrder 2, both at the current
                        // column.
                        rsSRInternal.Tables[0].Rows.Add();
                        rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["ExamName"] = dr3["cDesc"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 1;
                        rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["MaxiMark"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iMaxRow;
                        rsSRInternal.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                        rsSRInternal.Tables[0].Rows.Add();
                        rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["ExamName"] = dr3["cDesc"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 2;
                        rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["Obtain"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iMaxRow;
                        rsSRInternal.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");
                        iMaxRow++;
                    }
                }

                // Term-2 block. Its exams start in the column after the term-1 total, and its
                // total sits at iMaxRow2 = iMarkOrder + term-2 weighting count + 1. With
                // iMarkOrder 4 and two term-2 exams, the exams take columns 5 and 6 and the total
                // takes 7.
                if (iTerm2ResultID != 0)
                {

                    dsMax = new DataSet();

                    SSQL = @"select count(1) from ResultWeightage where resultid = " + iTerm2ResultID + " and stdid = " + stdid + @" ";
                    dsMax = DbConnectObj.GetDataSet(SSQL);
                    if (dsMax.Tables[0].Rows.Count > 0)
                    {
                        iMaxRow2 = iMarkOrder + CommonObj.checknullint(VbFunction.CheckNull(dsMax.Tables[0].Rows[0][0], true, "").ToString()) + 1;
                    }

                    iMaxRow = iMarkOrder + 1;
                    SSQL = @"select RE.FinalResultId,RE.Sid,RE.SubId,MEM.cDesc,ME.MaxiMark,ME.Obtain,RS.Term1ResultId,RS.Term2ResultId,MEM.CodeNo, RE.Obtain As ResultObtain,RE.Maxi,isnull(RE.Term1Obtain,0) AS Term1Obtain,isnull(RE.Term2Obtain,0) AS Term2Obtain,ISNULL(RE.Term1Max,0) AS Term1Max,ISNULL(RE.Term2Max,0) AS Term2Max
from ResultEntry RE
INNER JOIN Student St
ON RE.Sid = St.Sid
INNER JOIN ResultWeightage RW
ON RW.ResultId = RE.ResultId AND RW.StdId = RE.StdId
INNER JOIN MarkEntry ME
ON ME.ExamId = RW.ExamId
And ME.StdId = St.STdId
AND ME.SubId = RE.SubId
AND ME.Sid = St.Sid
INNER JOIN MstSubject MS
ON MS.Id = ME.SubId
INNER JOIN MSTExam MEM
ON MEM.Id = ME.ExamId
Left JOIN ResultSettingDetail RS
ON RS.StdId = RE.StdId
AND RS.ResultId = RE.ResultId
Where ST.DivId = " + divid + " And RE.Resultid = " + iTerm2ResultID;
                    if (cmbstudent.SelectedIndex > 0)
                        SSQL = SSQL + " and St.sID = " + cmbstudent.SelectedValue;
                    if (txtrollnofrom.Text != "")
                        SSQL = SSQL + " and St.rollno >= " + txtrollnofrom.Text;
                    if (txtrollnoto.Text != "")
                        SSQL = SSQL + " and St.rollno <= " + txtrollnoto.Text;
                    if (lblmark1.Text != "")
                        SSQL = SSQL + " and finalResult.percentage >= " + lblmark1.Text;
                    if (lblmark2.Text != "")
                        SSQL = SSQL + " and finalResult.percentage <= " + lblmark2.Text;
                    if (txtrankfrom.Text != "")
                        SSQL = SSQL + " and finalResult.rankno >= " + txtrankfrom.Text;
                    if (txtrankto.Text != "")
                        SSQL = SSQL + " and finalResult.rankno <= " + txtrankto.Text;
                    if (cmbstatus.SelectedIndex > 0)
                        SSQL = SSQL + " and finalResult.status like '" + cmbstatus.Text.Replace("'", "''") + "'";
                    SSQL = SSQL + " Order By St.Sid,Me.SubId,MEM.CodeNo";

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    iSubID = 0;

                    foreach (DataRow dr3 in ds.Tables[0].Rows)
                    {
                        if (iMaxRow == iMarkOrder) iMaxRow = 1;
                        if (iSubID != CommonObj.checknullint(dr3["SubId"].ToString()))
                        {
                            rsSRInternal.Tables[0].Rows.Add();
                            rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "Term2Total";
                            }
                            else
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "ã]ãÈÒ ÖÝ";
                            }
                            rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 1;
                            rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["Maxi"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iMaxRow2;
                            rsSRInternal.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                            rsSRInternal.Tables[0].Rows.Add();
                            rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "Term2Total";
                            }
                            else
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "ã]ãÈÒ ÖÝ";
                            }
                            rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 2;
                            rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["ResultObtain"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iMaxRow2;
                            rsSRInternal.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");
                            iSubID = CommonObj.checknullint(dr3["SubId"].ToString());
                            iMaxRow = iMarkOrder + 1;
                        }

                        rsSRInternal.Tables[0].Rows.Add();
                        rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["ExamName"] = dr3["cDesc"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 1;
                        rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["MaxiMark"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iMaxRow;
                        rsSRInternal.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                        rsSRInternal.Tables[0].Rows.Add();
                        rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["ExamName"] = dr3["cDesc"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 2;
                        rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["Obtain"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iMaxRow;
                        rsSRInternal.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                        iMaxRow++;
                    }
                }

                // With both terms set, the result's own maximum and obtained marks per subject are
                // added as a final total pair at column 1000.
                if (iTerm1ResultID != 0 && iTerm2ResultID != 0)
                {
                    SSQL = @"Select FinalResultId,SubId,r.Sid,Obtain,Maxi from resultEntry r inner join student s on s.sid = r.sid  Where s.DivId=" + divid + " and r.ResultId=" + ResultID;
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    foreach (DataRow dr3 in ds.Tables[0].Rows)
                    {
                        if (iMaxRow == iMarkOrder) iMaxRow = 1;
                        if (iSubID != CommonObj.checknullint(dr3["SubId"].ToString()))
                        {
                            rsSRInternal.Tables[0].Rows.Add();
                            rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "Term Total";
                            }
                            else
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "»çÔ";
                            }
                            rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 1;
                            rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["Maxi"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = 1000;
                            rsSRInternal.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                            rsSRInternal.Tables[0].Rows.Add();
                            rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "Term Total";
                            }
                            else
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "»çÔ";
                            }
                            rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 2;
                            rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["Obtain"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = 1000;
                            rsSRInternal.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");
                        }
                    }
                }

                // With neither term set, the selected result's weighted exams are laid out
                // directly, with the total at column iRowCount.
                if (iTerm1ResultID == 0 && iTerm2ResultID == 0)
                {
                    dsMax = new DataSet();

                    SSQL = @"select count(1) from ResultWeightage where resultid = " + iTerm2ResultID + " and stdid = " + stdid + @" ";
                    dsMax = DbConnectObj.GetDataSet(SSQL);
                    if (dsMax.Tables[0].Rows.Count > 0)
                    {
                        iRowCount = CommonObj.checknullint(VbFunction.CheckNull(dsMax.Tables[0].Rows[0][0], true, "").ToString()) + 1;
                    }

                    iMaxRow = 1;
                    SSQL = @"select RE.FinalResultId,RE.Sid,RE.SubId,MEM.cDesc,ME.MaxiMark,ME.Obtain,RS.Term1ResultId,RS.Term2ResultId,MEM.CodeNo, RE.Obtain As ResultObtain,RE.Maxi,isnull(RE.Term1Obtain,0) AS Term1Obtain,isnull(RE.Term2Obtain,0) AS Term2Obtain,ISNULL(RE.Term1Max,0) AS Term1Max,ISNULL(RE.Term2Max,0) AS Term2Max
from ResultEntry RE
INNER JOIN Student St
ON RE.Sid = St.Sid
INNER JOIN ResultWeightage RW
ON RW.ResultId = RE.ResultId AND RW.StdId = RE.StdId
INNER JOIN MarkEntry ME
ON ME.ExamId = RW.ExamId
And ME.StdId = St.STdId
AND ME.SubId = RE.SubId
AND ME.Sid = St.Sid
INNER JOIN MstSubject MS
ON MS.Id = ME.SubId
INNER JOIN MSTExam MEM
ON MEM.Id = ME.ExamId
Left JOIN ResultSettingDetail RS
ON RS.StdId = RE.StdId
AND RS.ResultId = RE.ResultId
Where ST.DivId = " + divid + " And RE.Resultid = " + ResultID;
                    if (cmbstudent.SelectedIndex > 0)
                        SSQL = SSQL + " and St.sID = " + cmbstudent.SelectedValue;
                    if (txtrollnofrom.Text != "")
                        SSQL = SSQL + " and St.rollno >= " + txtrollnofrom.Text;
                    if (txtrollnoto.Text != "")
                        SSQL = SSQL + " and St.rollno <= " + txtrollnoto.Text;
                    if (lblmark1.Text != "")
                        SSQL = SSQL + " and finalResult.percentage >= " + lblmark1.Text;
                    if (lblmark2.Text != "")
                        SSQL = SSQL + " and finalResult.percentage <= " + lblmark2.Text;
                    if (txtrankfrom.Text != "")
                        SSQL = SSQL + " and finalResult.rankno >= " + txtrankfrom.Text;
                    if (txtrankto.Text != "")
                        SSQL = SSQL + " and finalResult.rankno <= " + txtrankto.Text;
                    if (cmbstatus.SelectedIndex > 0)
                        SSQL = SSQL + " and finalResult.status like '" + cmbstatus.Text.Replace("'", "''") + "'";
                    SSQL = SSQL + " Order By St.Sid,Me.SubId,MEM.CodeNo";

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    iSubID = 0;

                    foreach (DataRow dr3 in ds.Tables[0].Rows)
                    {
                        if (iMaxRow == iMarkOrder) iMaxRow = 1;
                        if (iSubID != CommonObj.checknullint(dr3["SubId"].ToString()))
                        {
                            rsSRInternal.Tables[0].Rows.Add();
                            rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "Total";
                            }
                            else
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "»çÔ";
                            }
                            rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 1;
                            rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["Maxi"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iRowCount;
                            rsSRInternal.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                            rsSRInternal.Tables[0].Rows.Add();
                            rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "Total";
                            }
                            else
                            {
                                rsSRInternal.Tables[0].Rows[0]["ExamName"] = "»çÔ";
                            }
                            rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 2;
                            rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["ResultObtain"].ToString();
                            rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iRowCount;
                            rsSRInternal.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                            iSubID = CommonObj.checknullint(dr3["SubId"].ToString());
                            iMaxRow = 1;
                        }

                        rsSRInternal.Tables[0].Rows.Add();
                        rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["ExamName"] = dr3["cDesc"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 1;
                        rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["MaxiMark"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iMaxRow;
                        rsSRInternal.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                        rsSRInternal.Tables[0].Rows.Add();
                        rsSRInternal.Tables[0].Rows[0]["FinalResultId"] = dr3["FinalResultId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["Sid"] = dr3["Sid"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["ExamName"] = dr3["cDesc"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["SubId"] = dr3["SubId"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["MarksOrder"] = 2;
                        rsSRInternal.Tables[0].Rows[0]["Obtain"] = dr3["Obtain"].ToString();
                        rsSRInternal.Tables[0].Rows[0]["OrderIndex"] = iMaxRow;
                        rsSRInternal.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(rsSRInternal, "TempResultConsolidate");

                        iMaxRow++;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Exports the report once per student as a PDF into the folder in txtpath. The students
        /// are the active ones of the chosen standard and division within the roll bounds, ordered
        /// by ModMain.gVarExamOrderString. For each student, the report is opened through the
        /// CRAXDRT automation objects, the formula is narrowed to that student's sid, saved data is
        /// discarded and prompting is turned off before Export writes the file.
        /// </summary>
        private void generatePDF(string rptFile, string sFormula)
        {
            try
            {
                CRAXDRT.Application crxApplication;
                CRAXDRT.Report crxReport;
                CRAXDRT.ExportOptions exportOptions;
                DataSet ds = new DataSet();
                string rptFileName;
                crxApplication = new CRAXDRT.Application();
                exportOptions = new CRAXDRT.ExportOptions();

                // Only active students are exported, whatever the active-status combo says.
                SSQL = "select Student.grno,Student.sid,Student.Rollno,isnull(ExamSeatNo,0) as ExamSeatNo from student where active =1 and  stdid=" + cmbstandard.SelectedValue + " and divid=" + cmbdivision.SelectedValue;

                if (txtrollnofrom.Text != "")
                {
                    SSQL = SSQL + " and student.rollNo >= " + txtrollnofrom.Text;
                }
                if (txtrollnoto.Text != "")
                {
                    SSQL = SSQL + " and student.rollNo <= " + txtrollnoto.Text;
                }

                // gVarExamOrderString is appended as the query's ordering text, and it is parsed
                // again below to pick the file-name column.
                SSQL = SSQL + ModMain.gVarExamOrderString;
                ds = DbConnectObj.GetDataSet(SSQL);

                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    rptFileName = "";
                    // Each student's copy uses the caller's formula plus " and {student.sid}=" and
                    // the sid, so each file holds one student.
                    rptFileName = sFormula + " and {student.sid}=" + dr1["sid"].ToString();
                    // The .rpt file is reopened for every student, so each export starts from the
                    // file's own settings.
                    crxReport = crxApplication.OpenReport(rptFile, 1);

                    ((CRAXDRT.Database)crxReport.Database).LogOnServer("p2sodbc.dll", "vidyalaya", "", "sa", DbConnect.DBPassword);
                    crxReport.RecordSelectionFormula = rptFileName;
                    // Saved data is discarded so the export re-reads the database under the new
                    // formula instead of reusing data stored in the report file.
                    crxReport.DiscardSavedData();
                    crxReport.EnableParameterPrompting = false;

                    exportOptions = crxReport.ExportOptions;

                    string aa;
                    // The file-name column is the text after the first dot of gVarExamOrderString.
                    // Example: in " order by student.Rollno" the dot is at index 17, so Mid starts
                    // at 1-based 19 with length 24 - 17 - 1 = 6 and returns "Rollno". The column
                    // must be one of those selected above: grno, sid, Rollno or ExamSeatNo.
                    aa = Mid(ModMain.gVarExamOrderString, ModMain.gVarExamOrderString.IndexOf(".", 1) + 2, ModMain.gVarExamOrderString.Length - ModMain.gVarExamOrderString.IndexOf(".", 1) - 1);
                    aa = aa.Trim();

                    // The file is named after that column's value, with ".pdf" appended, joined to
                    // the path text as it stands.
                    exportOptions.DiskFileName = txtpath.Text + dr1[aa] + ".pdf";

                    // Export(false) writes without showing the export dialog, using the
                    // DiskFileName set above.
                    crxReport.Export(false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Writes one studentTemp row per student of the chosen department, standard and division,
        /// with present days and working days for each of the twelve months. Present days are
        /// counted from dpr rows marked present. Working days come from stdTerm totals for the
        /// standard, or from the student's own studentTerm rows when ModMain.gPresenceStudentTerm
        /// is 1.
        /// </summary>
        public void PresenceCalculation()
        {
            try
            {

                string xSQL;
                // A local DbConnect is used here in place of the form's field.
                DbConnect DbConnectObj = new DbConnect();
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet rsStudentGridSetting = new DataSet();
                double rJuneTotAtt = 0;
                long rJune = 0;
                double rJulyTotAtt = 0;
                long rJuly = 0;
                double rAugTotAtt = 0;
                long rAug = 0;
                double rSepTotAtt = 0;
                long rSep = 0;
                double rOctTotAtt = 0;
                long rOct = 0;
                double rNovTotAtt = 0;
                long rNov = 0;
                double rDecTotAtt = 0;
                long rDec = 0;
                double rJanTotAtt = 0;
                long rJan = 0;
                double rFebTotAtt = 0;
                long rFeb = 0;
                double rMarTotAtt = 0;
                long rMar = 0;
                double rAprTotAtt = 0;
                long rApr = 0;
                double rMayTotAtt = 0;
                long rMay = 0;

                // The current user's earlier studentTemp rows are removed first, so the report,
                // which joins on addUser, sees only this run.
                DbConnectObj.GetDataSet(" delete studentTemp from StudentTemp where addUser = " + AppGlobel.Cache["UserCode"].ToString());
                // The condition 1 = 0 returns no rows but gives an empty table with studentTemp's
                // columns to fill.
                xSQL = "select studentTemp.* from studentTemp where 1 = 0 ";
                rsStudentGridSetting = DbConnectObj.GetDataSet(xSQL);
                xSQL = "select sid from student WHERE 1 = 1 ";
                xSQL = xSQL + " and student.deptId = " + cmbdept.SelectedValue;
                xSQL = xSQL + " and stdId = " + cmbstandard.SelectedValue;
                xSQL = xSQL + " and divId = " + cmbdivision.SelectedValue;
                // Each roll-number bound is added only when its box is filled.
                if (txtrollnofrom.Text != "")
                    xSQL = xSQL + " and rollno>= " + txtrollnofrom.Text;
                if (txtrollnoto.Text != "")
                    xSQL = xSQL + " and rollno<= " + txtrollnoto.Text;
                ds1 = DbConnectObj.GetDataSet(xSQL);

                // Working days per month, summed over every stdTerm row of the standard and
                // department.
                xSQL = " select  sum(wJan) as wdJan , sum(wFeb) as wdFeb ,sum(wMar) as wdMar ,sum(wApr) as wdApr," +
               "  sum(wMay) as wdMay ,sum(wJun) as wdJun ,sum(wJul) as wdJul,sum(wAug) as wdAug , sum(wSep) as wdSep," +
               "sum(wOct) as wdOct,sum(wNov) as wdNov ,sum(wDec) as wdDec " +
               " from stdTerm where stdId = " + cmbstandard.SelectedValue + " AND DEPTID = " + cmbdept.SelectedValue;
                ds = DbConnectObj.GetDataSet(xSQL);
                long rJanW = 0; long rFebW = 0; long rMarW = 0; long rAprW = 0; long rMayW = 0; long rJunW = 0; long rJulW = 0; long rAugW = 0; long rSepW = 0; long rOctW = 0; long rNovW = 0; long rDecW = 0;
                // These standard-level totals are used for every student unless per-student terms
                // are enabled.
                if ((ds != null) && (ds.Tables[0].Rows.Count > 0))
                {
                    rJanW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdJAN"], true, "").ToString());
                    rFebW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdFEB"], true, "").ToString());
                    rMarW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdMAR"], true, "").ToString());
                    rAprW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdAPR"], true, "").ToString());
                    rMayW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdMAY"], true, "").ToString());
                    rJunW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdJUN"], true, "").ToString());
                    rJulW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdJUL"], true, "").ToString());
                    rAugW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdAUG"], true, "").ToString());
                    rSepW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdSEP"], true, "").ToString());
                    rOctW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdOCT"], true, "").ToString());
                    rNovW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdNOV"], true, "").ToString());
                    rDecW = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["WdDEC"], true, "").ToString());
                }

                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    if (ModMain.gPresenceStudentTerm == 1)
                    {
                        // Per-student mode zeroes all twelve months first, so a month with no
                        // studentTerm row reads 0 instead of the previous student's value.
                        rJanW = 0; rFebW = 0; rMarW = 0; rAprW = 0; rMayW = 0; rJunW = 0; rJulW = 0; rAugW = 0; rSepW = 0; rOctW = 0; rNovW = 0; rDecW = 0;

                        xSQL = "select SUM(workingday) as Workingday,iMonth from studentTerm " +
                            " where sid = " + dr["sid"].ToString() +
                            " group by iMonth";

                        ds = DbConnectObj.GetDataSet(xSQL);
                        if ((ds != null) && (ds.Tables[0].Rows.Count > 0))
                        {
                            foreach (DataRow drMonth in ds.Tables[0].Rows)
                            {
                                if (drMonth["imonth"].ToString() == "1") rJanW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "2") rFebW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "3") rMarW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "4") rAprW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "5") rMayW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "6") rJunW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "7") rJulW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "8") rAugW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "9") rSepW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "10") rOctW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "11") rNovW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                                if (drMonth["imonth"].ToString() == "12") rDecW = CommonObj.checknullint(VbFunction.CheckNull(drMonth["Workingday"], true, "").ToString());
                            }
                        }
                    }

                    // Attendance rows count for shift 1 when LngId is "2" and for shift 2
                    // otherwise; rows with a null or 0 ShiftId count in both cases.
                    string shift;
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        shift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                    }
                    else
                    {
                        shift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                    }

                    // irow 0 to 11 stands for months 1 to 12: irow 0 fills January and irow 5
                    // fills June.
                    for (int irow = 0; irow <= 11; irow++)
                    {
                        // The month is read from readDate as text. STR pads a number to ten
                        // characters, so an eight-digit readDate fills positions 3 to 10, and
                        // SUBSTRING(...,7,2) takes its fifth and sixth digits for comparison with
                        // irow + 1.
                        SSQL = " select isnull(COUNT(*),0) from dpr,student " +
                           " where dpr.sid = student.sid " +
                           " and " + shift + " and Student.SID = " + dr["SID"].ToString() +
                           " and dpr.deptId = " + cmbdept.SelectedValue +
                           " and dpr.present = 1 " +
                           " and SUBSTRING(str(DPR.readDate),7,2) =  " + (irow + 1);

                        ds = DbConnectObj.GetDataSet(SSQL);

                        // COUNT returns one row even with no matches, so each month's variable is
                        // reassigned for each student and no count carries over.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (irow == 5)
                            {
                                rJuneTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 6)
                            {
                                rJulyTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 7)
                            {
                                rAugTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 8)
                            {
                                rSepTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 9)
                            {
                                rOctTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 10)
                            {
                                rNovTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 11)
                            {
                                rDecTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 0)
                            {
                                rJanTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 1)
                            {
                                rFebTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 2)
                            {
                                rMarTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 3)
                            {
                                rAprTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else if (irow == 4)
                            {
                                rMayTotAtt = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                            }
                        }

                        // The row is written only after the last month, once all twelve counts are
                        // known, giving one studentTemp row per student.
                        if (irow < 11) continue;
                        rsStudentGridSetting.Tables[0].Rows.Add();
                        rsStudentGridSetting.Tables[0].Rows[0]["sid"] = dr["sid"].ToString();
                        rsStudentGridSetting.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                        rsStudentGridSetting.Tables[0].Rows[0]["prJun"] = rJuneTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prJul"] = rJulyTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prAug"] = rAugTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prSep"] = rSepTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prOct"] = rOctTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prNov"] = rNovTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prDeC"] = rDecTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prJan"] = rJanTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prFeb"] = rFebTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prMar"] = rMarTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prApr"] = rAprTotAtt;
                        rsStudentGridSetting.Tables[0].Rows[0]["prMay"] = rMayTotAtt;

                        // Working-day columns take whichever totals were set above, standard-level
                        // or per-student.
                        rsStudentGridSetting.Tables[0].Rows[0]["prJunWorking"] = rJunW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prJulWorking"] = rJulW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prAugWorking"] = rAugW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prSepWorking"] = rSepW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prOctWorking"] = rOctW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prNovWorking"] = rNovW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prDeCWorking"] = rDecW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prJanWorking"] = rJanW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prFebWorking"] = rFebW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prMarWorking"] = rMarW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prAprWorking"] = rAprW;
                        rsStudentGridSetting.Tables[0].Rows[0]["prMayWorking"] = rMayW;
                        rsStudentGridSetting.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(rsStudentGridSetting, "studentTemp");
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds ExamAnusuchi1 from co-scholastic indicator evaluations for the selected result
        /// and standard. The first query groups evaluations by activity. For each activity, the
        /// indicator rows are read per student within the roll bounds when set, and each row is
        /// inserted with a running ResultCode, the student's sid and the indicator description in
        /// ExamNM11.
        /// </summary>
        public void Anusuchi8_3()
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet dsMaxExam = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet queryRow = new DataSet();
                int exRow;
                int iResultcode = 0;
                // The whole table is cleared, so it holds only the latest build from this method
                // or from ExamAnusuchi1.
                DbConnectObj.GetDataSet("Delete from ExamAnusuchi1");
                // Read only for its column layout; after the delete it returns no rows.
                ds1 = DbConnectObj.GetDataSet("Select ResultCode,sid,ExamNM11,ExamNM12 from ExamAnusuchi1");
                exRow = 0;
                // Activity ids that have evaluations for the result and standard. In this query
                // the roll bounds also restrict rows to the chosen division.
                SSQL = "select COUNT(*) as cnt,i.ActivityId from mstIndicator i,ActivityMapping a,CoScholasticEvaluation c " +
                    " Where c.IndicatorId = i.ID And i.ActivityId = a.ActivityId And c.RESULTID =" + cmbexam.SelectedValue + " and  a.stdid=" + cmbstandard.SelectedValue;

                if (txtrollnofrom.Text != "")
                {
                    SSQL = SSQL + " and c.sid in (select sid from student where divid= " + cmbdivision.SelectedValue + " and rollno>=" + txtrollnofrom.Text + ")";
                }
                if (txtrollnoto.Text != "")
                {
                    SSQL = SSQL + " and c.sid in (select sid from student where divid= " + cmbdivision.SelectedValue + " and rollno<=" + txtrollnoto.Text + ")";
                }
                SSQL = SSQL + " group by i.ActivityId";
                dsMaxExam = DbConnectObj.GetDataSet(SSQL);

                foreach (DataRow dr in dsMaxExam.Tables[0].Rows)
                {
                    SSQL = "select i.cDesc,sId,i.ActivityId,stdId,c.CoscholasticEvaluationId as cs from mstIndicator i,ActivityMapping a,CoScholasticEvaluation c " +
                        " where c.IndicatorId=i.Id and i.ActivityId=a.ActivityId and c.ResultId=" + cmbexam.SelectedValue + " and i.ActivityId=" + dr["ActivityId"].ToString() + " and a.stdid=" + cmbstandard.SelectedValue;
                    if (txtrollnofrom.Text != "")
                    {
                        SSQL = SSQL + " and c.sid in (select sid from student where rollno>=" + txtrollnofrom.Text + ")";
                    }
                    if (txtrollnoto.Text != "")
                    {
                        SSQL = SSQL + " and c.sid in (select sid from student where rollno<=" + txtrollnoto.Text + ")";
                    }
                    SSQL = SSQL + " Order By i.ActivityId,Sid";
                    ds = DbConnectObj.GetDataSet(SSQL);

                    foreach (DataRow dr1 in ds.Tables[0].Rows)
                    {
                        if (exRow == 0)
                        {
                            // ResultCode counts up from 1 across all activities and students, so
                            // the first inserted row gets 1 and the next 2. dr1[0] is the first
                            // selected column, i.cDesc.
                            ds1.Tables[0].Rows.Add();
                            iResultcode = iResultcode + 1;
                            ds1.Tables[0].Rows[0]["ResultCode"] = iResultcode;
                            ds1.Tables[0].Rows[0]["sid"] = dr1["Sid"].ToString();
                            ds1.Tables[0].Rows[0]["ExamNM11"] = dr1[0].ToString();
                            ds1.Tables[0].Rows[0]["ExamNM12"] = "";
                            ds1.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(ds1, "ExamAnusuchi1");
                        }
                        else
                        {
                            queryRow = new DataSet();
                            queryRow = DbConnectObj.GetDataSet("Select * from ExamAnusuchi1 where sid=" + dr1["Sid"].ToString());
                            iResultcode = 12;
                            foreach (DataRow dr2 in queryRow.Tables[0].Rows)
                            {
                                if (dr2["ExamNM12"].ToString() != "")
                                {
                                    SSQL = " Update ExamAnusuchi1 set ExamNM12 = " + dr["cDesc"].ToString() + " where sid=" + dr1["Sid"].ToString();
                                }
                            }
                            if (iResultcode != 123)
                            {
                                queryRow.Tables[0].Rows.Add();
                                iResultcode = iResultcode + 1;
                                queryRow.Tables[0].Rows[0]["sid"] = dr1["Sid"].ToString();
                                queryRow.Tables[0].Rows[0]["ExamNM12"] = dr["cDesc"].ToString();
                                queryRow.Tables[0].Rows[0]["ExamNM11"] = "";
                                queryRow.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(queryRow, "ExamAnusuchi1");
                                iResultcode = 123;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// For the online-entry report, copies marks of the exams weighted into a merged second
        /// result into the ResultEntry ExtraExam columns of the selected result. The merge is found
        /// through resultmerge rows whose Result1Id is the selected exam. The first row's Result2Id
        /// names the second result, whose weighted exams are walked in mstExam.OrderIndex order.
        /// </summary>
        private void Result_Merge_Calculation()
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                int k;
                DataSet ds2 = new DataSet();
                DataSet queryRow = new DataSet();

                k = 1;
                DataRow dr2;
                SSQL = "select * from resultmerge where stdid=" + cmbstandard.SelectedValue + " and Result1Id=" + cmbexam.SelectedValue;
                ds = DbConnectObj.GetDataSet(SSQL);

                if (CommonObj.Checknullds(ds))
                {
                    // Weighted exams of the merged result, ordered so that the column counter k
                    // follows exam order.
                    SSQL = "select RW.* from ResultWeightage RW INNER JOIN MSTEXAM ME ON ME.ID=RW.EXAMID AND RW.resultId =" + ds.Tables[0].Rows[0]["Result2Id"].ToString() + " and RW.stdId =" + cmbstandard.SelectedValue + " Order By ME.OrderIndex ASC";
                    ds1 = DbConnectObj.GetDataSet(SSQL);

                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                    {
                        // Everything below runs only for online entry; for any other report the
                        // loop passes over the exams without writing.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchiOnlineEntery)
                        {
                            SSQL = "select obtain,maximark,sid,M.subid from markentry m, subsetting s where practical_sub=1 and m.stdid=s.stdid and m.subid = s.subid and m.stdid = " + cmbstandard.SelectedValue +
                                    " and examid  =" + dr1["ExamId"].ToString() + " and m.choice = 1";
                            if (cmbdivision.SelectedIndex > 0)
                            {
                                SSQL = SSQL + " and sid in (select sid from student where active  =1 and divid = " + cmbdivision.SelectedValue + ")";
                            }
                            if (txtrollnofrom.Text != "")
                            {

                                SSQL = SSQL + " and sid in (select sid from student where rollno>=" + txtrollnofrom.Text + ")";
                            }
                            if (txtrollnoto.Text != "")
                            {
                                SSQL = SSQL + " and sid in (select sid from student where rollno<=" + txtrollnoto.Text + ")";
                            }

                            ds2 = DbConnectObj.GetDataSet(SSQL);
                            // k cycles through the exams. The first exam goes to ExtraExam1 and
                            // the second to ExtraExam2 for the chosen subject. At the third, k is
                            // reset to 1 and practical-subject marks (all practical subjects with
                            // choice 1, active students of the division when one is chosen) go to
                            // ExtraExam1, after which k becomes 2. So exams 1 to 5 write columns
                            // 1, 2, 1, 2, 1.
                            if (k == 3)
                            {
                                k = 1;
                                foreach (DataRow dr in ds2.Tables[0].Rows)
                                {
                                    dr2 = dr;
                                    SSQL = " update ResultEntry set ExtraExam" + k + "Max=" + dr2["MaxiMark"].ToString() + ",ExtraExam" + k + "Obtain =" + dr2["Obtain"].ToString() + " Where Resultid=" + cmbexam.SelectedValue + " and sid=" + dr2["Sid"].ToString() + " and Subid=" + dr2["SubId"].ToString();
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                k++;
                            }
                            else
                            {
                                // Marks of the chosen subject for this exam, narrowed by roll
                                // bounds and division; the UPDATE below targets the same subject
                                // and standard.
                                SSQL = "select m.obtain,m.maxiMark,sid from MarkEntry m where  m.stdId=" + cmbstandard.SelectedValue + " and m.subId =" + cmbsubject.SelectedValue + " and m.examId=" + dr1["ExamId"].ToString();
                                if (txtrollnofrom.Text != "")
                                {
                                    SSQL = SSQL + " and m.sid in (select sid from student where rollno>=" + txtrollnofrom.Text + ")";
                                }
                                if (txtrollnoto.Text != "")
                                {
                                    SSQL = SSQL + " and m.sid in (select sid from student where rollno<=" + txtrollnoto.Text + ")";
                                }

                                if (cmbdivision.SelectedIndex > 0)
                                {
                                    SSQL = SSQL + "and m.sid in (select sid from Student where divId =" + cmbdivision.SelectedValue + ")";
                                }
                                ds2 = DbConnectObj.GetDataSet(SSQL);
                                foreach (DataRow dr in ds2.Tables[0].Rows)
                                {
                                    dr2 = dr;
                                    SSQL = @"update ResultEntry set ExtraExam" + k + "Max=" + dr2["MaxiMark"].ToString() + ",ExtraExam" + k + "Obtain=" + dr2["Obtain"].ToString() +
                                        @" Where Resultid=" + cmbexam.SelectedValue + @" and sid=" + dr2["Sid"].ToString() + @" and Subid=" + cmbsubject.SelectedValue +
                                        @" and Stdid=" + cmbstandard.SelectedValue;
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                k++;
                            }

                            // After each exam, the FA and SA columns are refreshed: through the
                            // stored procedure when ModMain.gVarCallSP is 1, through
                            // SCE_Mark_Update otherwise. Empty roll boxes reach the procedure
                            // through checknullint.
                            if (ModMain.gVarCallSP == 1)
                            {
                                modExam.SCE_MARK_UPDATE_SP(CommonObj.checknullint(cmbexam.SelectedValue.ToString()), CommonObj.checknullint(cmbstandard.SelectedValue.ToString()),
                               CommonObj.checknullint(cmbdivision.SelectedValue.ToString()), CommonObj.checknullint(txtrollnofrom.Text), CommonObj.checknullint(txtrollnoto.Text));
                            }
                            else
                            {
                                SCE_Mark_Update();
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rebuilds ExamAnusuchi1 for one standard, result, division and subject, laying out each
        /// student's marks in the Exam1 to Exam12, ExamSA and ExamSAPrac columns. Weightings of the
        /// result are walked in resultweightId order, and each one's follow-up exams from exammerge
        /// fill consecutive columns starting at 1, 7, 13 and so on. A student's row is created only
        /// at column 1 and later columns are written by UPDATE, so a student without a column-1
        /// mark gets no row.
        /// </summary>
        private void ExamAnusuchi1(int stdid, int ResultID, int divid, int subid, string rollnofm, string rollnoto)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                int codeno;
                int k;
                int j;
                DbConnectObj.GetDataSet("delete from ExamAnusuchi1");

                // The result's CODENO becomes the ResultCode of each inserted row; when
                // Checknullds rejects the lookup, it is 0.
                ds = DbConnectObj.GetDataSet("SELECT CODENO FROM MSTRESULT WHERE ID=" + ResultID);
                if (CommonObj.Checknullds(ds))
                {
                    codeno = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                }
                else
                {
                    codeno = 0;
                }
                SSQL = "select * from ResultWeightage where resultId=" + ResultID + " and  STDID=" + stdid + " ORDER BY resultweightId";
                ds = DbConnectObj.GetDataSet(SSQL);
                k = 0;
                j = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    SSQL = "select FollowexamId from exammerge where mainexamid=" + dr["Examid"].ToString() + " and stdid=" + cmbstandard.SelectedValue;
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    // k is the first column for this weighting. j is 0, 6, 12 for the first,
                    // second and third weighting, so they start at columns 1, 7 and 13.
                    k = j + 1;
                    bool hasFollowMarks = false;

                    // Follow-up exams of this weighting's main exam fill columns k, k + 1 and
                    // onward, in the order exammerge returns them. Example: three follow-ups of
                    // the first weighting fill Exam1 to Exam3, and the second weighting starts at
                    // Exam7.
                    foreach (DataRow dr2 in ds1.Tables[0].Rows)
                    {
                        SSQL = "select maxiMark,obtain,codeno,sid,mstexam.cDesc as Examname from MarkEntry,mstexam " +
                            @"where mstexam.id = MarkEntry.examId " +
                            @"and examId = " + dr2["FollowExamId"].ToString() +
                            @" and subId=" + subid +
                            @" and stdid=" + stdid +
                            @" and  MarkEntry.sid in (select sid from Student where active=1 AND divId=" + cmbdivision.SelectedValue + ")";

                        if (txtrollnofrom.Text != "")
                        {
                            SSQL = SSQL + " and MarkEntry.sid in (select sid from student where rollno>=" + txtrollnofrom.Text + ")";
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SSQL = SSQL + " and MarkEntry.sid in (select sid from student where rollno<=" + txtrollnoto.Text + ")";
                        }
                        ds2 = DbConnectObj.GetDataSet(SSQL);


                        foreach (DataRow dr1 in ds2.Tables[0].Rows)
                        {
                            hasFollowMarks = true;
                            // Column 1 inserts the student's row: Exam1 holds the maximum,
                            // Exam1Opt the obtained mark and ExamNM1 the exam name, plus the
                            // organization and department ids from the cache.
                            if (k == 1)
                            {
                                SSQL = "insert into ExamAnusuchi1 (Resultcode,Stdid,divid,sid,subjectId,Exam" + k + ",Exam" +
                                    1 + "Opt,orgid,deptid,ExamNM" + k + ") Values   (" + codeno + "," + stdid + "," + divid + "," + dr1["Sid"].ToString() + "," + subid + "," + dr1["Maximark"].ToString() +
                                      ", " + dr1["Obtain"].ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + ",'" + dr1["Examname"].ToString().Replace("'", "''") + "')";
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            else if (k >= 2 && k <= 12)
                            {
                                // Columns 2 to 12 update Examk, Examkopt and ExamNMk on the row
                                // for this student and subject.
                                SSQL = "update ExamAnusuchi1 set Exam" + k + "=" + dr1["Maximark"].ToString() + ",Exam" +
                                                k + "opt =" + dr1["Obtain"].ToString() + ",ExamNM" + k + "='" +
                                                dr1["Examname"].ToString().Replace("'", "''") + "' where sid=" + dr1["sid"].ToString() + " and subjectid=" + subid;
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            else if (k == 13)
                            {
                                // Column 13 goes to ExamSA and column 14 to ExamSAPrac; higher
                                // columns are not stored.
                                SSQL = "update ExamAnusuchi1 set ExamSA=" + dr1["Maximark"].ToString() + ",ExamsaOpt =" +
                                     dr1["Obtain"].ToString() + " where sid=" + dr1["sid"].ToString() + " and subjectid=" + subid;
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            else if (k == 14)
                            {
                                SSQL = "update ExamAnusuchi1 set ExamSAPrac=" + dr1["Maximark"].ToString() + ",ExamsaPracOpt =" +
                                     dr1["Obtain"].ToString() + " where sid=" + dr1["sid"].ToString() + " and subjectid=" + subid;
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                        // k advances once per follow-up exam, even when that exam returned no
                        // marks.
                        k = k + 1;
                    }
                    // When no follow-up exam of this weighting had marks, the SA columns are
                    // filled another way. They come from follow-ups of the result's main exams
                    // with codeno 1003 or 1006 or, if there are none, from the weighting's own
                    // exam.
                    if (hasFollowMarks == false)
                    {
                        DataSet ds3 = new DataSet();

                        SSQL = "select FollowexamId,MainExamId from exammerge where mainexamid in (select Id from mstexam where (codeno=1003 OR codeno=1006) AND LNGID=" + AppGlobel.Cache["LngId"].ToString() + ") and stdId= " + cmbstandard.SelectedValue + " and mainexamid in (select examid from ResultWeightage where resultId=" + cmbexam.SelectedValue +
                            " and  STDID=" + cmbstandard.SelectedValue + ")";
                        ds2 = DbConnectObj.GetDataSet(SSQL);

                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            int m;
                            m = 1;
                            // m counts those follow-ups: the first writes ExamSa and the second
                            // ExamSaPrac. A follow-up with no marks falls back to its main exam's
                            // marks in ExamSA.
                            foreach (DataRow dr3 in ds2.Tables[0].Rows)
                            {
                                DataRow dr2 = dr3;
                                SSQL = "select maxiMark,obtain,codeno,sid,mstexam.cDesc as Examname from MarkEntry,mstexam " +
                                                @"where mstexam.id = MarkEntry.examId " +
                                                @"and examId = " + dr2["FollowExamId"].ToString() +
                                                @" and subId=" + subid +
                                                @" and stdid=" + stdid +
                                                @" and  MarkEntry.sid in (select sid from Student where active=1 AND divId=" + cmbdivision.SelectedValue + ")";
                                if (txtrollnofrom.Text != "")
                                {
                                    SSQL = SSQL + " and MarkEntry.sid in (select sid from student where rollno>=" + txtrollnofrom.Text + ")";
                                }
                                if (txtrollnoto.Text != "")
                                {
                                    SSQL = SSQL + " and MarkEntry.sid in (select sid from student where rollno<=" + txtrollnoto.Text + ")";
                                }

                                ds3 = DbConnectObj.GetDataSet(SSQL);

                                if (ds3.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow dr1 in ds3.Tables[0].Rows)
                                    {
                                        if (m == 1)
                                        {
                                            SSQL = "update ExamAnusuchi1 set ExamSa=" + dr1["Maximark"].ToString() + ",ExamSaopt =" +
                                                       dr1["Obtain"].ToString() + " where sid=" + dr1["sid"].ToString() + " and subjectid=" + subid;
                                        }
                                        else if (m == 2)
                                        {
                                            SSQL = "update ExamAnusuchi1 set ExamSaPrac=" + dr1["Maximark"].ToString() + ",ExamSaPracopt =" +
                                                    dr1["Obtain"].ToString() + " where sid=" + dr1["sid"].ToString() + " and subjectid=" + subid;
                                        }
                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                }
                                else
                                {
                                    DataSet dsSa = new DataSet();
                                    SSQL = " select maxiMark,obtain,sid from MarkEntry where examId=" + dr2["MainExamId"].ToString() +
                                            " and subId=" + subid +
                                            @" and stdid=" + stdid +
                                            @" and  MarkEntry.sid in (select sid from Student where active=1 AND divId=" + cmbdivision.SelectedValue + ")";
                                    if (txtrollnofrom.Text != "")
                                    {
                                        SSQL = SSQL + " and MarkEntry.sid in (select sid from student where rollno>=" + txtrollnofrom.Text + ")";
                                    }
                                    if (txtrollnoto.Text != "")
                                    {
                                        SSQL = SSQL + " and MarkEntry.sid in (select sid from student where rollno<=" + txtrollnoto.Text + ")";
                                    }
                                    dsSa = DbConnectObj.GetDataSet(SSQL);
                                    foreach (DataRow dr1 in dsSa.Tables[0].Rows)
                                    {
                                        SSQL = "update ExamAnusuchi1 set ExamSA=" + dr1["Maximark"].ToString() +
                                            ",ExamsaOpt =" + dr1["Obtain"].ToString() + " where sid=" + dr1["sid"].ToString() + " and subjectid=" + subid;

                                        dsSa = DbConnectObj.GetDataSet(SSQL);
                                    }
                                }
                                m = m + 1;
                            }
                        }
                        else
                        {
                            // With no such merge rows, the weighting's own exam marks go into
                            // ExamSA.
                            SSQL = "select maxiMark,obtain,codeno,sid,mstexam.cDesc as Examname from MarkEntry,mstexam " +
                                            @"where mstexam.id = MarkEntry.examId " +
                                            @"and examId = " + dr["ExamId"].ToString() +
                                            @" and subId=" + subid +
                                            @" and stdid=" + stdid +
                                            @" and  MarkEntry.sid in (select sid from Student where active=1 AND divId=" + cmbdivision.SelectedValue + ")";
                            if (txtrollnofrom.Text != "")
                            {
                                SSQL = SSQL + " and MarkEntry.sid in (select sid from student where rollno>=" + txtrollnofrom.Text + ")";
                            }
                            if (txtrollnoto.Text != "")
                            {
                                SSQL = SSQL + " and MarkEntry.sid in (select sid from student where rollno<=" + txtrollnoto.Text + ")";
                            }
                            ds2 = DbConnectObj.GetDataSet(SSQL);
                            foreach (DataRow dr1 in ds2.Tables[0].Rows)
                            {
                                DataRow dr2 = dr1;
                                SSQL = "update ExamAnusuchi1 set ExamSA=" + dr2["Maximark"].ToString() +
                                               ",ExamsaOpt =" + dr2["Obtain"].ToString() + " where sid=" + dr2["sid"].ToString() + " and subjectid=" + subid;
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }

                    }
                    // Each weighting reserves six columns.
                    j = j + 6;
                    k = 0;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Makes two passes over the text with Mid. The first appends each piece that
        /// VbFunction.IsNumeric rejects. The second keeps pieces at odd 1-based positions, because
        /// (i + 1) - 2 * ((i + 1) / 2) is the integer remainder of i + 1 by 2: i = 2 gives 3 - 2 =
        /// 1 and is kept, i = 1 gives 2 - 2 = 0 and is skipped. Any exception returns an empty
        /// string.
        /// </summary>
        private string ReplaceStr(string str)
        {
            try
            {
                string ss, strReplace;
                string ActualStr = "";
                strReplace = "";
                for (int i = 0; i <= str.Length; i++)
                {
                    ss = Mid(str, i + 1, i.ToString().Length - 1);
                    if (!VbFunction.IsNumeric(ss))
                    {
                        strReplace += ss;
                    }
                }
                for (int i = 0; i <= strReplace.Length - 1; i++)
                {
                    if ((i + 1) - 2 * ((i + 1) / 2) == 1)
                    {
                        ActualStr = ActualStr + Mid(strReplace, i + 1, i.ToString().Length - 1);
                    }
                }
                return ActualStr;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Opens the report with the formula field Examgr set to ModMain.gVarExamGr; for FA
        /// evaluation, the exam's display text is passed as well. The per-student PDF export
        /// follows when Generate PDF is checked. Any failure is swallowed without logging, unlike
        /// in Crshowreport.
        /// </summary>
        private void CrshowreportFormula(string rptFile, string sFormula)
        {
            try
            {
                string[] crVarFieldName = { "Examgr" };
                string[] crVarFieldValue = { ModMain.gVarExamGr.ToString() };

                crf = new CrystalReportForm();
                if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCEStudentFAEvaluation)
                {
                    crf.GenerateRep(rptFile, sFormula, cmbexam.Text, 0, null, crVarFieldName, crVarFieldValue, false, false, "");
                }
                else
                {
                    crf.GenerateRep(rptFile, sFormula, null, 0, null, crVarFieldName, crVarFieldValue, false, false, "");
                }
                crf.Show();
                if (chkGeneratepdf.Checked == true)
                {
                    generatePDF(rptFile, sFormula);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the report in a new CrystalReportForm with the given formula, then exports
        /// per-student PDFs when Generate PDF is checked. For Anusuchi1, Anusuchi2, Anusuchi7,
        /// Anusuchi2A, online entry and subject-wise term indicators, the subject-teacher text is
        /// passed to GenerateRep; other reports pass null.
        /// </summary>
        private void Crshowreport(string rptFile, string sFormula)
        {
            try
            {
                crf = new CrystalReportForm();
                if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi1 ||
                    CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi2 ||
                    CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi7 ||
                    CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchi2A ||
                    CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuAnusuchiOnlineEntery ||
                    CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuSCESubjectwiseTernIndicators)
                {
                    // An empty teacher box is written back as "---", so the box shows that text
                    // after the report opens and the next run reuses it.
                    if (txtsubteacher.Text == "")
                    {
                        txtsubteacher.Text = "---";
                    }
                    crf.GenerateRep(rptFile, sFormula, txtsubteacher.Text, 0, null, null, null, false, false, "");
                }
                else
                {
                    crf.GenerateRep(rptFile, sFormula, null, 0, null, null, null, false, false, "");
                }
                crf.Show();
                if (chkGeneratepdf.Checked == true)
                {
                    generatePDF(rptFile, sFormula);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        /// <summary>
        /// Attached to the six range boxes. It lets through control keys, digits and '.', and drops
        /// every other typed character, including '-'. Pasted text is not filtered here;
        /// btnok_Click checks the boxes again with IsNumberOrEmpty.
        /// </summary>
        private void Common_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

            }
            catch { }
        }

        /// <summary>
        /// Unlike EventMng_ExitForm, this path resets MDIMain.mvarActiveFormMode to fmNoForm before
        /// closing.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Enter moves focus as Tab does, except on a combo box: there the first Enter only records
        /// the combo's name, and a second consecutive Enter on the same combo tabs on. Example:
        /// Enter on cmbdept records "cmbdept", and a second Enter there sends Tab.
        /// LastActiveControl is not cleared afterwards, so coming back to cmbdept later tabs on at
        /// the first Enter unless Enter was pressed on another combo in between.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        if (LastActiveControl != CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            LastActiveControl = CommonObj.checknullstring(this.ActiveControl.Name);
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
                // Escape sets MDIMain.isModel, closes the form and focuses MDIMainObj. Returning
                // false skips base processing for Escape; any other key, Enter included, still
                // reaches the base class.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                    MDIMainObj.Focus();
                    return false;
                }
            }
            catch { }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Standard designer disposal of the components container before the base form is disposed.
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
        /// Designer-generated layout. Besides placing controls, it wires the handlers the rest of
        /// the form relies on: SelectedIndexChanged on the report, department, standard and
        /// division combos; Common_KeyPress on the six range boxes; CheckedChanged on Generate PDF;
        /// the two button clicks; and the form's Load, Activated, KeyDown and KeyPress. Controls
        /// tagged "3" are those that Form_KeyPress leaves unconverted. The exam, subject and
        /// student combos have no change handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.txtpath = new System.Windows.Forms.TextBox();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.chkPageBreak = new System.Windows.Forms.CheckBox();
            this.btnok = new System.Windows.Forms.Button();
            this.chkwithphoto = new System.Windows.Forms.CheckBox();
            this.chkGeneratepdf = new System.Windows.Forms.CheckBox();
            this.txtsubteacher = new System.Windows.Forms.TextBox();
            this.lblSubjectTeacher = new System.Windows.Forms.Label();
            this.cmbactivestatus = new System.Windows.Forms.ComboBox();
            this.lblActiveStatus = new System.Windows.Forms.Label();
            this.lblRank1 = new System.Windows.Forms.Label();
            this.lblrank2 = new System.Windows.Forms.Label();
            this.txtrankto = new System.Windows.Forms.TextBox();
            this.txtrankfrom = new System.Windows.Forms.TextBox();
            this.lblRank = new System.Windows.Forms.Label();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblrollno1 = new System.Windows.Forms.Label();
            this.lblrollno2 = new System.Windows.Forms.Label();
            this.txtrollnoto = new System.Windows.Forms.TextBox();
            this.txtrollnofrom = new System.Windows.Forms.TextBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.lblmark1 = new System.Windows.Forms.Label();
            this.lblmark2 = new System.Windows.Forms.Label();
            this.txtmarkto = new System.Windows.Forms.TextBox();
            this.txtmarkfrom = new System.Windows.Forms.TextBox();
            this.lblMark = new System.Windows.Forms.Label();
            this.cmbsubject = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.cmbstudent = new System.Windows.Forms.ComboBox();
            this.lblStudent = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbexam = new System.Windows.Forms.ComboBox();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.cmbreport = new System.Windows.Forms.ComboBox();
            this.lblExam = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lbldept = new System.Windows.Forms.Label();
            this.lblselectreport = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cmdCancel = new System.Windows.Forms.Button();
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
            this.MainPanel.Controls.Add(this.chkPageBreak);
            this.MainPanel.Controls.Add(this.btnok);
            this.MainPanel.Controls.Add(this.chkwithphoto);
            this.MainPanel.Controls.Add(this.chkGeneratepdf);
            this.MainPanel.Controls.Add(this.txtsubteacher);
            this.MainPanel.Controls.Add(this.lblSubjectTeacher);
            this.MainPanel.Controls.Add(this.cmbactivestatus);
            this.MainPanel.Controls.Add(this.lblActiveStatus);
            this.MainPanel.Controls.Add(this.lblRank1);
            this.MainPanel.Controls.Add(this.lblrank2);
            this.MainPanel.Controls.Add(this.txtrankto);
            this.MainPanel.Controls.Add(this.txtrankfrom);
            this.MainPanel.Controls.Add(this.lblRank);
            this.MainPanel.Controls.Add(this.cmbstatus);
            this.MainPanel.Controls.Add(this.lblStatus);
            this.MainPanel.Controls.Add(this.lblrollno1);
            this.MainPanel.Controls.Add(this.lblrollno2);
            this.MainPanel.Controls.Add(this.txtrollnoto);
            this.MainPanel.Controls.Add(this.txtrollnofrom);
            this.MainPanel.Controls.Add(this.lblRollNo);
            this.MainPanel.Controls.Add(this.lblmark1);
            this.MainPanel.Controls.Add(this.lblmark2);
            this.MainPanel.Controls.Add(this.txtmarkto);
            this.MainPanel.Controls.Add(this.txtmarkfrom);
            this.MainPanel.Controls.Add(this.lblMark);
            this.MainPanel.Controls.Add(this.cmbsubject);
            this.MainPanel.Controls.Add(this.lblSubject);
            this.MainPanel.Controls.Add(this.cmbstudent);
            this.MainPanel.Controls.Add(this.lblStudent);
            this.MainPanel.Controls.Add(this.cmbstandard);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.cmbexam);
            this.MainPanel.Controls.Add(this.cmbdivision);
            this.MainPanel.Controls.Add(this.cmbdept);
            this.MainPanel.Controls.Add(this.cmbreport);
            this.MainPanel.Controls.Add(this.lblExam);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.lbldept);
            this.MainPanel.Controls.Add(this.lblselectreport);
            this.MainPanel.Location = new System.Drawing.Point(7, 7);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(615, 467);
            this.MainPanel.TabIndex = 0;
            this.MainPanel.Tag = "";
            // 
            // txtpath
            // 
            this.txtpath.Location = new System.Drawing.Point(181, 367);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(223, 20);
            this.txtpath.TabIndex = 38;
            this.txtpath.Tag = "3";
            this.txtpath.Visible = false;
            // 
            // btnbrowse
            // 
            this.btnbrowse.Location = new System.Drawing.Point(451, 366);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(91, 23);
            this.btnbrowse.TabIndex = 39;
            this.btnbrowse.Tag = "3";
            this.btnbrowse.Text = "Browse";
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Visible = false;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(451, 318);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(82, 17);
            this.chkPageBreak.TabIndex = 35;
            this.chkPageBreak.Tag = "3";
            this.chkPageBreak.Text = "Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            // 
            // btnok
            // 
            this.btnok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(241, 411);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 40;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // chkwithphoto
            // 
            this.chkwithphoto.AutoSize = true;
            this.chkwithphoto.Location = new System.Drawing.Point(451, 301);
            this.chkwithphoto.Name = "chkwithphoto";
            this.chkwithphoto.Size = new System.Drawing.Size(79, 17);
            this.chkwithphoto.TabIndex = 34;
            this.chkwithphoto.Tag = "3";
            this.chkwithphoto.Text = "With Photo";
            this.chkwithphoto.UseVisualStyleBackColor = true;
            // 
            // chkGeneratepdf
            // 
            this.chkGeneratepdf.AutoSize = true;
            this.chkGeneratepdf.Location = new System.Drawing.Point(451, 284);
            this.chkGeneratepdf.Name = "chkGeneratepdf";
            this.chkGeneratepdf.Size = new System.Drawing.Size(94, 17);
            this.chkGeneratepdf.TabIndex = 33;
            this.chkGeneratepdf.Tag = "3";
            this.chkGeneratepdf.Text = "Generate PDF";
            this.chkGeneratepdf.UseVisualStyleBackColor = true;
            this.chkGeneratepdf.CheckedChanged += new System.EventHandler(this.chkGeneratepdf_CheckedChanged);
            // 
            // txtsubteacher
            // 
            this.txtsubteacher.Location = new System.Drawing.Point(181, 341);
            this.txtsubteacher.Name = "txtsubteacher";
            this.txtsubteacher.Size = new System.Drawing.Size(361, 20);
            this.txtsubteacher.TabIndex = 37;
            this.txtsubteacher.Tag = "";
            // 
            // lblSubjectTeacher
            // 
            this.lblSubjectTeacher.Location = new System.Drawing.Point(4, 345);
            this.lblSubjectTeacher.Name = "lblSubjectTeacher";
            this.lblSubjectTeacher.Size = new System.Drawing.Size(158, 18);
            this.lblSubjectTeacher.TabIndex = 36;
            this.lblSubjectTeacher.Tag = "";
            this.lblSubjectTeacher.Text = "Subject Teacher :";
            this.lblSubjectTeacher.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbactivestatus
            // 
            this.cmbactivestatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbactivestatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbactivestatus.FormattingEnabled = true;
            this.cmbactivestatus.Location = new System.Drawing.Point(181, 314);
            this.cmbactivestatus.Name = "cmbactivestatus";
            this.cmbactivestatus.Size = new System.Drawing.Size(224, 21);
            this.cmbactivestatus.TabIndex = 32;
            this.cmbactivestatus.Tag = "";
            // 
            // lblActiveStatus
            // 
            this.lblActiveStatus.Location = new System.Drawing.Point(4, 319);
            this.lblActiveStatus.Name = "lblActiveStatus";
            this.lblActiveStatus.Size = new System.Drawing.Size(158, 18);
            this.lblActiveStatus.TabIndex = 31;
            this.lblActiveStatus.Tag = "";
            this.lblActiveStatus.Text = "Active Status :";
            this.lblActiveStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRank1
            // 
            this.lblRank1.AutoSize = true;
            this.lblRank1.Location = new System.Drawing.Point(179, 291);
            this.lblRank1.Name = "lblRank1";
            this.lblRank1.Size = new System.Drawing.Size(19, 13);
            this.lblRank1.TabIndex = 27;
            this.lblRank1.Tag = "3";
            this.lblRank1.Text = ">=";
            // 
            // lblrank2
            // 
            this.lblrank2.AutoSize = true;
            this.lblrank2.Location = new System.Drawing.Point(299, 289);
            this.lblrank2.Name = "lblrank2";
            this.lblrank2.Size = new System.Drawing.Size(19, 13);
            this.lblrank2.TabIndex = 29;
            this.lblrank2.Tag = "3";
            this.lblrank2.Text = "<=";
            // 
            // txtrankto
            // 
            this.txtrankto.Location = new System.Drawing.Point(337, 286);
            this.txtrankto.Name = "txtrankto";
            this.txtrankto.Size = new System.Drawing.Size(67, 20);
            this.txtrankto.TabIndex = 30;
            this.txtrankto.Tag = "";
            this.txtrankto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtrankfrom
            // 
            this.txtrankfrom.Location = new System.Drawing.Point(217, 286);
            this.txtrankfrom.Name = "txtrankfrom";
            this.txtrankfrom.Size = new System.Drawing.Size(65, 20);
            this.txtrankfrom.TabIndex = 28;
            this.txtrankfrom.Tag = "";
            this.txtrankfrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblRank
            // 
            this.lblRank.Location = new System.Drawing.Point(4, 290);
            this.lblRank.Name = "lblRank";
            this.lblRank.Size = new System.Drawing.Size(158, 18);
            this.lblRank.TabIndex = 26;
            this.lblRank.Tag = "";
            this.lblRank.Text = "Rank :";
            this.lblRank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstatus
            // 
            this.cmbstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstatus.FormattingEnabled = true;
            this.cmbstatus.Location = new System.Drawing.Point(182, 257);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(360, 21);
            this.cmbstatus.TabIndex = 25;
            this.cmbstatus.Tag = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(4, 262);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(158, 18);
            this.lblStatus.TabIndex = 24;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblrollno1
            // 
            this.lblrollno1.AutoSize = true;
            this.lblrollno1.Location = new System.Drawing.Point(180, 235);
            this.lblrollno1.Name = "lblrollno1";
            this.lblrollno1.Size = new System.Drawing.Size(19, 13);
            this.lblrollno1.TabIndex = 20;
            this.lblrollno1.Tag = "3";
            this.lblrollno1.Text = ">=";
            // 
            // lblrollno2
            // 
            this.lblrollno2.AutoSize = true;
            this.lblrollno2.Location = new System.Drawing.Point(335, 234);
            this.lblrollno2.Name = "lblrollno2";
            this.lblrollno2.Size = new System.Drawing.Size(19, 13);
            this.lblrollno2.TabIndex = 22;
            this.lblrollno2.Tag = "3";
            this.lblrollno2.Text = "<=";
            // 
            // txtrollnoto
            // 
            this.txtrollnoto.Location = new System.Drawing.Point(386, 231);
            this.txtrollnoto.Name = "txtrollnoto";
            this.txtrollnoto.Size = new System.Drawing.Size(75, 20);
            this.txtrollnoto.TabIndex = 23;
            this.txtrollnoto.Tag = "";
            this.txtrollnoto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtrollnofrom
            // 
            this.txtrollnofrom.Location = new System.Drawing.Point(222, 231);
            this.txtrollnofrom.Name = "txtrollnofrom";
            this.txtrollnofrom.Size = new System.Drawing.Size(70, 20);
            this.txtrollnofrom.TabIndex = 21;
            this.txtrollnofrom.Tag = "";
            this.txtrollnofrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(4, 235);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(158, 18);
            this.lblRollNo.TabIndex = 19;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No. :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblmark1
            // 
            this.lblmark1.AutoSize = true;
            this.lblmark1.Location = new System.Drawing.Point(180, 209);
            this.lblmark1.Name = "lblmark1";
            this.lblmark1.Size = new System.Drawing.Size(19, 13);
            this.lblmark1.TabIndex = 15;
            this.lblmark1.Tag = "3";
            this.lblmark1.Text = ">=";
            // 
            // lblmark2
            // 
            this.lblmark2.AutoSize = true;
            this.lblmark2.Location = new System.Drawing.Point(335, 208);
            this.lblmark2.Name = "lblmark2";
            this.lblmark2.Size = new System.Drawing.Size(19, 13);
            this.lblmark2.TabIndex = 17;
            this.lblmark2.Tag = "3";
            this.lblmark2.Text = "<=";
            // 
            // txtmarkto
            // 
            this.txtmarkto.Location = new System.Drawing.Point(386, 205);
            this.txtmarkto.Name = "txtmarkto";
            this.txtmarkto.Size = new System.Drawing.Size(75, 20);
            this.txtmarkto.TabIndex = 18;
            this.txtmarkto.Tag = "";
            this.txtmarkto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtmarkfrom
            // 
            this.txtmarkfrom.Location = new System.Drawing.Point(222, 205);
            this.txtmarkfrom.Name = "txtmarkfrom";
            this.txtmarkfrom.Size = new System.Drawing.Size(70, 20);
            this.txtmarkfrom.TabIndex = 16;
            this.txtmarkfrom.Tag = "";
            this.txtmarkfrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblMark
            // 
            this.lblMark.Location = new System.Drawing.Point(4, 209);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(158, 18);
            this.lblMark.TabIndex = 14;
            this.lblMark.Tag = "";
            this.lblMark.Text = "Mark :";
            this.lblMark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbsubject
            // 
            this.cmbsubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsubject.FormattingEnabled = true;
            this.cmbsubject.Location = new System.Drawing.Point(182, 176);
            this.cmbsubject.Name = "cmbsubject";
            this.cmbsubject.Size = new System.Drawing.Size(360, 21);
            this.cmbsubject.TabIndex = 13;
            this.cmbsubject.Tag = "";
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(4, 180);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(158, 18);
            this.lblSubject.TabIndex = 12;
            this.lblSubject.Tag = "";
            this.lblSubject.Text = "Subject :";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstudent
            // 
            this.cmbstudent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstudent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstudent.FormattingEnabled = true;
            this.cmbstudent.Location = new System.Drawing.Point(182, 122);
            this.cmbstudent.Name = "cmbstudent";
            this.cmbstudent.Size = new System.Drawing.Size(360, 21);
            this.cmbstudent.TabIndex = 9;
            this.cmbstudent.Tag = "";
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(4, 125);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(158, 18);
            this.lblStudent.TabIndex = 8;
            this.lblStudent.Tag = "";
            this.lblStudent.Text = "Student :";
            this.lblStudent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(182, 68);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(360, 21);
            this.cmbstandard.TabIndex = 5;
            this.cmbstandard.Tag = "";
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(4, 70);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(158, 18);
            this.lblStandard.TabIndex = 4;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbexam
            // 
            this.cmbexam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbexam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbexam.FormattingEnabled = true;
            this.cmbexam.Location = new System.Drawing.Point(182, 149);
            this.cmbexam.Name = "cmbexam";
            this.cmbexam.Size = new System.Drawing.Size(360, 21);
            this.cmbexam.TabIndex = 11;
            this.cmbexam.Tag = "";
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(182, 95);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(360, 21);
            this.cmbdivision.TabIndex = 7;
            this.cmbdivision.Tag = "";
            this.cmbdivision.SelectedIndexChanged += new System.EventHandler(this.cmbdivision_SelectedIndexChanged);
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(182, 41);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(360, 21);
            this.cmbdept.TabIndex = 3;
            this.cmbdept.Tag = "3";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // cmbreport
            // 
            this.cmbreport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbreport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbreport.FormattingEnabled = true;
            this.cmbreport.Location = new System.Drawing.Point(182, 14);
            this.cmbreport.Name = "cmbreport";
            this.cmbreport.Size = new System.Drawing.Size(360, 21);
            this.cmbreport.TabIndex = 1;
            this.cmbreport.Tag = "3";
            this.cmbreport.SelectedIndexChanged += new System.EventHandler(this.cmbselectreport_SelectedIndexChanged);
            // 
            // lblExam
            // 
            this.lblExam.Location = new System.Drawing.Point(4, 153);
            this.lblExam.Name = "lblExam";
            this.lblExam.Size = new System.Drawing.Size(158, 18);
            this.lblExam.TabIndex = 10;
            this.lblExam.Tag = "";
            this.lblExam.Text = "Exam :";
            this.lblExam.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(4, 94);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(158, 18);
            this.lblDivision.TabIndex = 6;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldept
            // 
            this.lbldept.Location = new System.Drawing.Point(4, 44);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new System.Drawing.Size(158, 18);
            this.lbldept.TabIndex = 2;
            this.lbldept.Tag = "3";
            this.lbldept.Text = "Department :";
            this.lbldept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblselectreport
            // 
            this.lblselectreport.Location = new System.Drawing.Point(4, 18);
            this.lblselectreport.Name = "lblselectreport";
            this.lblselectreport.Size = new System.Drawing.Size(158, 18);
            this.lblselectreport.TabIndex = 0;
            this.lblselectreport.Tag = "3";
            this.lblselectreport.Text = "Select Report :";
            this.lblselectreport.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(356, 411);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 138;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // ExamReport_SCE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(631, 480);
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExamReport_SCE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exam Reports SCE";
            this.Activated += new System.EventHandler(this.ExamReport_SCE_Activated);
            this.Load += new System.EventHandler(this.ExamReport_SCE_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
