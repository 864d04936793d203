/*
 * Implements a Windows Forms screen that records a result summary for one standard, division and
 * exam result, with one detail row per subject. The shared event manager drives the record
 * lifecycle through the EventMng_ callbacks: add, edit, validate, save, delete, find, print and
 * exit. Picking a standard loads its divisions and results. Picking a result counts students from
 * the student and result tables, fills the header totals and percentages, and builds one detail
 * row per subject. The header row is written through the registered control bindings, while
 * EventMng_AfterSave writes the detail rows itself with SQL built from grid cells. The find panel
 * queries saved headers and hands the chosen id back to the event manager, which reloads the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.Drawing;
using System.Globalization;

using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// A form that takes part in the toolbar-driven record lifecycle. Each implemented interface is
    /// a hook that the event manager calls at a fixed point: before or after add, edit and save, on
    /// validate, find, delete, print, view-ok and exit. Hooks stop the pending action by setting
    /// the static Cancel, Handled and Skip flags on clsEventManager together. Hooks let it go ahead
    /// by leaving those flags alone, or by clearing them as EventMng_Find does.
    /// </summary>
    public class ResultStatistics : Form, EventAddNew, 
        EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, 
        EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue,
        EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete, EventMng_AfterViewOk
    {
        /// <summary>
        /// Event manager for this form. Load sets its menu name, table, key field and panel names,
        /// then stores it in the application cache under "EventMng", so it must be configured
        /// before that insert runs.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        /// <summary>
        /// English and localised validation messages passed to each clsDataManager binding
        /// registered in Load; they are reassigned part-way through Load, so bindings registered
        /// later receive the newer pair.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Shared scratch buffer for every SQL statement the form builds; each method overwrites it
        /// before use, so its value only means something between an assignment and the call that
        /// follows it.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;

        /// <summary>
        /// Holds the detail rows loaded by txtid_TextChanged; its first table becomes the detail
        /// grid's data source.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// One clsDataManager per bound control, each pairing a control with a ResultStatastic
        /// column; the finished list is handed to MDIMain.passList during Load.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// MDIMain instance used for toolbar status updates, simulated toolbar clicks and FormEvent
        /// calls from the find panel.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        DataSet DsFordyncmiccolumn = new DataSet();

        //Detail Grid
        const int RESULTSTATASTICDETAIL_ID = 0;
        const int ModifyDelete = 1;
        const int RESULTSTATASTIC_ID = 2;
        const int ResultID = 3;
        const int subid = 4;
        const int empid = 5;
        const int subName = 6;
        const int empName = 7;
        const int appearStudent = 8;
        const int passStudent = 9;
        const int PERCENTAGE = 10;

        /// <summary>
        /// Row and column of the last DetailGridView cell click; CmbTeacher_SelectedIndexChanged
        /// writes into this cell, and Column_KeyPress compares columnid with PERCENTAGE to decide
        /// whether to filter keys.
        /// </summary>
        int rowid;
        int columnid;

        /// <summary>
        /// Compared with an empty string in EventMng_AfterSave; only when it is empty does the
        /// quick-entry follow-up (start a new record or move to the next one) run.
        /// </summary>
        string AccessFrom = string.Empty;
        public string mvarMainTable = string.Empty;
        
        public ResultStatistics()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Configures the event manager, registers every header control against its ResultStatastic
        /// column, and then builds combos and grids. Registration order is the order in which the
        /// bindings enter DCObj, and the list is passed to MDIMain only after all of them are
        /// added. If any step throws, for example LngId in the cache not parsing as a short, the
        /// rest of the setup is skipped and the exception is only logged.
        /// </summary>
        private void ResultStatistics_Load(object sender, EventArgs e)
        {
            try
            {

                EventMng.mvarMenuName = "MnuFee_Form(10)";
                clsDataManager DMObj = new clsDataManager();
                clsEventManager.IsPrintEnable = true;
                EventMng.mvarMenuName = mvarMenuName;
                // Starts the form in blank mode; the Activated handler later switches it to edit
                // mode each time the form gains focus.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "OrderIndexTextBox";
                EventMng.DataControls.FirstControlName = "txtno";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // The key column and main table tell the event manager which row of
                // ResultStatastic the bound controls represent; SearchRowIDValue from the find
                // panel is matched against this field.
                EventMng.DataControls.TableRowIDField = "ResultStatasticId";
                EventMng.DataControls.MainTable = "ResultStatastic";
                mvarMainTable = "ResultStatastic";
                DMObj.TableRowIDField = "ResultStatasticId";

                DMObj = new clsDataManager();
                // The hidden txtid box carries the primary key. Setting its text, whether from
                // GetMaxId or from a loaded record, fires txtid_TextChanged, which reloads the
                // detail grid for that id.
                DMObj.Add(txtid, "ResultStatasticId", "", false, "", true, "","");
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(CmbYear, "ExamYear", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                sErrorText = "* CodeNo is not used in software so enter any value";
                sErrorTextGuj = "»âëÅ Ìï.Ìâë ÖâëPÃÕëÓÑâï éÍÒâë½ »Òâëô ÌÉä ÈëÉä »âëåÍÇ i»ÑÈ Ìâ¼âë.";

                DMObj = new clsDataManager();
                DMObj.Add(cmbMonth, "ExamMonth", "S", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(CmbStandard, "stdId", "SV", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(CmbDivision, "divId", "SV", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(CmbResult, "resultId", "SV", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(txttotalStudent, "totalStudent", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(txtappearStudent, "appearStudent", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(TxtPassStudent, "PassStudent", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(TxtGraceStudent, "Gracestudent", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(TxtFailStudent, "FailStudent", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(TxtResultInTotal, "ResultTotal", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(TxtResultOnAppear, "ResultAppear", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(TxtAbsentStudent, "AbsentStudent", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(TxtBoardResult, "BoardResult", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(TxtNoOfRepeator, "NoOfRepeator", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(txtPersonalStudent, "NoOfpersonalStudent", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);

                DMObj = new clsDataManager();
                DMObj.Add(TxtRemark, "Remark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DMObj);                                

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);

                // KeyPreview lets the form see key strokes before the focused control does, so
                // form-level shortcuts work while a grid or text box has focus.
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);

                // Only the main panel is shown at first; the find panel covers the same area and
                // is shown by the event manager's find action.
                FindPanel.Visible = false;
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
                // FillCombo must run before the grids are arranged. Adding the year items and
                // selecting index 0 raises CmbYear_SelectedIndexChanged, which fills the month
                // list that the month binding and the report parameter depend on.
                FillCombo();
 
                setLableCaption();

                ArrangeDetailGrid();
                ArrangeFindGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }


        /// <summary>
        /// When the cached language id is "2", replaces the designer's English captions on labels
        /// and find-panel buttons with the localised strings. Any other language id keeps the
        /// captions set in InitializeComponent.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblStandard.Text = "ËíÓÇ";
                lblDivision.Text = "Õ½ú";
                LBLYEAR.Text = "ÕØô";
                lblMonth.Text = "ÑÚäÌí";
                lblTotalStudent.Text = "»çÔ ãÕËâÉäô";
                lblAppearStudent.Text = "ôÍÓäÜâÑâï ÏëÄëÔ";
                lblPassStudent.Text = "ÍâÖ ãÕËâÉäô";
                lblGraceStudent.Text = "¿ÅâÕëÔ ãÕËâÉäô";
                lblFailStudent.Text = "ÌâÍâÖ ãÕËâÉäú";
                lblSchoolResultOnTotal.Text = "ÍÓäÇâÑ »çÔ";
                lblResultOnAppear.Text = "ÍÓäÇâÑ ÏëÄëÔ";
                lblboardResult.Text = "ÏíÅúÌç ÍÓäÇâÑ";
                lblNoOfRepeator.Text = "ÓäÍäÃÓ ãÕËâÉäô";
                lblPersonalStudent.Text = "¼âÌ½ä ãÕËâÉäô";
                lblRemark.Text = "ÌíïË";
                lblResult.Text = "ÍÓäÇâÑ";
                lblQstandard.Text = "ËíÓÇ";
                lblQdivision.Text = "Õ½ú";
                lblQResult.Text = "ÍÓäÇâÑ";
                lblSearch.Text = "×íË";
                SearchButton.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                lblAbsentStudent.Text = "½ëÓÚâÁÓ ãÕËâÉäô";
            }
        }

        /// <summary>
        /// Runs every time the form gains focus. It re-centres and resizes both panels to the
        /// current form size, with a 25-pixel width margin and a 50-pixel height margin, and hides
        /// the find panel again. It then puts the shared form mode into edit mode and enables the
        /// AddSave, Print and EditRevert toolbar buttons. Example: a form 989 wide and 530 high
        /// gives both panels 964 by 480, placed at left 13 and top 25.
        /// </summary>
        private void ResultStatistics_Activated(object sender, EventArgs e)
        {
            try
            {               
                CommonObj.CenterMainFrame(MainPanel, this, null);              
                MainPanel.Width = this.Width - 25;
                MainPanel.Left = 13;
                MainPanel.Top = 25;
                MainPanel.Height = this.Height - 50;
                FindPanel.Width = MainPanel.Width;
                FindPanel.Left = MainPanel.Left;
                FindPanel.Height = MainPanel.Height;
                FindPanel.Top = 25;
                FindPanel.Visible = false;
                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }

        /// <summary>
        /// Fills the standard combos for the current department, ordered by stdgrpNo, and builds
        /// the year list from the current database name.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = " Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString()+" order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbqstandard, SSQL, "stdId", "stdName", "", 0, "", false);

                // Takes the nine characters that start at index 9 of the database name and splits
                // them on '-'; each piece becomes one year entry. A slice shaped like "aaaa-bbbb"
                // yields the two items "aaaa" and "bbbb". A name shorter than 18 characters makes
                // Substring throw, which the catch logs.
                string b = DbConnect.CurrentDBName.Substring(9, 9);
                string[] rb = b.Split('-');
                foreach (string r in rb)
                {
                    CmbYear.Items.Add(r.ToString());
                }
                // Selecting the first year raises CmbYear_SelectedIndexChanged, which loads the
                // month range that belongs to that first entry.
                if (CmbYear.Items.Count > 0)
                    CmbYear.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the detail grid columns from scratch, with AutoGenerateColumns off so only
        /// these columns appear. Both language branches add the same eleven columns in the same
        /// order, and the branches differ only in header text. The first six are hidden keys, and
        /// the last five are shown. The column constants at the top of the class rely on this exact
        /// order. The method is called at load and again whenever the selected result changes.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn DGVC = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

    
                    DGVC = new DataGridViewTextBoxColumn();                   
                    DGVC.Name = "ResultStatasticDetailid";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ResultStatasticDetailid";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    // This column and the next have empty names and empty DataPropertyName, so
                    // binding never fills them; they only hold the slots for indexes 1 and 2.
                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "UpdateDeleteColumn";
                    DGVC.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ResultStatasticId";
                    DGVC.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "ResultId";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ResultId";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "SubId";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "subId";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "EMPId";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "empId";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "subName";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ãÕØÒ";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "empName";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ã×Ü»";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "AppearStudentInSubject";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ÍÓäÜâÑâï ÏëÄëÔ ãÕËâÉäô";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "PassStudentInSubject";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ÍâÖ ãÕËâÉäô";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);


                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "PercentageInSubject";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Ã»â";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);                   
                }
                else
                {

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "ResultStatasticDetailid";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ResultStatasticDetailid";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "UpdateDeleteColumn";
                    DGVC.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ResultStatasticId";
                    DGVC.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "ResultId";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ResultId";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "SubId";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "subId";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "EMPId";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "empId";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "subName";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Subject Name";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "empName";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Teacher";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "AppearStudentInSubject";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Appear Student";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "PassStudentInSubject";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Pass Student";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);


                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "PercentageInSubject";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Percentage";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVC);
                        
                }

                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    // Cell text uses the default font and headers use the optional font.
                    // Column_KeyPress later compares a column's cell font name with
                    // gVarDefaultFontName to decide whether to translate keys.
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                // "n2" shows two decimals with group separators; it only affects numeric cell
                // values, not strings already formatted by CmbResult_SelectedIndexChanged.
                DetailGridView.Columns[PERCENTAGE].DefaultCellStyle.Format = "n2";

                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = true;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both;

                // Shares the grid width among the five visible columns as 25, 30, 19, 13 and 13
                // percent, which adds up to 100. Integer division truncates each width. Example: a
                // width of 939 gives 234, 281, 178, 122 and 122 pixels.
                DetailGridView.Columns["subName"].Width = (DetailGridView.Width) * 25 / 100;
                DetailGridView.Columns["empName"].Width = (DetailGridView.Width) * 30 / 100;
                DetailGridView.Columns["AppearStudentInSubject"].Width = (DetailGridView.Width) * 19 / 100;
                DetailGridView.Columns["PassStudentInSubject"].Width = (DetailGridView.Width) * 13 / 100;
                DetailGridView.Columns["PercentageInSubject"].Width = (DetailGridView.Width) * 13 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Builds the find grid columns. Column 0 is the hidden ResultStatasticId, and
        /// OkSearchButton_Click reads the key from Cells[0], so it must stay first. The remaining
        /// columns bind by DataPropertyName to the aliases returned by the query in
        /// SearchButton_Click.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn DGVC = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "ResultStatasticId";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ResultStatasticId";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "StdName";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ËíÓÇ";
                    DGVC.ValueType = System.Type.GetType("System.String");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "divName";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Õ½ô";
                    DGVC.ValueType = System.Type.GetType("System.String");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "ResultName";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ÍÓäÇâÑ";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "TotalStudent";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "»çÔ";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "AppearStudent";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ÏëÄëÔ";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "PassStudent";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ÍâÖ";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);


                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "GraceStudent";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "¿ÅâÕëÔ";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "FailStudent";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Ìâ ÍâÖ";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "ResultTotal";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "»çÔ ÍÓäÇâÑ";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);
                  

                }
                else
                {
                   
                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "ResultStatasticId";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "ResultStatasticId";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);
                    DGVC.Visible = false;

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "StdName";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Std";
                    DGVC.ValueType = System.Type.GetType("System.String");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "divName";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Div";
                    DGVC.ValueType = System.Type.GetType("System.String");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "ResultName";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Result";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "TotalStudent";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Total";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "AppearStudent";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Appear";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "PassStudent";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Pass";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);


                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "GraceStudent";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Grace";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "FailStudent";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Fail";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);

                    DGVC = new DataGridViewTextBoxColumn();
                    DGVC.Name = "ResultTotal";
                    DGVC.DataPropertyName = DGVC.Name;
                    DGVC.HeaderText = "Total Result";
                    DGVC.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(DGVC);            
                }

                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }


                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = true;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = false;
                FindGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void FillGrid()
        {
            try
            {

            }
            catch
            {
            }
        }

        /// <summary>
        /// Attached in the designer to the numeric header text boxes. It rejects every key except
        /// digits, '.', and control keys such as Backspace by marking it handled. Example: typing
        /// "4a5" leaves "45".
        /// </summary>
        private void Common_KeyPress(object sender, KeyPressEventArgs e)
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

        #region Events

        #region Event Mng
        /// <summary>
        /// Before a new record, re-enables the three key combos that edit mode disables, clears
        /// every control, and unbinds the detail grid. If the database is locked for a year change,
        /// it then sets all three flags so the event manager abandons the add; the form has already
        /// been cleared by that point.
        /// </summary>
        public void EventMng_AddNew()
        {
           
            try
            {
                
                CmbStandard.Enabled = true;
                CmbDivision.Enabled = true;
                CmbResult.Enabled = true;
                CommonObj.ClearFormContent(this);
                DetailGridView.DataSource = null;
                if (ModMain.gvarChangeYear)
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
        /// Puts the next key from GetMaxId into the hidden id box. That text change reloads the
        /// detail grid for the new id, and the box is disabled so the key cannot be typed over.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                txtid.Text = DbConnectObj.GetMaxId("ResultStatasticId", "ResultStatastic", "").ToString();
                txtid.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// After the manager loads a record for editing, standard, division and result are locked,
        /// because the detail rows and the duplicate check are tied to that combination.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                CmbStandard.Enabled = false;
                CmbDivision.Enabled = false;
                CmbResult.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs before save. Each failure shows a message, sets Cancel, Handled and Skip, and
        /// returns, so the first failing check wins. A combo index of 0 or -1 counts as no choice.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (CmbResult.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Only new records are checked for duplicates. Any existing header with the same
                // result and division blocks the save. This branch sets the flags but does not
                // return, so the per-row teacher check below still runs.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    DataSet DS = new DataSet();
                    SSQL = "SELECT resultStatasticID FROM RESULTSTATASTIC WHERE RESULTID = " + CmbResult.SelectedValue + " AND DIViD = " + CmbDivision.SelectedValue + "";
                    DS = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(DS))
                    {
                        MessageBox.Show("item already Added !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                    }
                }

                // Every detail row must have a teacher id in the hidden EMPId column. A null or 0
                // value, meaning no teacher was picked through CmbTeacher, stops the save.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[empid].Value) == 0)
                    {
                        MessageBox.Show("EmpId Should not be blank !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex,true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Writes the detail rows after the header has been saved. In add mode it inserts one
        /// ResultStatasticDetail row per grid row under the id in txtid. Otherwise it updates each
        /// row by the detail id held in column 0. Each statement is sent separately through
        /// GetDataSet. The header remark, organisation, department and user from the cache are
        /// copied onto every row.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {                    
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        // Percentage is parsed with the current culture and written with the
                        // invariant culture, so the SQL always uses '.' as the decimal point.
                        // Example: with a culture that uses ',' as decimal separator, "12,50"
                        // becomes 12.50. The remark has each single quote doubled so it stays
                        // inside its SQL string literal. The date goes in as eight unquoted
                        // digits: year, month, day.
                        SSQL = "Insert into ResultStatasticDetail (resultStatasticId, resultId, subId, empId, AppearStudentInSubject,PassStudentInSubject, PercentageInSubject, Remark, ORGID, DEPTID, AddUser, AddDate) values ("
                            + txtid.Text + "," + CommonObj.checknullint(DetailGridView.Rows[i].Cells[ResultID].Value) + "," + CommonObj.checknullint(DetailGridView.Rows[i].Cells[subid].Value) + ","
                            + CommonObj.checknullint(DetailGridView.Rows[i].Cells[empid].Value) + "," + CommonObj.checknullint(DetailGridView.Rows[i].Cells[appearStudent].Value) + "," + CommonObj.checknullint(DetailGridView.Rows[i].Cells[passStudent].Value) + "," + decimal.Parse(DetailGridView.Rows[i].Cells[PERCENTAGE].Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture) + ",'" + TxtRemark.Text.Replace("'", "''") + "'," +
                            AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + AppGlobel.Cache["UserCode"].ToString() + "," + DateTime.Now.ToString("yyyyMMdd") + ")";
                        DbConnectObj.GetDataSet(SSQL);                  
                    }
                    
                }
                else
                {
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        SSQL = " Update ResultStatasticDetail set resultId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[ResultID].Value) + ", subId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[subid].Value) + 
                            ", empId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[empid].Value) +", AppearStudentInSubject = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[appearStudent].Value) + 
                            ", PassStudentInSubject = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[passStudent].Value) + ", PercentageInSubject = " + decimal.Parse(DetailGridView.Rows[i].Cells[PERCENTAGE].Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture) +
                            ", Remark = '" + TxtRemark.Text.Replace("'", "''") + "', ORGID = " + AppGlobel.Cache["OrgId"].ToString() + 
                            ", DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + ", EditUser = " + AppGlobel.Cache["UserCode"].ToString() + ", EditDate = " + DateTime.Now.ToString("yyyyMMdd") + 
                            " where resultStatasticDetailId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[RESULTSTATASTICDETAIL_ID].Value);

                        DbConnectObj.GetDataSet(SSQL);
                    }                                       
                }

                if (AccessFrom == "")
                {
                    // In quick-entry mode the form returns to blank and then simulates a toolbar
                    // click. After an add it clicks AddSave to open the next new record; after an
                    // edit it clicks Next to move on. Cancel is set so the event manager does not
                    // continue its own post-save handling.
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton TB = new ToolStripButton();
                            TB.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(TB, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton TB = new ToolStripButton();
                            TB.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(TB, null);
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
        /// Blocks editing while the year-change lock is on. Otherwise it disables the three key
        /// combos, for the same reason as EventMng_AfterEdit.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                CmbStandard.Enabled = false;
                CmbDivision.Enabled = false;
                CmbResult.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Refreshes the hidden key with the next id from GetMaxId; like EventMng_AfterAddNew, the
        /// text change also reloads the detail grid for that id.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {

                txtid.Text = DbConnectObj.GetMaxId("ResultStatasticId", "ResultStatastic", "").ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        public void EventMng_Save()
        {
          
        }


        /// <summary>
        /// In view/print mode, exports the detail grid to Excel, titled with the parent window's
        /// current label text plus " Report". In any other mode, opens the Crystal report for the
        /// current record. The report file is looked up under gStrReportPath, then "Report"
        /// followed by the version string, then a folder named after the cached language.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmViewPrintMode)
                {
                    ModMainObj.ExcelExport(DetailGridView,((MDIMain)MdiParent).CurrentUILabel.Text + " Report",false,false, "");
                }
                else
                {
                    DataSet DsWithRepLng = new DataSet();
                    string srptName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString() + @"\EXAM_ResultStatistic.rpt";
                    
                    // Crystal selection formula. It limits the report to the header with the
                    // current id and to the result and subject description rows in the current
                    // language. It starts with "1 = 1" so every real condition can be joined with
                    // " and ".
                    string sselectFormula = "1 = 1" + " and {resultStatastic.ResultStatasticid} = " + txtid.Text +
                    " and {mstResult.LngId} = " + AppGlobel.Cache["LngId"].ToString() + " and {mstSubject.LngId} = " + AppGlobel.Cache["LngId"].ToString();
                   
                  
                    CrystalReportForm CRObj = new CrystalReportForm();
                    // The month is passed as the display text of cmbMonth, in the report parameter
                    // MonthInWords.
                    string[] parName = { "MonthInWords"};
                    string[] Value = {cmbMonth.Text};
                    CRObj.GenerateRep(srptName, sselectFormula, null,0, null, parName, Value, false,false, "");
                    CRObj.Show();

                }


            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Switches to view/print mode and clears Handled and Cancel so the event manager goes on
        /// to show the find panel. EventMng_PrintReport checks this mode to choose the Excel
        /// export.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button; answering No sets all three flags
        /// so nothing is deleted.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (MessageBox.Show("Are you sure to Delete This Record ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Detail rows are deleted before their header, so no ResultStatasticDetail row is
                // left pointing at a removed ResultStatastic id.
                DbConnectObj.GetDataSet("Delete ResultStatasticDetail from ResultStatasticDetail where ResultStatasticId = " + txtid.Text + "");
                DbConnectObj.GetDataSet("Delete ResultStatastic from ResultStatastic where ResultStatasticId = " + txtid.Text + "");


                // Writes one user-log entry per table, recording id, standard, result, year, month
                // and division. It runs before the form is cleared, because the entries read those
                // values from the controls.
                ModMainObj.CreateUserLog("ResultStatastic",CommonObj.checknullstring("ResultStatasticId-"+txtid.Text+",StdId-"+CmbStandard.SelectedValue+",ResultId-"+CmbResult.SelectedValue+",Year-"+CmbYear.Text+",Month-"+cmbMonth.Text+",Div-"+ CmbDivision.Text), "DELETE","");
                ModMainObj.CreateUserLog("ResultStatasticDetail", CommonObj.checknullstring("ResultStatasticId-"+txtid.Text+ ",ResultId-"+CmbResult.SelectedValue + ",StdId-" + CmbStandard.SelectedValue + ",Year-" + CmbYear.Text + ",Month-" + cmbMonth.Text + ",Div-" + CmbDivision.Text), "DELETE", "");
                MessageBox.Show("ResultStatastic Delete Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CommonObj.ClearFormContent(this);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // All three flags are set after a successful delete to tell the event manager the
                // action is complete here.
                clsEventManager.Handled = true;
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// After a record is loaded from the find panel, replaces the month combo text with the
        /// month name for the selected numeric value, in the cached language.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                
                cmbMonth.Text = NumberToWord.GetMonthName(CommonObj.checknullint(cmbMonth.SelectedValue), AppGlobel.Cache["Lng"].ToString());
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Grid/TextBox Events

        /// <summary>
        /// When a real standard is picked, loads its divisions ordered by divOrder. It also loads
        /// the distinct results configured for that standard in resultSETTING, joined to mstResult
        /// in the current language and ordered by orderIndex. Index 0 leaves both lists as they
        /// are.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = "select divName,divId from division where stdId= " + CmbStandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", true);

                    SSQL = "SELECT DISTINCT resultiD ,CDESC,mstResult.orderIndex FROM resultSETTING,MSTresult Where resultsetting.resultId  = mstResult.Id  and resultsetting.stdId  = " + CmbStandard.SelectedValue + " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbResult, SSQL, "resultid", "cDesc", "", 0, "", true);
                }
               

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);

            }
        }

        /// <summary>
        /// Same cascade as CmbStandard_SelectedIndexChanged, but it fills the find panel's division
        /// and result filters.
        /// </summary>
        private void cmbqstandard_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (cmbqstandard.SelectedIndex > 0)
                {
                    SSQL = "select divName,divId from division where stdId= " + cmbqstandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbqdivision, SSQL, "divId", "divName", "", 0, "", true);

                    SSQL = "SELECT DISTINCT resultiD ,CDESC,mstResult.orderIndex FROM resultSETTING,MSTresult Where resultsetting.resultId  = mstResult.Id  and resultsetting.stdId  = " + cmbqstandard.SelectedValue + " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbqresult, SSQL, "resultid", "cDesc", "", 0, "", true);
                }
               

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);

            }
        }

        /// <summary>
        /// Recomputes all statistics for the chosen standard, division and result. It first
        /// rebuilds the detail columns, then runs a series of COUNT queries. Each query writes into
        /// its text box only when the helper reports a row. Every student count is limited to
        /// active students in the selected division. The subject grid is rebuilt only in add or
        /// edit mode.
        /// </summary>
        private void CmbResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ArrangeDetailGrid();
                
                if (CmbResult.SelectedIndex > 0 && CmbStandard.SelectedIndex > 0 && CmbDivision.SelectedIndex > 0)
                {

                    DataSet ds1 = new DataSet();
                    // Total counts every active student in the division regardless of result. The
                    // appear count that follows only includes students with a FINALRESULT row for
                    // the selected result.
                    SSQL = " SELECT isnull(COUNT(*),0) AS TOTALSTUDENT    FROM STUDENT WHERE STUDENT.DIVID = " + CmbDivision.SelectedValue + " and student.active = 1 ";
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds1))
                    {
                        txttotalStudent.Text = ds1.Tables[0].Rows[0]["TOTALSTUDENT"].ToString();
                    }

                    SSQL = " SELECT isnull(COUNT(*),0) AS APPEARSTUDENT FROM STUDENT ,FINALRESULT  WHERE STUDENT.SID = FINALRESULT.SID  and finalResult.ResultId = " + CmbResult.SelectedValue + " AND STUDENT.DIVID = " + CmbDivision.SelectedValue + " and student.active = 1 ";
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds1))
                    {
                        txtappearStudent.Text = ds1.Tables[0].Rows[0]["APPEARSTUDENT"].ToString();
                    }


                    // Pass, fail and grace counts differ only in the FINALRESULT status they
                    // match: the configured pass, fail and promoted values from ModMain. The grace
                    // box gets the promoted count.
                    SSQL = " SELECT isnull(COUNT(*),0) AS passSTUDENT  FROM STUDENT ,FINALRESULT  WHERE STUDENT.SID = FINALRESULT.SID  AND STUDENT.DIVID = " + CmbDivision.SelectedValue + 
                        " and finalResult.resultId = " + CmbResult.SelectedValue + " and student.active = 1  and finalresult.status = '"+VbFunction.CheckNull(ModMain.mVarResultPass, true, "")+"'";
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds1))
                    {
                        TxtPassStudent.Text = ds1.Tables[0].Rows[0][0].ToString();
                    }

                    SSQL = " SELECT isnull(COUNT(*),0) AS passSTUDENT  FROM STUDENT ,FINALRESULT  WHERE STUDENT.SID = FINALRESULT.SID  AND STUDENT.DIVID = " + CmbDivision.SelectedValue +
                        " and finalResult.resultId = " + CmbResult.SelectedValue + " and student.active = 1  and finalresult.status = '" + VbFunction.CheckNull(ModMain.mVarResultFail, true, "") + "'";
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds1))
                    {
                        TxtFailStudent.Text = ds1.Tables[0].Rows[0][0].ToString();
                    }

                    SSQL = " SELECT isnull(COUNT(*),0) AS passSTUDENT  FROM STUDENT ,FINALRESULT  WHERE STUDENT.SID = FINALRESULT.SID  AND STUDENT.DIVID = " + CmbDivision.SelectedValue +
                       " and finalResult.resultId = " + CmbResult.SelectedValue + " and student.active = 1  and finalresult.status = '" + VbFunction.CheckNull(ModMain.mVarResultPromoted, true, "") + "'";
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds1))
                    {
                        TxtGraceStudent.Text = ds1.Tables[0].Rows[0][0].ToString();
                    }

                    if (txttotalStudent.Text != "" || txttotalStudent.Text != "0")
                    {
                        float p;
                        float tp;
                        float k;

                        p = Convert.ToInt32(TxtPassStudent.Text);
                        tp = Convert.ToInt32(txttotalStudent.Text);
                        // Result on total is pass divided by total, times 100. Example: 45 passed
                        // out of 50 gives 0.9 × 100 = 90, shown as "90.00".
                        k = p / tp * 100;
                        // When both counts are 0, the float division 0/0 gives NaN, so the box
                        // gets "0" instead of formatted text.
                        if (p == 0 & tp == 0)
                            TxtResultInTotal.Text = "0";
                        else
                            TxtResultInTotal.Text = k.ToString("###,###.00");  
                    }
                    else
                    {
                        TxtResultInTotal.Text = "0";
                    }

                    if (txtappearStudent.Text != "" || txtappearStudent.Text != "0")
                    {
                        float p;
                        float tk;
                        float k;

                        p = Convert.ToInt32(TxtPassStudent.Text);
                        tk = Convert.ToInt32(txtappearStudent.Text);
                        // Result on appear uses the same formula with the appear count as divisor.
                        // Example: 45 passed out of 48 appeared gives 93.75.
                        k = p / tk * 100;
                        if (p == 0 & tk == 0)
                            TxtResultOnAppear.Text = "0";
                        else
                            TxtResultOnAppear.Text = k.ToString("###,###.00");  
                    }
                    else
                    {
                        TxtResultOnAppear.Text = "0";
                    }


                    // Repeaters are active students in the division with a FINALRESULT row for
                    // this result whose noOfAttempt is greater than 1.
                    SSQL = " SELECT isnull(COUNT(*),0) AS RepeatorStudent  FROM STUDENT ,FINALRESULT  WHERE STUDENT.SID = FINALRESULT.SID  AND STUDENT.DIVID = " + CmbDivision.SelectedValue +
                        " and finalResult.resultId = " + CmbResult.SelectedValue + " and student.active = 1  and student.noOfAttempt > 1 ";
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds1))
                    {
                        TxtNoOfRepeator.Text = ds1.Tables[0].Rows[0][0].ToString();
                    }


                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode || MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        if (CmbStandard.SelectedIndex > 0)
                        {
                             DataSet ds2 = new DataSet();
                             DataSet ds3 = new DataSet();
                            // One row per subject configured for the standard, in
                            // subSetting.subOrder order and described in the current language.
                            // Teacher and the count columns start as empty strings, and the
                            // selected result id is added as a constant column so each row carries
                            // it into ResultStatasticDetail on save.
                            SSQL = "Select subid,cdesc as subName,'' as Teacher,'' as appearStudent,'' as passStudent,'' as PERCENTAGE, " + CmbResult.SelectedValue + " as ResultId from subSetting,mstSubject  where mstSubject.id = subSetting.subId " +
                                 " and stdId = " + CmbStandard.SelectedValue + " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY subSetting.subOrder ";
                            ds1 = DbConnectObj.GetDataSet(SSQL);
                            // The table is bound before the loop so that grid row i exists and
                            // matches table row i when the counts are written into it.
                            DetailGridView.DataSource = ds1.Tables[0];
                            if (CommonObj.Checknullds(ds1))
                            {
                                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                                {
                                    DetailGridView.Rows[i].Cells["subid"].Value = ds1.Tables[0].Rows[i]["subId"].ToString();
                                    DetailGridView.Rows[i].Cells["subName"].Value = ds1.Tables[0].Rows[i]["subName"].ToString();

                                    // Appear count per subject: resultEntry rows with choice = 1
                                    // for this subject and result, from active students of the
                                    // division.
                                    SSQL = "select isnull(count(*),0) from resultEntry,student where ResultEntry.sId = Student.sId  and student.divId = " + CmbDivision.SelectedValue + " and Student.active = 1  and resultEntry.resultId = " + CmbResult.SelectedValue + " and resultEntry.choice = 1  and resultEntry.subId = " + ds1.Tables[0].Rows[i]["subId"].ToString();
                                    ds2 = DbConnectObj.GetDataSet(SSQL);
                                    if (ds2.Tables[0].Rows.Count > 0)
                                    {
                                        DetailGridView.Rows[i].Cells[appearStudent].Value = ds2.Tables[0].Rows[0][0].ToString();
                                    }

                                    // Pass count per subject adds the condition obtain >= Mini.
                                    // "00" is written only when the query returns no row at all.
                                    SSQL = "select isnull(count(*),0) from resultEntry,student where ResultEntry.sId = Student.sId  and student.divId = " + CmbDivision.SelectedValue + " and Student.active = 1  and resultEntry.resultId = " + CmbResult.SelectedValue + " and resultEntry.choice = 1  and resultEntry.subId = " + ds1.Tables[0].Rows[i]["subId"].ToString() + " and resultEntry.obtain >= resultEntry.Mini ";
                                    ds2 = DbConnectObj.GetDataSet(SSQL);
                                    if (ds2.Tables[0].Rows.Count > 0)
                                    {
                                        DetailGridView.Rows[i].Cells[passStudent].Value = ds2.Tables[0].Rows[0][0].ToString();
                                    }
                                    else
                                    {
                                        DetailGridView.Rows[i].Cells[passStudent].Value = "00";
                                    }

                                    if (Convert.ToInt32(DetailGridView.Rows[i].Cells[appearStudent].Value) != 0)
                                    {
                                        double p;
                                        int tp;
                                        float k;

                                        // The pass count is held as a double so the division is
                                        // done in floating point. With two ints, 18 / 24 would
                                        // give 0. As doubles it gives 0.75, which times 100
                                        // becomes "75.00". Subjects with no appearing students get
                                        // "00".
                                        p = Convert.ToInt32(DetailGridView.Rows[i].Cells[passStudent].Value);
                                        tp = Convert.ToInt32(DetailGridView.Rows[i].Cells[appearStudent].Value);
                                        k = (float)(p / tp) * 100;
                                        DetailGridView.Rows[i].Cells[PERCENTAGE].Value = k.ToString("###,###.00");
                                    }
                                    else
                                    {
                                        DetailGridView.Rows[i].Cells[PERCENTAGE].Value = "00";
                                    }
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
        /// Rebuilds the month list from the year choice. The first year entry gets months 6 through
        /// 12 (seven items), and any later entry gets months 1 through 5 (five items). Each item's
        /// value is the month number and its text is the name from NumberToWord in the cached
        /// language. SelectDDValue is then called with 1.
        /// </summary>
        private void CmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int i;
                List<ddlclass> ddllist = new List<ddlclass>();
                ddlclass obj;
                if (CmbYear.SelectedIndex == 0)
                {
                    for (i = 6; i <= 12; i++)
                    {

                        obj = new ddlclass();
                        obj.text = NumberToWord.GetMonthName(i, AppGlobel.Cache["Lng"].ToString());
                        obj.value = i;
                        ddllist.Add(obj);
                    }
                }
                else
                {
                    for (i = 1; i <= 5; i++)
                    {
                        obj = new ddlclass();
                        obj.text = NumberToWord.GetMonthName(i, AppGlobel.Cache["Lng"].ToString());
                        obj.value = i;
                        ddllist.Add(obj);
                    }
                }

                cmbMonth.DataSource = ddllist;
                cmbMonth.DisplayMember = "text";
                cmbMonth.ValueMember = "value";
                CommonObj.SelectDDValue(cmbMonth, 1);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Records the clicked cell even for header clicks, where an index is -1. For a real cell
        /// in the teacher column it opens the floating teacher combo over that cell; any other cell
        /// hides the combo.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                rowid = e.RowIndex;
                columnid = e.ColumnIndex;
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    rowid = e.RowIndex;
                    columnid = e.ColumnIndex;
                    if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("empName"))
                    {
                        Show_Combobox(e.RowIndex, e.ColumnIndex);
                    }
                    else
                    {
                        CmbTeacher.Visible = false;
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads active employees of the current department, shown as surname, name and father
        /// joined with spaces, into CmbTeacher. It then lays the combo exactly over the clicked
        /// cell. CmbTeacher and the grid share DetailPanel, so the cell rectangle plus the grid's
        /// Left and Top gives panel coordinates.
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                DataSet Ds2 = new DataSet();
                SSQL = "SELECT ID,surname + ' ' + Name + ' ' + father as empName from emp where active =1 and deptId = " + AppGlobel.Cache["DeptId"].ToString()+"";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbTeacher, SSQL, "ID", "empName", "",0,"",false);

                int XPos = 0;
                int YPos = 0;
                int Width = 0;
                int Height = 0;

                Rectangle Rectangle1 = new Rectangle();
                Rectangle1 = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);

                XPos = Rectangle1.X + DetailGridView.Left;
                YPos = Rectangle1.Y + DetailGridView.Top;
                Width = Rectangle1.Width;
                Height = Rectangle1.Height;

                try
                {
                    CmbTeacher.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                }

                CmbTeacher.SetBounds(XPos, YPos, Width, Height);
                CmbTeacher.Visible = true;
                CmbTeacher.Focus();
                // Selecting index 0 raises CmbTeacher_SelectedIndexChanged, which ignores index 0,
                // so opening the picker never overwrites the cell.
                CmbTeacher.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// For a real choice, writes the teacher's name into the clicked cell and the teacher's id
        /// into the hidden EMPId column of the same row. rowid and columnid come from the last
        /// DetailGridView_CellClick, so the combo must be opened from a click.
        /// </summary>
        private void CmbTeacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (CmbTeacher.SelectedIndex > 0)
                {
                    DetailGridView.Rows[rowid].Cells[columnid].Value = CmbTeacher.Text;
                    DetailGridView.Rows[rowid].Cells[empid].Value = CmbTeacher.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Hides the teacher picker once focus leaves it, so it does not stay floating over the
        /// grid.
        /// </summary>
        private void CmbTeacher_Leave(object sender, EventArgs e)
        {
            CmbTeacher.Visible = false;
        }

        #endregion 

        #region Find Button

        /// <summary>
        /// Queries saved headers for the current language and department, joined to standard,
        /// division and result names. Each find filter is added only when its combo index is
        /// greater than 0, so leaving a filter at index 0 widens the search. The result table is
        /// bound to the find grid through the column names set in ArrangeFindGrid.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {

                DataSet ds1 = new DataSet();
                SSQL = "select  ResultStatastic.ResultStatasticId, mstResult.cdesc as resultName ,division.divName ,standard.stdName, " +
                    " ResultStatastic.TotalStudent, ResultStatastic.appearStudent,ResultStatastic.PassStudent , " +
                    " ResultStatastic.GraceStudent,ResultStatastic.failStudent,ResultStatastic.ResultTotal " +
                    " from Standard,Division,mstResult,ResultStatastic " +
                    " where ResultStatastic.StdId = Standard.StdId " +
                    " and ResultStatastic.divId = Division.divId " +
                    " and ResultStatastic.resultId = mstResult.Id " +
                    " and mstResult.LngId = "+AppGlobel.Cache["LngId"].ToString()+" and ResultStatastic.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";

                if (cmbqstandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and ResultStatastic.stdId = " + cmbqstandard.SelectedValue;
                }

                if (cmbqdivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and ResultStatastic.divId = " + cmbqdivision.SelectedValue;
                }

                if (cmbqresult.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and ResultStatastic.RESULTiD = " + cmbqresult.SelectedValue;
                }


                ds1 = DbConnectObj.GetDataSet(SSQL);
                FindGridView.DataSource = ds1.Tables[0];

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Leaves the find panel by raising the view-cancel toolbar event through MDIMain.
        /// </summary>
        private void CancelSearchButton_Click(object sender, EventArgs e)
        {
            try
            {              
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Takes the row of the first selected find-grid cell and reads the hidden id from column
        /// 0. An empty grid or an id of 0 returns without action. Otherwise it stores the id as the
        /// manager's SearchRowIDValue and raises view-ok, which loads that record and later calls
        /// EventMng_AfterViewOk.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                //If no records exists then return
                long currRowID = 0;

                if (FindGridView.Rows.Count <= 0)
                {
                    return;
                }

                int i = FindGridView.SelectedCells[0].RowIndex;
                currRowID = long.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());
                if (currRowID == 0)
                {
                    return;
                }

                EventMng.DataControls.SearchRowIDValue = currRowID.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// A double-click acts like the Ok button whenever the find grid has rows.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        private void DetailGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        #endregion

        #region Other Event

        /// <summary>
        /// Reloads the detail grid from ResultStatasticDetail each time the hidden id changes. The
        /// left join to Emp keeps rows with no matching employee, and the inner join to mstSubject
        /// drops rows whose subject id has no match. The id is compared as a quoted string value.
        /// </summary>
        private void txtid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SSQL = "select surname + ' ' + Name + ' ' + father as empName,MS.cDesc as subName,* from ResultStatasticDetail RSD left join Emp on emp.Id = RSD.empId inner join mstSubject MS on ms.Id = RSD.subId where resultStatasticId = '" + txtid.Text + "'";
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = ds.Tables[0];
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Hooks the key handlers onto the grid's editing text box each time a cell enters edit
        /// mode. Non-text editors get nothing, because the cast yields null.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            try
            {
                //Remove an existing event-handler first, to avoid adding multiple handlers when the editing control is reused.
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);

                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }


                tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyDown += new KeyEventHandler(Column_KeyDown);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the language id is "2" and the current column uses the default cell font, each
        /// typed character is replaced by the result of CommonFunctionWin.sulekhKeyBoard. In the
        /// percentage column only digits, '.', and control keys are then let through. The check
        /// uses columnid from the last click, not the current cell.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
                if (columnid == PERCENTAGE)
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For language id "2", and when the active control's Tag is not "3", records whether the
        /// key came from the numeric keypad. The key codes 96 to 105 are Keys.NumPad0 to
        /// Keys.NumPad9, and the four named keys are the keypad operators. The flag is stored in
        /// CommonFunctionWin.NumPadBool.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Container for designer components, disposed in Dispose when the form is disposed with
        /// disposing set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Find panel controls: three filter combos, search, ok and cancel buttons, and the result
        /// grid. The panel occupies the same area as MainPanel and is hidden except during find.
        /// </summary>
        private Panel FindPanel;
        private Label lblQResult;
        private Label lblQdivision;
        private ComboBox cmbqdivision;
        private Label lblQstandard;
        private ComboBox cmbqstandard;
        private Button SearchButton;
        private Button CancelSearchButton;
        private Button OkSearchButton;
        private Label lblSearch;
        private DataGridView FindGridView;
        /// <summary>
        /// Main entry panel: year and month, the standard, division and result key combos, the
        /// statistic text boxes, and DetailPanel holding the subject grid with its floating teacher
        /// picker.
        /// </summary>
        private Panel MainPanel;
        private Panel DetailPanel;
        private ComboBox CmbTeacher;
        private DataGridView DetailGridView;
        private Label lblRemark;
        private TextBox TxtRemark;
        private Label lblboardResult;
        private TextBox TxtBoardResult;
        private Label lblFailStudent;
        private TextBox TxtFailStudent;
        private Label lblAbsentStudent;
        private TextBox TxtAbsentStudent;
        private Label lblPersonalStudent;
        private TextBox txtPersonalStudent;
        private Label lblResultOnAppear;
        private TextBox TxtResultOnAppear;
        private Label lblGraceStudent;
        private TextBox TxtGraceStudent;
        private Label lblAppearStudent;
        private TextBox txtappearStudent;
        private Label lblNoOfRepeator;
        private TextBox TxtNoOfRepeator;
        private Label lblSchoolResultOnTotal;
        private TextBox TxtResultInTotal;
        private Label lblPassStudent;
        private TextBox TxtPassStudent;
        private Label lblResult;
        private ComboBox CmbResult;
        private Label lblDivision;
        private ComboBox CmbDivision;
        private Label lblStandard;
        private ComboBox CmbStandard;
        private Label LBLYEAR;
        private Label lblTotalStudent;
        private TextBox txttotalStudent;
        private Label lblMonth;
        private ComboBox cmbMonth;
        private ComboBox CmbYear;
        /// <summary>
        /// Hidden text box holding the ResultStatasticId of the current record; its TextChanged
        /// handler drives the detail grid reload.
        /// </summary>
        private TextBox txtid;
        private ComboBox cmbqresult;

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release its own resources.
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
        /// Creates and places every control and wires the event handlers the form depends on. Combo
        /// selection changes drive the cascades, numeric boxes use Common_KeyPress, and the grid's
        /// click, leave and editing events feed the teacher picker and key filters. The form's Load
        /// and Activated events are also hooked here. Layout is suspended while properties are set
        /// and resumed at the end, and both grids are wrapped in BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.FindPanel = new Panel();
            this.lblQResult = new Label();
            this.cmbqresult = new ComboBox();
            this.lblQdivision = new Label();
            this.cmbqdivision = new ComboBox();
            this.cmbqstandard = new ComboBox();
            this.SearchButton = new Button();
            this.CancelSearchButton = new Button();
            this.OkSearchButton = new Button();
            this.lblSearch = new Label();
            this.FindGridView = new DataGridView();
            this.lblQstandard = new Label();
            this.MainPanel = new Panel();
            this.txtid = new TextBox();
            this.TxtRemark = new TextBox();
            this.lblboardResult = new Label();
            this.TxtBoardResult = new TextBox();
            this.lblFailStudent = new Label();
            this.TxtFailStudent = new TextBox();
            this.lblAbsentStudent = new Label();
            this.TxtAbsentStudent = new TextBox();
            this.lblPersonalStudent = new Label();
            this.txtPersonalStudent = new TextBox();
            this.lblResultOnAppear = new Label();
            this.TxtResultOnAppear = new TextBox();
            this.lblGraceStudent = new Label();
            this.TxtGraceStudent = new TextBox();
            this.lblAppearStudent = new Label();
            this.txtappearStudent = new TextBox();
            this.TxtNoOfRepeator = new TextBox();
            this.TxtResultInTotal = new TextBox();
            this.TxtPassStudent = new TextBox();
            this.lblResult = new Label();
            this.CmbResult = new ComboBox();
            this.lblDivision = new Label();
            this.CmbDivision = new ComboBox();
            this.CmbStandard = new ComboBox();
            this.txttotalStudent = new TextBox();
            this.lblMonth = new Label();
            this.cmbMonth = new ComboBox();
            this.CmbYear = new ComboBox();
            this.DetailPanel = new Panel();
            this.CmbTeacher = new ComboBox();
            this.DetailGridView = new DataGridView();
            this.lblRemark = new Label();
            this.lblNoOfRepeator = new Label();
            this.lblSchoolResultOnTotal = new Label();
            this.lblPassStudent = new Label();
            this.lblStandard = new Label();
            this.LBLYEAR = new Label();
            this.lblTotalStudent = new Label();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = Color.White;
            this.FindPanel.BorderStyle = BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.lblQResult);
            this.FindPanel.Controls.Add(this.cmbqresult);
            this.FindPanel.Controls.Add(this.lblQdivision);
            this.FindPanel.Controls.Add(this.cmbqdivision);
            this.FindPanel.Controls.Add(this.cmbqstandard);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.lblSearch);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.lblQstandard);
            this.FindPanel.Location = new Point(16, 12);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new Size(961, 506);
            this.FindPanel.TabIndex = 0;
            // 
            // lblQResult
            // 
            this.lblQResult.Location = new Point(24, 57);
            this.lblQResult.Name = "lblQResult";
            this.lblQResult.Size = new Size(120, 18);
            this.lblQResult.TabIndex = 5;
            this.lblQResult.Text = "Result  :";
            this.lblQResult.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbqresult
            // 
            this.cmbqresult.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbqresult.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbqresult.FormattingEnabled = true;
            this.cmbqresult.Location = new Point(157, 54);
            this.cmbqresult.Name = "cmbqresult";
            this.cmbqresult.Size = new Size(189, 21);
            this.cmbqresult.TabIndex = 6;
            // 
            // lblQdivision
            // 
            this.lblQdivision.AutoSize = true;
            this.lblQdivision.Location = new Point(466, 29);
            this.lblQdivision.Name = "lblQdivision";
            this.lblQdivision.Size = new Size(50, 13);
            this.lblQdivision.TabIndex = 3;
            this.lblQdivision.Text = "Division :";
            // 
            // cmbqdivision
            // 
            this.cmbqdivision.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbqdivision.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbqdivision.FormattingEnabled = true;
            this.cmbqdivision.Location = new Point(527, 26);
            this.cmbqdivision.Name = "cmbqdivision";
            this.cmbqdivision.Size = new Size(183, 21);
            this.cmbqdivision.TabIndex = 4;
            // 
            // cmbqstandard
            // 
            this.cmbqstandard.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbqstandard.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbqstandard.FormattingEnabled = true;
            this.cmbqstandard.Location = new Point(157, 27);
            this.cmbqstandard.Name = "cmbqstandard";
            this.cmbqstandard.Size = new Size(189, 21);
            this.cmbqstandard.TabIndex = 2;
            this.cmbqstandard.SelectedIndexChanged += new EventHandler(this.cmbqstandard_SelectedIndexChanged);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new Point(527, 52);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new Size(183, 23);
            this.SearchButton.TabIndex = 7;
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new EventHandler(this.SearchButton_Click);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CancelSearchButton.DialogResult = DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = FlatStyle.Flat;
            this.CancelSearchButton.Location = new Point(404, 467);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new Size(155, 25);
            this.CancelSearchButton.TabIndex = 10;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new EventHandler(this.CancelSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.OkSearchButton.FlatStyle = FlatStyle.Flat;
            this.OkSearchButton.Location = new Point(235, 467);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new Size(154, 25);
            this.OkSearchButton.TabIndex = 9;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new EventHandler(this.OkSearchButton_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new Point(10, 5);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(47, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Tag = "";
            this.lblSearch.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.FindGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new Point(13, 91);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new Size(933, 349);
            this.FindGridView.TabIndex = 8;
            this.FindGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // lblQstandard
            // 
            this.lblQstandard.Location = new Point(24, 30);
            this.lblQstandard.Name = "lblQstandard";
            this.lblQstandard.Size = new Size(120, 18);
            this.lblQstandard.TabIndex = 1;
            this.lblQstandard.Text = "Standard :";
            this.lblQstandard.TextAlign = ContentAlignment.TopRight;
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = Color.White;
            this.MainPanel.BorderStyle = BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.txtid);
            this.MainPanel.Controls.Add(this.TxtRemark);
            this.MainPanel.Controls.Add(this.lblboardResult);
            this.MainPanel.Controls.Add(this.TxtBoardResult);
            this.MainPanel.Controls.Add(this.lblFailStudent);
            this.MainPanel.Controls.Add(this.TxtFailStudent);
            this.MainPanel.Controls.Add(this.lblAbsentStudent);
            this.MainPanel.Controls.Add(this.TxtAbsentStudent);
            this.MainPanel.Controls.Add(this.lblPersonalStudent);
            this.MainPanel.Controls.Add(this.txtPersonalStudent);
            this.MainPanel.Controls.Add(this.lblResultOnAppear);
            this.MainPanel.Controls.Add(this.TxtResultOnAppear);
            this.MainPanel.Controls.Add(this.lblGraceStudent);
            this.MainPanel.Controls.Add(this.TxtGraceStudent);
            this.MainPanel.Controls.Add(this.lblAppearStudent);
            this.MainPanel.Controls.Add(this.txtappearStudent);
            this.MainPanel.Controls.Add(this.TxtNoOfRepeator);
            this.MainPanel.Controls.Add(this.TxtResultInTotal);
            this.MainPanel.Controls.Add(this.TxtPassStudent);
            this.MainPanel.Controls.Add(this.lblResult);
            this.MainPanel.Controls.Add(this.CmbResult);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.CmbDivision);
            this.MainPanel.Controls.Add(this.CmbStandard);
            this.MainPanel.Controls.Add(this.txttotalStudent);
            this.MainPanel.Controls.Add(this.lblMonth);
            this.MainPanel.Controls.Add(this.cmbMonth);
            this.MainPanel.Controls.Add(this.CmbYear);
            this.MainPanel.Controls.Add(this.DetailPanel);
            this.MainPanel.Controls.Add(this.lblRemark);
            this.MainPanel.Controls.Add(this.lblNoOfRepeator);
            this.MainPanel.Controls.Add(this.lblSchoolResultOnTotal);
            this.MainPanel.Controls.Add(this.lblPassStudent);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.LBLYEAR);
            this.MainPanel.Controls.Add(this.lblTotalStudent);
            this.MainPanel.Location = new Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new Size(965, 493);
            this.MainPanel.TabIndex = 0;
            // 
            // txtid
            // 
            this.txtid.Location = new Point(701, 6);
            this.txtid.Name = "txtid";
            this.txtid.Size = new Size(100, 20);
            this.txtid.TabIndex = 4;
            this.txtid.Tag = "";
            this.txtid.Visible = false;
            this.txtid.TextChanged += new EventHandler(this.txtid_TextChanged);
            // 
            // TxtRemark
            // 
            this.TxtRemark.Location = new Point(157, 165);
            this.TxtRemark.Name = "TxtRemark";
            this.TxtRemark.Size = new Size(392, 20);
            this.TxtRemark.TabIndex = 34;
            this.TxtRemark.Tag = "";
            // 
            // lblboardResult
            // 
            this.lblboardResult.Location = new Point(669, 112);
            this.lblboardResult.Name = "lblboardResult";
            this.lblboardResult.Size = new Size(151, 18);
            this.lblboardResult.TabIndex = 27;
            this.lblboardResult.Tag = "";
            this.lblboardResult.Text = "Board Result :";
            this.lblboardResult.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtBoardResult
            // 
            this.TxtBoardResult.Location = new Point(827, 111);
            this.TxtBoardResult.Name = "TxtBoardResult";
            this.TxtBoardResult.Size = new Size(122, 20);
            this.TxtBoardResult.TabIndex = 28;
            this.TxtBoardResult.Tag = "";
            this.TxtBoardResult.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblFailStudent
            // 
            this.lblFailStudent.Location = new Point(669, 86);
            this.lblFailStudent.Name = "lblFailStudent";
            this.lblFailStudent.Size = new Size(151, 18);
            this.lblFailStudent.TabIndex = 21;
            this.lblFailStudent.Tag = "";
            this.lblFailStudent.Text = "Fail Student :";
            this.lblFailStudent.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtFailStudent
            // 
            this.TxtFailStudent.Location = new Point(827, 85);
            this.TxtFailStudent.Name = "TxtFailStudent";
            this.TxtFailStudent.Size = new Size(122, 20);
            this.TxtFailStudent.TabIndex = 22;
            this.TxtFailStudent.Tag = "";
            this.TxtFailStudent.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblAbsentStudent
            // 
            this.lblAbsentStudent.Location = new Point(669, 60);
            this.lblAbsentStudent.Name = "lblAbsentStudent";
            this.lblAbsentStudent.Size = new Size(151, 18);
            this.lblAbsentStudent.TabIndex = 15;
            this.lblAbsentStudent.Tag = "";
            this.lblAbsentStudent.Text = "Absent Student :";
            this.lblAbsentStudent.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtAbsentStudent
            // 
            this.TxtAbsentStudent.Location = new Point(827, 59);
            this.TxtAbsentStudent.Name = "TxtAbsentStudent";
            this.TxtAbsentStudent.Size = new Size(122, 20);
            this.TxtAbsentStudent.TabIndex = 16;
            this.TxtAbsentStudent.Tag = "";
            this.TxtAbsentStudent.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblPersonalStudent
            // 
            this.lblPersonalStudent.Location = new Point(311, 138);
            this.lblPersonalStudent.Name = "lblPersonalStudent";
            this.lblPersonalStudent.Size = new Size(193, 18);
            this.lblPersonalStudent.TabIndex = 31;
            this.lblPersonalStudent.Tag = "";
            this.lblPersonalStudent.Text = "Personal Student :";
            this.lblPersonalStudent.TextAlign = ContentAlignment.TopRight;
            // 
            // txtPersonalStudent
            // 
            this.txtPersonalStudent.Location = new Point(513, 137);
            this.txtPersonalStudent.Name = "txtPersonalStudent";
            this.txtPersonalStudent.Size = new Size(130, 20);
            this.txtPersonalStudent.TabIndex = 32;
            this.txtPersonalStudent.Tag = "";
            this.txtPersonalStudent.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblResultOnAppear
            // 
            this.lblResultOnAppear.Location = new Point(311, 112);
            this.lblResultOnAppear.Name = "lblResultOnAppear";
            this.lblResultOnAppear.Size = new Size(193, 18);
            this.lblResultOnAppear.TabIndex = 25;
            this.lblResultOnAppear.Tag = "";
            this.lblResultOnAppear.Text = "Result On Appear :";
            this.lblResultOnAppear.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtResultOnAppear
            // 
            this.TxtResultOnAppear.Location = new Point(513, 111);
            this.TxtResultOnAppear.Name = "TxtResultOnAppear";
            this.TxtResultOnAppear.Size = new Size(130, 20);
            this.TxtResultOnAppear.TabIndex = 26;
            this.TxtResultOnAppear.Tag = "";
            this.TxtResultOnAppear.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblGraceStudent
            // 
            this.lblGraceStudent.Location = new Point(311, 86);
            this.lblGraceStudent.Name = "lblGraceStudent";
            this.lblGraceStudent.Size = new Size(193, 18);
            this.lblGraceStudent.TabIndex = 19;
            this.lblGraceStudent.Tag = "";
            this.lblGraceStudent.Text = "Grace Student :";
            this.lblGraceStudent.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtGraceStudent
            // 
            this.TxtGraceStudent.Location = new Point(513, 85);
            this.TxtGraceStudent.Name = "TxtGraceStudent";
            this.TxtGraceStudent.Size = new Size(130, 20);
            this.TxtGraceStudent.TabIndex = 20;
            this.TxtGraceStudent.Tag = "";
            this.TxtGraceStudent.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblAppearStudent
            // 
            this.lblAppearStudent.Location = new Point(311, 60);
            this.lblAppearStudent.Name = "lblAppearStudent";
            this.lblAppearStudent.Size = new Size(193, 18);
            this.lblAppearStudent.TabIndex = 13;
            this.lblAppearStudent.Tag = "";
            this.lblAppearStudent.Text = "Appear Student :";
            this.lblAppearStudent.TextAlign = ContentAlignment.TopRight;
            // 
            // txtappearStudent
            // 
            this.txtappearStudent.Location = new Point(513, 59);
            this.txtappearStudent.Name = "txtappearStudent";
            this.txtappearStudent.Size = new Size(130, 20);
            this.txtappearStudent.TabIndex = 14;
            this.txtappearStudent.Tag = "";
            this.txtappearStudent.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // TxtNoOfRepeator
            // 
            this.TxtNoOfRepeator.Location = new Point(157, 137);
            this.TxtNoOfRepeator.Name = "TxtNoOfRepeator";
            this.TxtNoOfRepeator.Size = new Size(138, 20);
            this.TxtNoOfRepeator.TabIndex = 30;
            this.TxtNoOfRepeator.Tag = "";
            this.TxtNoOfRepeator.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // TxtResultInTotal
            // 
            this.TxtResultInTotal.Location = new Point(157, 111);
            this.TxtResultInTotal.Name = "TxtResultInTotal";
            this.TxtResultInTotal.Size = new Size(138, 20);
            this.TxtResultInTotal.TabIndex = 24;
            this.TxtResultInTotal.Tag = "";
            this.TxtResultInTotal.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // TxtPassStudent
            // 
            this.TxtPassStudent.Location = new Point(157, 85);
            this.TxtPassStudent.Name = "TxtPassStudent";
            this.TxtPassStudent.Size = new Size(138, 20);
            this.TxtPassStudent.TabIndex = 18;
            this.TxtPassStudent.Tag = "";
            this.TxtPassStudent.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblResult
            // 
            this.lblResult.Location = new Point(669, 34);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(151, 18);
            this.lblResult.TabIndex = 9;
            this.lblResult.Tag = "";
            this.lblResult.Text = "Result  :";
            this.lblResult.TextAlign = ContentAlignment.TopRight;
            // 
            // CmbResult
            // 
            this.CmbResult.AutoCompleteMode = AutoCompleteMode.Append;
            this.CmbResult.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbResult.FormattingEnabled = true;
            this.CmbResult.Location = new Point(827, 33);
            this.CmbResult.Name = "CmbResult";
            this.CmbResult.Size = new Size(122, 21);
            this.CmbResult.TabIndex = 10;
            this.CmbResult.Tag = "";
            this.CmbResult.SelectedIndexChanged += new EventHandler(this.CmbResult_SelectedIndexChanged);
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new Point(311, 34);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new Size(193, 18);
            this.lblDivision.TabIndex = 7;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = ContentAlignment.TopRight;
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new Point(513, 33);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new Size(131, 21);
            this.CmbDivision.TabIndex = 8;
            this.CmbDivision.Tag = "";
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new Point(157, 33);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new Size(138, 21);
            this.CmbStandard.TabIndex = 6;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // txttotalStudent
            // 
            this.txttotalStudent.Location = new Point(157, 59);
            this.txttotalStudent.Name = "txttotalStudent";
            this.txttotalStudent.Size = new Size(138, 20);
            this.txttotalStudent.TabIndex = 12;
            this.txttotalStudent.Tag = "";
            this.txttotalStudent.KeyPress += new KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new Point(311, 7);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new Size(193, 18);
            this.lblMonth.TabIndex = 2;
            this.lblMonth.Tag = "";
            this.lblMonth.Text = "Month :";
            this.lblMonth.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbMonth
            // 
            this.cmbMonth.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbMonth.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Location = new Point(513, 6);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new Size(131, 21);
            this.cmbMonth.TabIndex = 3;
            this.cmbMonth.Tag = "";
            // 
            // CmbYear
            // 
            this.CmbYear.AutoCompleteMode = AutoCompleteMode.Append;
            this.CmbYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbYear.FormattingEnabled = true;
            this.CmbYear.Location = new Point(157, 6);
            this.CmbYear.Name = "CmbYear";
            this.CmbYear.Size = new Size(138, 21);
            this.CmbYear.TabIndex = 1;
            this.CmbYear.Tag = "";
            this.CmbYear.SelectedIndexChanged += new EventHandler(this.CmbYear_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DetailPanel.BorderStyle = BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.CmbTeacher);
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new Point(9, 210);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new Size(941, 268);
            this.DetailPanel.TabIndex = 3;
            // 
            // CmbTeacher
            // 
            this.CmbTeacher.AutoCompleteMode = AutoCompleteMode.Append;
            this.CmbTeacher.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbTeacher.FormattingEnabled = true;
            this.CmbTeacher.Location = new Point(803, 16);
            this.CmbTeacher.Name = "CmbTeacher";
            this.CmbTeacher.Size = new Size(122, 21);
            this.CmbTeacher.TabIndex = 1;
            this.CmbTeacher.Visible = false;
            this.CmbTeacher.SelectedIndexChanged += new EventHandler(this.CmbTeacher_SelectedIndexChanged);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = DockStyle.Fill;
            this.DetailGridView.Location = new Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new Size(939, 266);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellClick += new DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellLeave += new DataGridViewCellEventHandler(this.DetailGridView_CellLeave);
            this.DetailGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new Point(4, 166);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(145, 18);
            this.lblRemark.TabIndex = 33;
            this.lblRemark.Tag = "";
            this.lblRemark.Text = "Remark :";
            this.lblRemark.TextAlign = ContentAlignment.TopRight;
            // 
            // lblNoOfRepeator
            // 
            this.lblNoOfRepeator.Location = new Point(4, 138);
            this.lblNoOfRepeator.Name = "lblNoOfRepeator";
            this.lblNoOfRepeator.Size = new Size(145, 18);
            this.lblNoOfRepeator.TabIndex = 29;
            this.lblNoOfRepeator.Tag = "";
            this.lblNoOfRepeator.Text = "No Of Repeator :";
            this.lblNoOfRepeator.TextAlign = ContentAlignment.TopRight;
            // 
            // lblSchoolResultOnTotal
            // 
            this.lblSchoolResultOnTotal.Location = new Point(4, 112);
            this.lblSchoolResultOnTotal.Name = "lblSchoolResultOnTotal";
            this.lblSchoolResultOnTotal.Size = new Size(145, 18);
            this.lblSchoolResultOnTotal.TabIndex = 23;
            this.lblSchoolResultOnTotal.Tag = "";
            this.lblSchoolResultOnTotal.Text = "Result on Total :";
            this.lblSchoolResultOnTotal.TextAlign = ContentAlignment.TopRight;
            // 
            // lblPassStudent
            // 
            this.lblPassStudent.Location = new Point(4, 86);
            this.lblPassStudent.Name = "lblPassStudent";
            this.lblPassStudent.Size = new Size(145, 18);
            this.lblPassStudent.TabIndex = 17;
            this.lblPassStudent.Tag = "";
            this.lblPassStudent.Text = "Pass Student  :";
            this.lblPassStudent.TextAlign = ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new Point(4, 34);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new Size(145, 18);
            this.lblStandard.TabIndex = 5;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = ContentAlignment.TopRight;
            // 
            // LBLYEAR
            // 
            this.LBLYEAR.Location = new Point(4, 7);
            this.LBLYEAR.Name = "LBLYEAR";
            this.LBLYEAR.Size = new Size(145, 18);
            this.LBLYEAR.TabIndex = 0;
            this.LBLYEAR.Tag = "";
            this.LBLYEAR.Text = "Year :";
            this.LBLYEAR.TextAlign = ContentAlignment.TopRight;
            // 
            // lblTotalStudent
            // 
            this.lblTotalStudent.Location = new Point(4, 60);
            this.lblTotalStudent.Name = "lblTotalStudent";
            this.lblTotalStudent.Size = new Size(145, 18);
            this.lblTotalStudent.TabIndex = 11;
            this.lblTotalStudent.Tag = "";
            this.lblTotalStudent.Text = "Total Student  :";
            this.lblTotalStudent.TextAlign = ContentAlignment.TopRight;
            // 
            // ResultStatistics
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(989, 530);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "ResultStatistics";
            this.ShowIcon = false;
            this.Activated += new EventHandler(this.ResultStatistics_Activated);
            this.Load += new EventHandler(this.ResultStatistics_Load);
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
