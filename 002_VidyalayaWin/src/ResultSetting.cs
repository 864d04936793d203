/*
 * Drives a Windows Forms screen that keeps per-standard result settings, hooked into a shared
 * clsEventManager through the many event interfaces it declares. On Load, PageLoadEvent gives the
 * event manager the form's menu name, main table, row id field, first control and panel names. It
 * then resets the toolbar to blank-form mode and reads two department-level configuration values
 * that decide whether two checkboxes are shown. After that it sets captions, fills the combos,
 * arranges the grids and stores the event manager in AppGlobel.Cache. Activated lays out MainPanel
 * and FindPanel from the form's current size, and picking a standard fills the two term result
 * combos.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Data;
using System.Linq;

namespace VidyalayaWin
{
    public partial class ResultSetting : Form, VidyalayaWin.EventAddNew, VidyalayaWin.EventMng_AfterAddNew,
        VidyalayaWin.EventMng_Validate, VidyalayaWin.EventMng_Find, VidyalayaWin.EventMng_AfterSave,
        VidyalayaWin.EventMng_Save, VidyalayaWin.EventMng_Edit, VidyalayaWin.EventMng_GetAllMaxValue,
        VidyalayaWin.EventMng_PrintReport, VidyalayaWin.EventMng_ExitForm, VidyalayaWin.EventMng_AfterViewOk, VidyalayaWin.EventMng_Delete
    {
        public string mvarMainTable = string.Empty;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        string SSQL = string.Empty;
        /// <summary>
        /// List handed to MDIMain.passList at the end of PageLoadEvent; the code here never adds to
        /// it, so what it holds at that point depends on other members of this class.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Per-form event manager that PageLoadEvent sets up and then puts in AppGlobel.Cache under
        /// the key "EventMng".
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        DataSet ds = new DataSet();
        bool MarkSheetFlg = false;
        /// <summary>
        /// Integer from configuration id 7; any nonzero value makes chkReportwirhSubreport visible,
        /// and it stays 0 when the query returns no row.
        /// </summary>
        int ReportWithSubReport = 0;
        /// <summary>
        /// Integer from configuration id 8; any nonzero value makes chkStdPercentileRank visible,
        /// and it stays 0 when the query returns no row.
        /// </summary>
        int StandardWiseRankAndPR = 0;
        private int ResultCodeNo = 0;
        private int RowIndex = 0;
        private int ColIndex = 0;
        private int i = 0;
        DataSet DsPendingExam = new DataSet();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Pnl_ExamSetup;
        private System.Windows.Forms.TextBox txtOpeningdetail;
        private System.Windows.Forms.Label lblOpeningDet;
        private System.Windows.Forms.TextBox txtVacationDetail;
        private System.Windows.Forms.Label lblVacationDet;
        private System.Windows.Forms.TextBox TxtresultDetail;
        private System.Windows.Forms.Label lblResultDet;
        private System.Windows.Forms.TextBox TxtSiddhiPercentage;
        private System.Windows.Forms.Label lblSiddhiPer;
        private System.Windows.Forms.TextBox TxtMinInternal;
        private System.Windows.Forms.Label lblMiniInternal;
        private System.Windows.Forms.Button BtnExamCancel;
        private System.Windows.Forms.Button btnExamok;
        private System.Windows.Forms.TextBox TxtStandard;
        private System.Windows.Forms.Label lblStandardExam;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Panel Pnl_setting;
        private System.Windows.Forms.CheckedListBox LstStandard;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.CheckedListBox SubjectcheckedListBox;
        private System.Windows.Forms.CheckBox chkasPerDecimalMark;
        private System.Windows.Forms.TextBox txtRowId;
        private System.Windows.Forms.Button BtnMarksheet;
        private System.Windows.Forms.TextBox txtOverAllGrade;
        private System.Windows.Forms.CheckBox chkStdPercentileRank;
        private System.Windows.Forms.Button BtnAddSubject;
        private System.Windows.Forms.CheckBox chkReportwirhSubreport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMaxKrupa;
        private System.Windows.Forms.Label lblKrupa;
        private System.Windows.Forms.Panel GridPanel;
        private System.Windows.Forms.DataGridView DGExam_Details;
        private System.Windows.Forms.Button BtnExamSetup;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView DG_Exam;
        private System.Windows.Forms.DataGridView DetailGridView1;
        private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.Button btnFormula;
        private System.Windows.Forms.ComboBox CmbResult;
        private System.Windows.Forms.CheckBox chkAsPerPrimary;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.CheckBox chkAsPerSCE;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblSiddhi;
        private System.Windows.Forms.TextBox txtApplyAll;
        private System.Windows.Forms.TextBox txtMaxSiddhi;
        private System.Windows.Forms.Panel pnl_formula;
        private System.Windows.Forms.DataGridView DataGrid_GradeFormula;
        private System.Windows.Forms.Button btnGradeCancel;
        private System.Windows.Forms.Button BtnGradecopy;
        private System.Windows.Forms.Button btnaddNewFormula;
        private System.Windows.Forms.TextBox TxtGradeFormula;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Lbl_grade;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Button BtnapplyAll;
        private System.Windows.Forms.Button BtnReportFormate;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.TextBox TxtExName6;
        private System.Windows.Forms.TextBox TxtExName3;
        private System.Windows.Forms.TextBox TxtExName5;
        private System.Windows.Forms.TextBox TxtExName2;
        private System.Windows.Forms.TextBox TxtExName4;
        private System.Windows.Forms.TextBox TxtExname1;
        private System.Windows.Forms.ComboBox CmbReportName;
        private System.Windows.Forms.TextBox txtextrasignTest;
        private System.Windows.Forms.TextBox txtGradeString;
        private System.Windows.Forms.TextBox txtRemark2;
        private System.Windows.Forms.TextBox txtRemark1;
        private System.Windows.Forms.TextBox txtoptionalSubRemark;
        private System.Windows.Forms.TextBox txtReportTitle;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblRemark1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ChkTotalTerm;
        private System.Windows.Forms.CheckBox ChkTermWiseResult;
        private System.Windows.Forms.CheckBox ChkSubRemark;
        private System.Windows.Forms.CheckBox ChkGradeString;
        private System.Windows.Forms.CheckBox ChkStudentRemark;
        private System.Windows.Forms.CheckBox ChkRankNO;
        private System.Windows.Forms.CheckBox ChkPercentile;
        private System.Windows.Forms.CheckBox ChkPercentage;
        private System.Windows.Forms.CheckBox ChkGrade;
        private System.Windows.Forms.CheckBox chkasPerDecimalMark2;
        private System.Windows.Forms.CheckBox ChkResultStatus;
        private System.Windows.Forms.CheckBox ChkAttandance;
        private System.Windows.Forms.CheckBox chkBirthDate;
        private System.Windows.Forms.CheckBox ChkShowHeight;
        private System.Windows.Forms.CheckBox ChkShowPhoto;
        private System.Windows.Forms.CheckBox ChkShowSchoolName;
        private System.Windows.Forms.CheckBox ChkOnPreprinted;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboTerm2Result;
        private System.Windows.Forms.ComboBox cboTerm1Result;
        private System.Windows.Forms.ComboBox ResultSearchCombo;
        private System.Windows.Forms.Label lblResult2;
        private System.Windows.Forms.ComboBox StandardSearchCombo;
        private System.Windows.Forms.Label lblStandard2;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label lblTerm2;
        private System.Windows.Forms.Label lblTerm1;
        private System.Windows.Forms.Button BtnAddExam;
        private System.Windows.Forms.CheckedListBox ExamCheckedListBox;
        private System.Windows.Forms.Button btnApplyGradeString;
        private System.Windows.Forms.Button btnFormulaSample;

        #region "Events"
        /// <summary>
        /// Only builds the designer controls; all database reads wait until the Load event.
        /// </summary>
        public ResultSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load hands all setup to PageLoadEvent, so the event manager is set up only once the form
        /// is being shown.
        /// </summary>
        private void ResultSetting_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Runs each time the form becomes active, so the panel sizes and positions are worked out
        /// again from the current form size every time, not just once. For a form 1000 wide and 700
        /// high, MainPanel becomes 975 wide and 650 high at (13, 25), and GridPanel becomes 955
        /// wide.
        /// </summary>
        private void ResultSetting_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(MainPanel, this, null);
                // The width, left, height and top set below are applied after CenterMainFrame, so
                // these explicit values are the ones the panel ends up with.
                MainPanel.Width = this.Width - 25;
                GridPanel.Width = MainPanel.Width - 20;
                MainPanel.Left = 13;
                MainPanel.Height = this.Height - 50;
                MainPanel.Top = 25;
                FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                GridPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                FindPanel.Width = this.Width - 25;
                FindPanel.Left = 13;
                FindPanel.Height = this.Height - 50;
                // Hiding FindPanel on every activation means the main panel is what shows whenever
                // the user comes back to this form.
                FindPanel.Visible = false;
                chkasPerDecimalMark2.ForeColor = System.Drawing.Color.Blue;
                ChkGrade.ForeColor = System.Drawing.Color.Blue;
                ChkTermWiseResult.ForeColor = System.Drawing.Color.Blue;
                ChkTotalTerm.ForeColor = System.Drawing.Color.Blue;
                lblNote.ForeColor = System.Drawing.Color.Red;
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the form name and method signature and are not
                // rethrown, so a layout failure leaves the form open.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion "Events"

        #region "Functions"
        /// <summary>
        /// Must run before the toolbar or event manager act on this form, because it fills in the
        /// metadata they use. Each step is inside one try block, so an exception in any query skips
        /// every later step, including the cache insert.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DataCollectionObj = new clsDataManager();
                EventMng.mvarMenuName = "mnuExam_ResultSetting";
                // Starts the form in blank mode with printing turned off, and the toolbar is
                // refreshed to match that mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;
                EventMng.HasOrg = true;
                EventMng.HasDept = true;
                clsEventManager.Cancel = false;
                // Control, table, field and panel names are passed as plain strings, so renaming
                // any of them needs the same change here; the compiler does not check them.
                EventMng.DataControls.FirstControlName = "CmbStandard";
                EventMng.DataControls.MainTable = "ResultSetting";
                EventMng.DataControls.TableRowIDField = "RowId";
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                DataSet DataSetObj = new DataSet();
                // Returns the department's own setting from ConfigurationSetup when one exists for
                // the cached DeptId; otherwise the CASE falls back to the ConfigurationMaster
                // default for configuration id 7.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"].ToString() + " WHERE  C.Id = 7";
                DataSetObj = DbConnectObj.GetDataSet(SSQL);
                // When no row comes back, ReportWithSubReport keeps its earlier value and the
                // checkbox keeps its designer visibility.
                if (DataSetObj.Tables[0].Rows.Count > 0)
                {
                    ReportWithSubReport = CommonObj.checknullint((VbFunction.CheckNull(DataSetObj.Tables[0].Rows[0]["ITEMVALUE"], true, "")).ToString());
                    // Convert.ToBoolean on an int is true for any nonzero value, so an item value
                    // of 1 shows the checkbox and 0 hides it.
                    chkReportwirhSubreport.Visible = Convert.ToBoolean(ReportWithSubReport);
                }

                // Same lookup as above, with department override first and master default second,
                // but for configuration id 8, which controls the standard-wise rank and percentile
                // checkbox.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"].ToString() + " WHERE  C.Id = 8";
                DataSetObj = DbConnectObj.GetDataSet(SSQL);
                if (DataSetObj.Tables[0].Rows.Count > 0)
                {
                    StandardWiseRankAndPR = CommonObj.checknullint((VbFunction.CheckNull(DataSetObj.Tables[0].Rows[0]["ITEMVALUE"], true, "")).ToString());
                    chkStdPercentileRank.Visible = Convert.ToBoolean(StandardWiseRankAndPR);
                }

                // Captions are set and combos filled before the grids are arranged, so the grids
                // are built after the combo data sources are in place.
                SetLabelCaption();
                FillCombo();
                ArrangeDetailGrid();
                ArrangeFromulaGrid();
                ArrangeFindGrid();
                // The form is locked for editing while KeyPreview is switched off and the event
                // manager is cached, then unlocked again before the color scheme is applied.
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                // Inserted only after all the EventMng fields above are set, so code that reads
                // the manager from the cache sees the finished setup for this form.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.UpdateFormEditLock(this, false);
                CommonObj.ApplyColorScheme(this);
                MDIMain MDIObj =new MDIMain();
                // passList is called on a newly created MDIMain instance, not on MDIMainObj.
                MDIObj.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Replaces the designer captions only when the cached LngId is exactly the string "2"; for
        /// any other language id the designer text is kept.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblStandard.Text = "ËíÓÇ";
                lblStandard2.Text = "ËíÓÇ";
                lblResult.Text = "ÍãÓÇâÑ";
                lblResult2.Text = "ÍãÓÇâÑ";
                LstStandard.Text = "ËíÓÇ";
                SearchButton.Text = "×âëË";
                OkSearchButton.Text = "áâë»ë";
                CancelSearchButton.Text = "»ënÖÔ";
                btnApply.Text = "áÑÔ";
                lblSiddhi.Text = "ãÖDËä";
                lblKrupa.Text = "»öÍâ";
                lblStandardExam.Text = "ËíÓÇ";
                lblMiniInternal.Text = "Ô¾çÈÑ áâïÈÓä»";
                lblSiddhiPer.Text = "ãÖÊËä Ã»â";
                lblResultDet.Text = "ÍÓäÇâÑÌä ãÕ½È";
                lblOpeningDet.Text = "×âÛâ ¿âÔçÌä ãÕ½È";
                lblVacationDet.Text = "Õë»ë×ÌÌä ãÕ½È";
            }
        }

        /// <summary>
        /// Every combo is filled by query and scoped to the cached DeptId or LngId, so the choices
        /// depend on the logged-in department and language.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // stdId is converted to nvarchar(10), so the standard combos carry string values.
                // The same query fills both the edit combo and the search combo, so both list the
                // same standards in stdOrder.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardSearchCombo, SSQL, "stdId", "stdName", "", 0, "", false);

                // Results are filtered by the cached language id and sorted by orderIndex, and the
                // same list goes into the edit combo and the search combo.
                SSQL = "Select id,cdesc  from mstResult where LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by orderIndex ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbResult, SSQL, "id", "cDesc", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(ResultSearchCombo, SSQL, "id", "cDesc", "", 0, "", false);

                // Lists only the marksheet reports set up for the current department, joined
                // through MarksheetReportConfiguration and ordered by CodeNo.
                SSQL = " SELECT MR.* from MarksheetReportConfiguration MRC INNER JOIN MarksheetReportMaster MR ON MR.Id = MRC.MarksheetReportId AND MRC.deptId=" + AppGlobel.Cache["DeptId"].ToString() + " Order By CodeNo";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbReportName, SSQL, "id", "MarksheetReportName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// An index above 0 counts as a real standard; index 0 or no selection (-1) disables the
        /// result combo and clears both term combos.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex > 0)
                {
                    CmbResult.Enabled = true;
                    // Lists only results that already have a resultSetting row for the chosen
                    // standard, with DISTINCT so each result appears once and in orderIndex order.
                    // The standard id is parsed with checknullint and compared as a quoted value.
                    SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult  where resultSetting.resultId = mstresult.id   and stdId =  '" + CommonObj.checknullint(CmbStandard.SelectedValue) + "' and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboTerm1Result, SSQL, "iD", "cDESC", "", 0, "", false);
                    // Both term combos get the same list, so term 1 and term 2 can each choose
                    // from any result already set up for this standard.
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboTerm2Result, SSQL, "iD", "cDESC", "", 0, "", false);
                }
                else
                {
                    CmbResult.Enabled = false;
                    // Setting DataSource to null empties the term combos, so no result from an
                    // earlier standard stays selectable.
                    cboTerm1Result.DataSource = null;
                    cboTerm2Result.DataSource = null;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failures in the term query are logged and swallowed, which can leave the term
                // combos holding the previous standard's list.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion "Functions"
    }
}
