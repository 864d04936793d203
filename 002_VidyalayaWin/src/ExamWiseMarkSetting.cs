/*
 * Maintains per-exam mark settings for a standard: one MarkSetting row per subject, all sharing
 * one RowId, with maximum marks, grade formula, exam date, time and answer language, plus decimal,
 * negative and combine-OMR flags. Choosing a standard and an exam fills DetailGridView with the
 * standard's subjects through FillGrid, while any change of txtRowId reloads a saved setting.
 * Insertdata then inserts, updates or deletes one row per grid line. The EventMng_* methods answer
 * toolbar events through the static Cancel, Handled and Skip flags and the shared
 * MDIMain.mvarActiveFormMode. The Rowid and columnid fields track the current cell for the grid
 * and date-box handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class ExamWiseMarkSetting : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventAddNew, EventMng_AfterAddNew, EventMng_GetAllMaxValue, EventMng_Find, EventMng_AfterSave, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save
    {
        /// <summary>
        /// Static, so the value set through feecardno is shared by every instance of this form
        /// rather than kept per window.
        /// </summary>
        private static string feeCardNoValue;
        public static string feecardno
        {
            get { return feeCardNoValue; }
            set { feeCardNoValue = value; }
        }

        /// <summary>
        /// Configured in PageLoadEvent and published in AppGlobel.Cache under "EventMng".
        /// OkSearchButton_Click later sets its SearchRowIDValue before asking MDIMain for the
        /// view-ok event.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;

        /// <summary>
        /// Shared scratch buffer for every SQL statement the form builds. Each method overwrites it
        /// just before calling DbConnectObj, so its value only means something right after it is
        /// assigned.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Shared result set reused by FillCombo, CmbExam_SelectedIndexChanged, Insertdata,
        /// txtRowId_TextChanged and btnApplyallStd_Click. Each of them overwrites it, so no method
        /// may expect it to survive a call to another.
        /// </summary>
        System.Data.DataSet ds = new System.Data.DataSet();
        private const int ModifyDelete = 1;
        /// <summary>
        /// Column indexes into DetailGridView, counted in the order ArrangeDetailGrid adds the
        /// columns: markSettingId 0, UpdateDeleteColumn 1, subID 2, subName 3, maxi 4,
        /// NoOfOMRQuetions 5, MarkGrade 6. Adding or reordering columns there shifts these.
        /// </summary>
        private const int COL_SUBSETTING_ID = 2;
        private const int COL_SUBNAME = 3;
        private const int COL_MAXIMUM = 4;
        private const int COL_NoOfQuestions = 5;
        private const int cOL_MarkGrade = 6;
        private const int COL_EXAM_ID = 7;
        private const int col_stdId = 8;
        private const int COL_ORG_ID = 9;
        private const int COL_DEPT_ID = 10;
        private const int COL_EXAMDATE = 11;
        private const int COL_CHAPREMARK = 12;
        /// <summary>
        /// From here on the indexes follow the tail of ArrangeDetailGrid's order: MarkInDecimal 13,
        /// RowId 14, suborder 15, ExamTypeId 16, MarkInNegative 17, CombineOMR 18, QueStart 19,
        /// CancleQueNo 20, ExamTime 21, AnswerLang 22 and IsDelete 23. Both language branches add
        /// columns in the same order, so the indexes hold for either language.
        /// </summary>
        private const int COL_MarkinDecimal = 13;
        private const int COL_ROW_ID = 14;
        private const int COL_suborder = 15;
        private const int COL_ExamTypeId = 16;
        private const int COL_MarkInNegative = 17;
        private const int COL_CombineOMR = 18;
        private const int COL_QueStart = 19;
        private const int Col_CancleQue = 20;
        private const int Col_ExamTime = 21;
        private const int Col_AnsLang = 22;
        private const int Col_IsDelete = 23;

        /// <summary>
        /// Data-control list handed to MDIMain.passList. PageLoadEvent puts a single clsDataManager
        /// in it, binding txtRowId to the RowId field.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A new MDIMain instance, separate from the form's MdiParent. FormEvent,
        /// UpdateToolbarStatus and toolStrip1_ItemClicked are called on it, while the form mode
        /// lives in the static MDIMain.mvarActiveFormMode.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        DataSet DsFordyncmiccolumn = new DataSet();
        CrystalReportForm crf = new CrystalReportForm();

        /// <summary>
        /// Row and column of the DetailGridView cell last clicked or entered, set by
        /// DetailGridView_CellClick. The txtdate handlers write their text back to this cell, and
        /// btnApplyall_Click overwrites columnid with the current cell's column. Column_KeyPress
        /// and DetailGridView_CellEndEdit test columnid == 4, the maxi column.
        /// </summary>
        int Rowid = 0;
        int columnid = 0;
        /// <summary>
        /// Set by PageLoadEvent from syspara.ExamTimeTable and read by ArrangeDetailGrid to show or
        /// hide ExamDate, ExamTime and AnswerLang, so it must be set before the grid is arranged.
        /// </summary>
        bool isExamTimeTable = false;
        public ExamWiseMarkSetting()
        {
            InitializeComponent();
        }
        private void ExamWiseMarkSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters here. FillCombo loads the lists, and PageLoadEvent reads syspara
                // into isExamTimeTable and lblexamtype.Visible. Only then does ArrangeDetailGrid
                // build columns whose visibility depends on both. Any exception is swallowed,
                // leaving the form partly set up without a message.
                FillCombo();
                PageLoadEvent();
                ArrangeDetailGrid();
                ArrangeFindGrid();
               
            }
            catch
            {
            }
        }
        private void ExamWiseMarkSetting_Activated(object sender, EventArgs e)
        {
            try
            {
                // Runs on every activation, so the panel geometry is recomputed from the current
                // form size each time: both panels span the form width minus 25 and the height
                // minus 50. FindPanel is hidden again on each activation, leaving MainPanel in
                // view.
                CommonObj.CenterMainFrame(MainPanel, this, null);
                MainPanel.Width = this.Width - 25;
                MainPanel.Left = 5;
                MainPanel.Top = 25;
                MainPanel.Height = this.Height - 50;


                FindPanel.Width = this.Width - 25;
                FindPanel.Left = 13;
                FindPanel.Top = 25;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;

                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DataManagerObj = new clsDataManager();
                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = mvarMenuName;
                // Starts in fmBlankForm with IsDirty cleared and printing disabled.
                // mvarActiveFormMode is static on MDIMain, so the mode is shared state, and
                // FillGrid, Validate, Insertdata, the grid key handler and the copy button all
                // branch on it.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // short.Parse throws if the cached LngId is not numeric. The catch below then logs
                // it, and the rest of the setup, including the syspara flags, is skipped.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                // Control, frame and table names are passed as strings, so renaming FindGridView,
                // MainPanel, FindPanel or the MarkSetting RowId column needs matching edits here.
                EventMng.DataControls.LastControlName = "CmbExamType";
                EventMng.DataControls.FirstControlName = "CmbStandard";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "RowId";
                EventMng.DataControls.MainTable = "MarkSetting";
                DataManagerObj.TableRowIDField = "RowId";
                DataManagerObj = new clsDataManager();
                // txtRowId is the only bound data control. It carries the RowId that ties together
                // every subject row of one standard and exam, and its TextChanged handler reloads
                // the form whenever its text changes.
                DataManagerObj.Add(txtRowId, "RowId", "", false, "", true, "", "");
                DCObj.Add(DataManagerObj);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);
                // Publishes this form's event manager in the global cache under "EventMng", so
                // code holding only the cache can reach it.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain ObjMDIMain = new MDIMain();
                ObjMDIMain.passList(DCObj);
                SetLabelCaption();
                DataSet dsSysPara = new DataSet();
                // isnull maps missing flags to 0, and only the first syspara row is read.
                // ExamTimeTable = 1 enables the exam date, time and language columns. scienceExam
                // = 0 hides the exam-type label and combo, and lblexamtype.Visible is later the
                // test ArrangeDetailGrid and EventMng_AfterEdit use for that setting.
                dsSysPara = DbConnectObj.GetDataSet("select isnull(scienceExam,0) as scienceExam,isnull(ExamTimeTable,0) as ExamTimeTable from syspara");
                if (dsSysPara != null && CommonObj.Checknullds(dsSysPara))
                {
                    if (CommonObj.checknullint(dsSysPara.Tables[0].Rows[0]["ExamTimeTable"].ToString()) == 1)
                    {
                        isExamTimeTable = true;
                    }
                    if (CommonObj.checknullint(dsSysPara.Tables[0].Rows[0]["scienceExam"].ToString()) == 0)
                    {
                        lblexamtype.Visible = false;
                        CmbExamType.Visible = false;
                    }
                    else
                    {
                        lblexamtype.Visible = true;
                        CmbExamType.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void SetLabelCaption()
        {
            // Only language id 2 gets replacement captions, stored as literal text for the
            // configured display font. Every other id keeps the designer's English captions.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                lblexamtype.Text = "ÍÓäÜâ Íý»âÓ";
                ExamLabel.Text = "ÍÓäÜâ";
                lblSearchStandard.Text = "ËíÓÇ";
                SearchLabel.Text = "×íË";
                lblSearchExam.Text = "ÍÓäÜâ";
                SearchButton.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                btnApplyall.Text = "áÑÔ";
                cmdAddSubject.Text = "ãÕØÒ éÑëÓÕí";
                lstStandard.Text = "ËíÓÇ";
                btnApplyallStd.Text = "áÑÔ";

            }
        }
        private void FillCombo()
        {
            try
            {
                // Standards are limited to the logged-in department and sorted by stdOrder; exams
                // and exam types come in the cached language. The same query feeds both the edit
                // combo and its search twin, so both list the same items in the same order.
                // Throughout the form, index 0 counts as no selection, because every check uses
                // SelectedIndex > 0.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard, SSQL, "stdId", "stdName", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboSearchStandard, SSQL, "stdId", "stdName", "", 0, "", true);

                SSQL = "Select id,cdesc  from mstExam where LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by orderIndex ";
                ds = DbConnectObj.GetDataSet(SSQL);
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbExam, SSQL, "id", "cdesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboSearchExam, SSQL, "id", "cdesc", "", 0, "", true);

                SSQL = "Select id,cdesc  from mstExamtype where LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by orderIndex ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbExamType, SSQL, "id", "cdesc", "", 0, "", true);
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void CmbExam_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing both DataSource and Items empties the checked list whether it was bound or
            // filled by hand. With no standard or no exam selected, the list stays empty and the
            // grid is left as it was.
            lstStandard.DataSource = null;
            lstStandard.Items.Clear();
            
            if(cboStandard.SelectedIndex>0 && CmbExam.SelectedIndex>0)
            {
                lstStandard.Enabled = true;
                btnApplyallStd.Enabled = true;
                // Builds the candidate targets for btnApplyallStd: standards of this department,
                // other than the one selected, that have no MarkSetting row yet for this exam.
                // Example: with standards 1, 2 and 3, editing standard 1 while standard 3 already
                // has settings for the exam lists only standard 2.
                SSQL = "Select S.stdId,S.stdName from Standard S Where S.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and S.stdId <> " + CommonObj.checknullint(cboStandard.SelectedValue) + " and S.stdId not in (Select distinct M.stdId From MarkSetting M where S.stdId = M.stdId and M.examId = " + CommonObj.checknullint(CmbExam.SelectedValue) + " and M.deptId = " + AppGlobel.Cache["DeptId"].ToString() + ")";
                ds = DbConnectObj.GetDataSet(SSQL);
                if(CommonObj.Checknullds(ds))
                {
                    lstStandard.DataSource = ds.Tables[0];
                    lstStandard.DisplayMember = "stdName";
                    lstStandard.ValueMember = "stdId";
                }
                else
                {
                    lstStandard.DataSource = null;
                }
                // FillGrid runs on every exam change that has both keys set, replacing the grid
                // with the selected standard's subjects. In add mode it also repeats the
                // duplicate-setting check.
                FillGrid();
            }
        }

        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dv = new DataGridViewTextBoxColumn();

                // AutoGenerateColumns is off and the columns are rebuilt from scratch, so the grid
                // shows only what is added here. Cells are filled both by index through the COL_
                // constants and by name, and both ways depend on this order.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                // The two branches add the same 24 columns in the same order and with the same
                // names; only the header texts differ by language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "markSettingId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "Mark Setting Id";
                    dv.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "UpdateDeleteColumn";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv.Visible=false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "subID";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "Sub Id";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "subName";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ãÕØÒ";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "maxi";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ÑÚtÑ";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "NoOfOMRQuetions";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "áíáëÑáâÓ ÍýSÌí";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false; 

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "MarkGrade";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "Ñâ»ô ½ýëÅ";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "ExamDate";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ÍÓäÜâ ÈâÓä¼";
                    dv.ValueType = System.Type.GetType("System.DateTime");
                    DetailGridView.Columns.Add(dv);
                    // ExamDate, ExamTime and AnswerLang are shown only when syspara turns on the
                    // exam time table. ChapterRemark is shown only when the exam-type controls are
                    // visible, which PageLoadEvent decides from syspara.scienceExam. The same
                    // rules repeat in the other language branch.
                    if (isExamTimeTable)
                    {
                        dv.Visible = true;
                    }
                    else
                    {
                        dv.Visible = false;
                    }
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "ChapterRemark";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ÓäÑâ»ôÖ";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    if (lblexamtype.Visible)
                    {
                        dv.Visible = true;
                    }
                    else
                    {
                        dv.Visible = false;
                    }


                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "examId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "examId";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "StdId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "STDId";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "OrgID";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "OrgID";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "DeptId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "DeptID";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "MarkInDecimal";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "MarkInDeciaml";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "RowId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "RowId";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "suborder";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "subOrder";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "ExamTypeId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ExamTypeId";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "MarkInNegative";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "MarkInNegative";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "CombineOMR";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "CombineOMR";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "QueStart";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ÍýSÌ ×#";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "CancleQueNo";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ýÓÊ ÍýWÌ Ìï.";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "ExamTime";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ÍÓäÜâ ÖÑÒ";
                    DetailGridView.Columns.Add(dv);
                    if (isExamTimeTable)
                    {
                        dv.Visible = true;
                    }
                    else
                    {
                        dv.Visible = false;
                    }
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "AnswerLang";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ÁÕâÏÌä ÐâØâ";
                    DetailGridView.Columns.Add(dv);
                    if (isExamTimeTable)
                    {
                        dv.Visible = true;
                    }
                    else
                    {
                        dv.Visible = false;
                    }
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "IsDelete";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "IsDelete";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                }
                else
                {
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "markSettingId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "Mark Setting Id";
                    dv.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "UpdateDeleteColumn";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "subID";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "Sub Id";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "subName";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "Subject";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "maxi";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "Maximum";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "NoOfOMRQuetions";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "No OMR Que";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "MarkGrade";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "Mark Grade";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "ExamDate";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ExamDate";
                    dv.ValueType = System.Type.GetType("System.DateTime");
                    DetailGridView.Columns.Add(dv);
                    if (isExamTimeTable)
                    {
                        dv.Visible = true;
                    }
                    else
                    {
                        dv.Visible = false;
                    }
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "ChapterRemark";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ChapRemark";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    if (lblexamtype.Visible)
                    {
                        dv.Visible = true;
                    }
                    else
                    {
                        dv.Visible = false;
                    }
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "examId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "examId";
                    dv.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "StdId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "STDId";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "OrgID";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "OrgID";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "DeptId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "DeptID";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "MarkInDecimal";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "MarkInDeciaml";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "RowId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "RowId";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "suborder";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "subOrder";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "ExamTypeId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ExamTypeId";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "MarkInNegative";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "MarkInNegative";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "CombineOMR";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "CombineOMR";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "QueStart";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "QueStart";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "CancleQueNo";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "CancleQueNo";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "ExamTime";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ExamTime";
                    DetailGridView.Columns.Add(dv);
                    if (isExamTimeTable)
                    {
                        dv.Visible = true;
                    }
                    else
                    {
                        dv.Visible = false;
                    }
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "AnswerLang";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "AnswerLang";
                    DetailGridView.Columns.Add(dv);
                    if (isExamTimeTable)
                    {
                        dv.Visible = true;
                    }
                    else
                    {
                        dv.Visible = false;
                    }
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "IsDelete";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "IsDelete";
                    DetailGridView.Columns.Add(dv);
                    dv.Visible = false;
                }
                // MarkGrade, ExamTime and AnswerLang get the English cell font, while all other
                // columns use the default font. Column_KeyPress compares the current column's font
                // with the default font to decide whether to remap typed characters, so this split
                // keeps those three columns typed as-is.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    if (DetailGridView.Columns[i].Name.ToUpper() == "MARKGRADE" || DetailGridView.Columns[i].Name.ToUpper() == "EXAMTIME" || DetailGridView.Columns[i].Name.ToUpper() == "ANSWERLANG")
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)(ModMain.gVarDefaultFontSize_English));
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)(ModMain.gVarDefaultFontOptionalSize));
                    }
                    else
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)(ModMain.gVarDefaultFontOptionalSize));
                    }
                }
                
                // The format applies to cells holding a DateTime. Text that the txtdate handlers
                // or txtRowId_TextChanged write into ExamDate is shown as the string itself.
                DetailGridView.Columns["ExamDate"].DefaultCellStyle.Format = "dd/MM/yyyy";
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is editable except for subName, so users type maximum, grade formula,
                // remark and time values straight into cells. The grid itself never adds or
                // deletes rows; that happens only through FillGrid, cmdAddSubject_Click and the
                // IsDelete flag.
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["subName"].ReadOnly = true;
                DetailGridView.Columns["subName"].Width = (DetailGridView.Width * Col_AnsLang) / 100;
                // Widths are percentages of the grid's width at the time this runs. Each of these
                // columns gets 13 percent; for example, the designer's 918-pixel grid gives 918 ×
                // 13 / 100 = 119 pixels with integer division.
                DetailGridView.Columns["MarkGrade"].Width = (DetailGridView.Width * 13) / 100;
                DetailGridView.Columns["maxi"].Width = (DetailGridView.Width * 13) / 100;
                DetailGridView.Columns["ExamDate"].Width = (DetailGridView.Width * 13) / 100;
                DetailGridView.Columns["ChapterRemark"].Width = (DetailGridView.Width * 13) / 100;
                DetailGridView.Columns["ExamTime"].Width = (DetailGridView.Width * 13) / 100;
                DetailGridView.Columns["AnswerLang"].Width = (DetailGridView.Width * 13) / 100;

                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn dv = new DataGridViewTextBoxColumn();

                // Only three bound columns exist: RowId (hidden, index 0), StandardName and
                // ExamName. Extra columns in the search query are ignored because
                // AutoGenerateColumns is off. OkSearchButton_Click reads the RowId from index 0,
                // so it must stay first.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "RowId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "RowId";
                    dv.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "StandardName";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ËíÓÇ";
                    dv.ValueType = System.Type.GetType("System.String");
                    FindGridView.Columns.Add(dv);

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "ExamName";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "ÍÓäÜâ";
                    dv.ValueType = System.Type.GetType("System.String");
                    FindGridView.Columns.Add(dv);
                }
                else
                {
                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "RowId";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "RowId";
                    dv.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(dv);
                    dv.Visible = false;

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "StandardName";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "Standard";
                    dv.ValueType = System.Type.GetType("System.String");
                    FindGridView.Columns.Add(dv);

                    dv = new DataGridViewTextBoxColumn();
                    dv.Name = "ExamName";
                    dv.DataPropertyName = dv.Name;
                    dv.HeaderText = "Exam";
                    dv.ValueType = System.Type.GetType("System.String");
                    FindGridView.Columns.Add(dv);
                }

                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)(ModMain.gVarDefaultFontOptionalSize));
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // Read-only; a selection here only feeds OkSearchButton_Click.
                FindGridView.ReadOnly = true;

                // Both widths are taken from DetailGridView's width, split 40 and 60 percent
                // between standard and exam names. A 918-pixel detail grid gives 367 and 550
                // pixels.
                FindGridView.Columns["StandardName"].Width = (DetailGridView.Width * 40) / 100;
                FindGridView.Columns["ExamName"].Width = (DetailGridView.Width * 60) / 100;

                FindGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }
        private void FillGrid()
        {
            try
            {
                // Without both a standard and an exam, the grid is cleared and nothing else runs.
                if (cboStandard.SelectedIndex <= 0 || CmbExam.SelectedIndex <= 0)
                {
                    DetailGridView.Rows.Clear();
                    return;
                }

                DataSet dsRef = new DataSet();
                int combineOMR = 0;
                int markinNegative = 0;
                int markinDec = 0;

                // The flags are read once from the check boxes and stamped as 1 or 0 into every
                // new row's hidden columns.
                if (chkCombineOMR.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    combineOMR = 1;
                }

                if (chkMarkinNegative.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    markinNegative = 1;
                }
                if (chkmarkindec.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    markinDec = 1;
                }

                // Looks for any existing setting for this standard, exam and department; only add
                // mode acts on the result.
                SSQL = "SELECT markSettingid from markSetting where stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) + " and examId = " + CommonObj.checknullint(CmbExam.SelectedValue) + " and markSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                dsRef = DbConnectObj.GetDataSet(SSQL);

                // In add mode, an existing setting blocks a second one. The user is told, copying
                // to other standards is disabled, and the method returns before the grid is
                // cleared, so the grid keeps its previous rows. Otherwise the copy controls are
                // re-enabled.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    if (dsRef != null && CommonObj.Checknullds(dsRef))
                    {
                        MessageBox.Show("ExamWiseMarkSetting Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        lstStandard.Enabled = false;
                        btnApplyallStd.Enabled = false;
                        return;
                    }
                    else
                    {
                        lstStandard.Enabled = true;
                        btnApplyallStd.Enabled = true;
                    }
                }

               
                dsRef = new DataSet();
                // Reads the standard's subjects from subSetting in the cached language, ordered by
                // subOrder. Each row carries a constant IsDelete of 0, so Insertdata treats it as
                // a row to save.
                SSQL = "Select subid,cdesc,subSetting.subOrder, 0 as IsDelete from subSetting,mstSubject " +
                         " where mstSubject.id = subSetting.subId " +
                         "   and stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) + 
                         "  and subSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() + 
                         " and mstSubject.LngId= "+ AppGlobel.Cache["LngId"].ToString() +
                         " order by subSetting.subOrder ";
                dsRef = DbConnectObj.GetDataSet(SSQL);

                DetailGridView.Rows.Clear();
                if (dsRef != null)
                {
                    if (CommonObj.Checknullds(dsRef))
                    {
                        // Each subject becomes one grid row. Only identity, order, flags, exam
                        // type and IsDelete are set, leaving maxi, MarkGrade, dates and remarks
                        // blank for the user. ExamTypeId is the selected exam type's value, or 0
                        // when none is chosen.
                        foreach (DataRow DR in dsRef.Tables[0].Rows)
                        {
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_MarkinDecimal].Value = markinDec;
                            DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_MarkInNegative].Value = markinNegative;
                            DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_CombineOMR].Value = combineOMR;
                            DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_SUBSETTING_ID].Value = DR["subId"].ToString();
                            DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_SUBNAME].Value = DR["cDesc"].ToString();
                            DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_suborder].Value = DR["subOrder"].ToString();
                            if(CmbExamType.SelectedIndex>0)
                            {
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_ExamTypeId].Value = CmbExamType.SelectedValue;
                            }
                            else
                            {
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_ExamTypeId].Value = 0;
                            }
                            // The constant 0 arrives here as the string "0", which Insertdata's
                            // IsDelete checks read as not flagged.
                            DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[Col_IsDelete].Value = DR["IsDelete"].ToString();
                        } 
                    }
                }  
                      
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #region Event Manager Events
        public void EventMng_AddNew()
        {
            try
            {
                // gvarChangeYear locks writes after a year change. Every writing entry point here
                // (add, validate, edit, delete) refuses in the same way, setting Cancel, Handled
                // and Skip before returning.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterAddNew()
        {
            try
            {
                // Assigning txtRowId fires txtRowId_TextChanged when the text changes, which loads
                // any MarkSetting rows already under that RowId. The key combos are then unlocked,
                // the grid cleared and the subject picker disabled, because in add mode subjects
                // come from FillGrid.
                txtRowId.Text = DbConnectObj.GetMaxId("RowId", "markSetting", "").ToString();
                cboStandard.Enabled = true;
                CmbExam.Enabled = true;
                DetailGridView.Rows.Clear();
                cmdAddSubject.Enabled = false;
                lstSubject.Enabled = false;
                txtTotal.Enabled = false;
                cboStandard.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_Validate()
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

                // Both keys must be chosen, a standard and an exam, with index 0 counting as none.
                if (!(cboStandard.SelectedIndex > 0))
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (!(CmbExam.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // In add mode, the save is refused when any row already exists for this standard,
                // exam and department. The check repeats FillGrid's because the user can change
                // selections after the grid was filled.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    DataSet dsRef = new DataSet();
                    SSQL = "Select markSettingId From markSetting " +
                               " Where stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) +                               
                               " and markSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() + 
                               " and examId = "+ CommonObj.checknullint(CmbExam.SelectedValue);
                    dsRef = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(dsRef))
                    {
                        MessageBox.Show("ExamWiseMarkSetting Already Exists !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    // Saving happens here, inside validation. Afterwards only Skip is set, while
                    // Cancel and Handled keep whatever values they already had.
                    Insertdata();
                    MessageBox.Show("ExamWiseMarkSetting Saved Sucessfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Skip = true;
                    return;
                }
                else
                {
                    // Outside add mode the rows are written without the duplicate check, and the
                    // message asks the user to regenerate mark entry.
                    Insertdata();
                    MessageBox.Show("ExamWiseMarkSetting Saved Sucessfully !!!" + Environment.NewLine + "Please Regenerate MarkEntry !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any failure cancels the toolbar action with the same three flags used by the
                // checks above.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        public void Insertdata()
        {
            try
            {
                try
                {
                    // Commits an edit still open in a cell, so the typed value is in the cell
                    // before the rows are read. If the commit fails, the failure is ignored and
                    // the cell's previous value is used.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch { }

                // Add mode takes a fresh RowId from GetMaxId, so every row written in this call
                // shares it; the assignment also fires txtRowId_TextChanged. In edit mode the
                // RowId loaded earlier is kept.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    txtRowId.Text = DbConnectObj.GetMaxId("RowId", "markSetting", "").ToString();
                }

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // For each row, checks whether this RowId already has a row for the subject.
                    // None means insert; one or more means update, or delete when the row is
                    // flagged.
                    SSQL = "select * from Marksetting " +
                            " where Rowid = " + CommonObj.checknullint(txtRowId.Text) +
                            " and subid = " + DetailGridView.Rows[i].Cells["subID"].Value.ToString();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    // The three flags come from the check boxes, not from the row's hidden cells,
                    // so every row saved in one call gets the same values.
                    int iIsDecimal = 0;
                    if (chkmarkindec.Checked == true)
                        iIsDecimal = 1;
                    else
                        iIsDecimal = 0;

                    int iMarkInNegative = 0;
                    if (chkMarkinNegative.Checked == true)
                        iMarkInNegative = 1;
                    else
                        iMarkInNegative = 0;

                    int iCombineOMR = 0;
                    if (chkCombineOMR.Checked == true)
                        iCombineOMR = 1;
                    // ExamDate is stored as the number VbFunction.DateToNumber returns. Empty text
                    // leaves it 0, as does the bare mask "  /  /", which is the text of an
                    // untouched 00/00/0000 masked box, and so does text that IsDate rejects.
                    long ExamDate = 0;
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["examdate"].Value) != "" && DetailGridView.Rows[i].Cells["examdate"].Value.ToString() != "  /  /")
                        if (VbFunction.IsDate((DetailGridView.Rows[i].Cells["examdate"].Value.ToString()).ToString()))
                        {
                            ExamDate = VbFunction.DateToNumber(DetailGridView.Rows[i].Cells["examdate"].Value.ToString());
                        }
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        // New rows are inserted only when IsDelete holds something other than "1",
                        // so a subject flagged with Delete before its first save is never written.
                        // RowId, standard and exam come from the form; org, dept and user come
                        // from the cache; the add date is today as yyyyMMdd.
                        if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["IsDelete"].Value.ToString()) && DetailGridView.Rows[i].Cells["IsDelete"].Value.ToString() != "1")
                        {
                            // Text cells are quoted with their single quotes doubled, so a grade
                            // formula A'B becomes 'A''B' in the statement.
                            SSQL = "Insert into MarkSetting (RowId,stdid,examid,subid,orgid,deptid,maxi,NoOfOMRQuetions,MarkGrade,ExamDate,ChapterRemark,MarkInDecimal,suborder,ExamTypeId,MarkInNegative, CombineOMR,QueStart,CancleQueNo,ExamTime,AnswerLang,adduser,Adddate) values (" +
                                    txtRowId.Text + "," +
                                    cboStandard.SelectedValue + "," +
                                    CmbExam.SelectedValue + "," +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["subID"].Value) + "," +
                                    AppGlobel.Cache["OrgId"].ToString() + "," +
                                    AppGlobel.Cache["DeptId"].ToString() + ",'" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["maxi"].Value).Replace("'", "''") + "','" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["NoOfOMRQuetions"].Value).Replace("'", "''") + "','" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["MarkGrade"].Value).Replace("'", "''") + "','" +
                                    ExamDate + "','" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ChapterRemark"].Value).Replace("'", "''") + "'," +
                                    iIsDecimal + ",'" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["suborder"].Value).Replace("'", "''") + "','" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamTypeId"].Value).Replace("'", "''") + "'," +
                                    iMarkInNegative + "," +
                                    iCombineOMR + ",'" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["QueStart"].Value).Replace("'", "''") + "','" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["CancleQueNo"].Value).Replace("'", "''")  + "','" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamTime"].Value).Replace("'", "''") + "','" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["AnswerLang"].Value).Replace("'", "''") + "'," +
                                    AppGlobel.Cache["UserCode"].ToString() + "," +
                                    DateTime.Now.ToString("yyyyMMdd") + ")";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                    else
                    {
                        // The update rewrites maxi, MarkGrade, ExamDate, ChapterRemark, the
                        // decimal and negative flags, ExamTypeId, ExamTime, AnswerLang and the
                        // edit stamp. NoOfOMRQuetions, suborder, CombineOMR, QueStart and
                        // CancleQueNo keep their inserted values on this path.
                        SSQL = "" +
                                " Update marksetting set Maxi = '" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["maxi"].Value).Replace("'", "''") + "'" +
                                " ,MarkGrade = '" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["MarkGrade"].Value).Replace("'", "''") + "'" +
                                " ,ExamDate = '" + ExamDate + "'" +
                                " ,ChapterRemark = '" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ChapterRemark"].Value).Replace("'", "''") + "'" +
                                " ,MarkInDecimal = '" + iIsDecimal + "'" +
                                " ,MarkInNegative = '" + iMarkInNegative + "'" +
                                " ,ExamTypeId = '" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamTypeId"].Value).Replace("'", "''") + "'" +
                                " ,ExamTime = '" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamTime"].Value).Replace("'", "''") + "'" +
                                " ,AnswerLang = '" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["AnswerLang"].Value).Replace("'", "''") + "'" +
                                " ,EditUser = '" + AppGlobel.Cache["UserCode"].ToString() + "'" +
                                " ,EditDate = '" + DateTime.Now.ToString("yyyyMMdd") + "'" +
                                " where  subid = " + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["subID"].Value) +
                                " and Rowid =" + txtRowId.Text;

                        // For a row flagged 1 in IsDelete, the update text is replaced by a delete
                        // of that subject's row under the same RowId, so no update is issued for
                        // it.
                        if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["IsDelete"].Value.ToString()) && DetailGridView.Rows[i].Cells["IsDelete"].Value.ToString() == "1")
                        {
                            SSQL = "delete marksetting from marksetting " +
                                " where  subid = " + DetailGridView.Rows[i].Cells["subID"].Value.ToString() +
                                " and Rowid =" + txtRowId.Text;
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                // Once every row is written, EventMng_AfterSave applies the quick-entry flag
                // normalisation and the toolbar steps.
                EventMng_AfterSave();
                this.KeyPreview = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the detail grid to Excel, titled with the MDI parent's current caption
                // plus " Report". MdiParent must be an MDIMain; otherwise the cast or member
                // access throws and the error is only logged.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_GetAllMaxValue()
        {

        }
        public string Mid(string text, int start, int length)
        {
            try
            {
                // VB-style Mid with a 1-based start: Mid("Standard", 2, 3) takes Substring(1, 3)
                // and returns "tan". Any out-of-range start or length returns an empty string
                // instead of throwing.
                string result = text.Substring(start - 1, length);
                return result;
            }
            catch
            {
                return "";
            }
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        public void EventMng_AfterEdit()
        {
            try
            {
                // The standard and exam form the setting's key, so they are locked while editing.
                // Subjects can still be added through lstSubject and cmdAddSubject.
                cboStandard.Enabled = false;
                CmbExam.Enabled = false;
                cmdAddSubject.Enabled = true;
                lstSubject.Enabled = true;
                lstSubject.DataSource = null;
                // Restores the exam-type combo only when syspara enabled it, as shown by the label
                // PageLoadEvent made visible.
                if(lblexamtype.Visible)
                 CmbExamType.Visible = true;

                DataSet dss = new DataSet();
                // Offers subjects of this standard, in the cached language, that have no setting
                // yet for this exam and that appear in subChoice for the standard, ordered by
                // ORDERINDEX. An empty result leaves the list unbound and empty.
                SSQL = "Select subid,cdesc from subSetting,mstSubject " +                        
                        " where mstSubject.id = subSetting.subId " +
                        " and stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) +                        
                        " and subSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                        " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                        " and subId not in (select subid from markSetting where stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) + "" +
                        " and examId = " + CommonObj.checknullint(CmbExam.SelectedValue) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + ") " +
                        " and subId in (Select SubId From subChoice Where StdId = " + CommonObj.checknullint(cboStandard.SelectedValue) + ") ORDER BY ORDERINDEX ";
                dss = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dss))
                {
                    lstSubject.DataSource = dss.Tables[0];
                    lstSubject.DisplayMember = "cdesc";
                    lstSubject.ValueMember = "subid";
                }
                txtTotal.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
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
                // GetExamLockStatus, called with the standard id, the exam id and 1, decides
                // whether the exam is locked; a locked exam refuses the edit with the usual three
                // flags.
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(cboStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 1))
                {
                    MessageBox.Show("Can Not Edit !! Exam Locked....!!!", "Vidyalaya", MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // When syspara.examLocking is 1, a setting whose standard and exam already have
                // mark-entry rows in this department cannot be edited. With locking off, such
                // settings stay editable.
                DataSet DS = new DataSet();
                SSQL = "select examlocking from sysPara ";
                DS = DbConnectObj.GetDataSet(SSQL);

                if (CommonObj.Checknullds(DS))
                {
                    if (DS.Tables[0].Rows[0]["examLocking"].ToString() == "1")
                    {
                        SSQL = "Select markEntryId from markEntry " +
                                " where stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) +
                                " and examId = " + CommonObj.checknullint(CmbExam.SelectedValue) +
                                " and markEntry.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        DS = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(DS))
                        {
                            MessageBox.Show("Can Not Edit !!!" + Environment.NewLine + "Examwise MarkEntry Generated !!!");
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }

                // Reaching here clears all three flags, so the edit goes ahead.
                clsEventManager.Cancel = false;
                clsEventManager.Handled = false;
                clsEventManager.Skip = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_Find()
        {
            try
            {
                // Switches the shared mode to view/print and runs the search at once with the
                // current filters, so the find grid is filled immediately.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                SearchButton_Click(null, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterSave()
        {
            try
            {
                // An exam type of 0 stands for no selection.
                int iTypeId = 0;
                if(!(CmbExamType.SelectedIndex>0))
                {
                    iTypeId = 0;
                }
                else
                {
                    iTypeId = CommonObj.checknullint(CmbExamType.SelectedValue.ToString());
                }
                // Quick entry mode only. Rewrites CombineOMR, MarkInNegative, MarkInDecimal and
                // ExamTypeId for every row of this standard and exam, and trims the spaces around
                // MarkGrade.
                if(ModMain.gVarQuickEntryMode)
                {
                    int combineOMR = 0;
                    int markinNegative = 0;
                    int markinDec = 0;

                    if (chkCombineOMR.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        combineOMR = 1;
                    }

                    if (chkMarkinNegative.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        markinNegative = 1;
                    }
                    if (chkmarkindec.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        markinDec = 1;
                    }

                    SSQL = "Update marksetting set CombineOMR= " + combineOMR +
                            ", MarkGrade=rtrim(ltrim(MarkGrade)), MarkInNegative=" + markinNegative +
                            ", MarkInDecimal =" + markinDec + ", ExamTypeId=" + iTypeId + 
                            " where stdid =" + CommonObj.checknullint(cboStandard.SelectedValue) +
                            " and ExamId =" + CommonObj.checknullint(CmbExam.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);  

                    if (ModMain.gVarQuickEntryMode)
                    {
                        // After an add, the form is reset to blank and a synthetic click on a
                        // ToolStripButton named "AddSave" is passed to MDIMain's toolbar handler;
                        // Cancel is set afterwards.
                        if(MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            System.Windows.Forms.ToolStripButton AddNew = new ToolStripButton();
                            AddNew.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(AddNew, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            System.Windows.Forms.ToolStripButton Edit = new ToolStripButton();
                            Edit.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(Edit, null);
                            CommonObj.UpdateFormEditLock(this, false);
                            MDIMainObj.toolStrip1_ItemClicked(Edit, null);
                            clsEventManager.Cancel = true;
                        }


                    }
                }
                else
                {
                    // Outside quick entry mode, Cancel is cleared and nothing else is done.
                    clsEventManager.Cancel = false;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterViewOk()
        {
            try
            {
                lstSubject.DataSource = null;
                txtapplyall.Text = "";
                // Sums maxi over all rows, passing each cell through checknullint; maxima of 50,
                // 50 and 100 give 200 in txtTotal.
                long total = 0;
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    total = total + CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_MAXIMUM].Value);
                }
                // The three check boxes are taken from the first row only, since Insertdata writes
                // the same flag values to every row of a save. An empty grid makes Rows[0] throw,
                // and the inner catch leaves the boxes unchanged.
                try
                {
                    if (CommonObj.checknullint(DetailGridView.Rows[0].Cells[COL_MarkinDecimal].Value) > 0)
                    {
                        chkmarkindec.Checked = true;
                    }
                    else
                    {
                        chkmarkindec.Checked = false;
                    }
                    if (CommonObj.checknullint(DetailGridView.Rows[0].Cells[COL_MarkInNegative].Value) > 0)
                    {
                        chkMarkinNegative.Checked = true;
                    }
                    else
                    {
                        chkMarkinNegative.Checked = false;
                    }
                    if (CommonObj.checknullint(DetailGridView.Rows[0].Cells[COL_CombineOMR].Value) > 0)
                    {
                        chkCombineOMR.Checked = true;
                    }
                    else
                    {
                        chkCombineOMR.Checked = false;
                    }
                }
                catch { }

                txtTotal.Text = total.ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_Delete()
        {
            try
            {
                // The three flags are set first, so every exit path, including an exception after
                // this point, leaves the toolbar action cancelled.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Deleting is refused once mark entry exists for this standard and exam in the
                // department.
                DataSet dss = new DataSet();
                SSQL = "Select markEntryId from markEntry " +
                       " where stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) +
                       " and examId = " + CommonObj.checknullint(CmbExam.SelectedValue) +
                       " and markEntry.deptId = "+ AppGlobel.Cache["DeptId"].ToString();
                dss = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dss))
                {
                    MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Examwise MarkEntry Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // The confirmation defaults to No (Button2), so pressing Enter does not delete.
                if (MessageBox.Show("Are you sure to Delete This Record ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Removes every subject row of the setting at once, matching on standard, exam and
                // department rather than RowId. The form then returns to blank mode and its
                // content is cleared.
                SSQL = "Delete markSetting from markSetting where stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) +
                       "AND  examId = " + CommonObj.checknullint(CmbExam.SelectedValue) +
                       " and markSetting.deptId = "+ AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.GetDataSet(SSQL);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                MessageBox.Show("Deleted Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CommonObj.ClearFormContent(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_Save()
        {
            try
            {
                // Save only touches the flags. In quick entry mode it writes each check box as
                // (int)CheckState, Unchecked 0 and Checked 1, to every row of the standard and
                // exam. The row data itself is written by EventMng_Validate through Insertdata.
                // All three flags are set at the end in every case.
                int iTypeId = 0;
                if (!(CmbExamType.SelectedIndex > 0))
                {
                    iTypeId = 0;
                }
                else
                {
                   iTypeId = Convert.ToInt32(CmbExamType.SelectedValue);
                }
                if (ModMain.gVarQuickEntryMode)
                {
                    SSQL = "Update marksetting set CombineOMR= "+(int)chkCombineOMR.CheckState+" " +
                            " ,  MarkGrade=rtrim(ltrim(MarkGrade)), MarkInNegative="+(int)chkMarkinNegative.CheckState+ "" +
                            " , MarkInDecimal ="+ (int)chkmarkindec.CheckState + ", ExamTypeId="+iTypeId+" where stdid =" + CommonObj.checknullint(cboStandard.SelectedValue) +
                            " and ExamId =" + CommonObj.checknullint(CmbExam.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);

                  
                }
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion


        private void btnApplyall_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty text does nothing. The value goes into every row of the column holding the
                // current cell, but only for column 4 (maxi) or 5 (NoOfOMRQuetions); in any other
                // column nothing is copied.
                if (txtapplyall.Text == string.Empty)
                    return;

                if (DetailGridView.Rows.Count > 0)
                {
                    // CurrentCell is null when no cell is current; the resulting exception is
                    // logged.
                    columnid = DetailGridView.CurrentCell.ColumnIndex;
                    if (columnid == 4 || columnid == 5)
                    {
                        for (int i = 0; i < DetailGridView.Rows.Count; i++)
                        {
                            DetailGridView.Rows[i].Cells[columnid].Value = txtapplyall.Text;
                        }
                    }

                    // After maxi is filled, the total skips blank cells and rows flagged IsDelete
                    // 1: filling 50 into three rows, one of them flagged, gives 100.
                    if (columnid == 4)
                    {
                        double total = 0;
                        for (int i = 0; i < DetailGridView.Rows.Count; i++)
                        {
                            if (Convert.ToString(DetailGridView.Rows[i].Cells[4].Value) != string.Empty && CommonObj.checknullint(DetailGridView.Rows[i].Cells[Col_IsDelete].Value) != 1)
                            {
                                total = total + CommonObj.checknullint(DetailGridView.Rows[i].Cells[4].Value.ToString());
                            }
                        }
                        txtTotal.Text = total.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                Int32 left = 0;
                Int32 top = 0;
                Int32 width = 0;
                Int32 height = 0;


                Rectangle rectangle = new Rectangle();
                // Converts the cell's rectangle from grid coordinates to MainPanel coordinates by
                // adding the grid's Left and Top. The masked date box is the grid's sibling in
                // MainPanel, so it then lies exactly over the cell.
                rectangle = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                left = rectangle.X + DetailGridView.Left;
                top = rectangle.Y + DetailGridView.Top;
                width = rectangle.Width;
                height = rectangle.Height;

                txtdate.SetBounds(left, top, width, height);
                txtdate.Visible = true;
                // The parameters place the box, but its starting text comes from the cell at the
                // Rowid and columnid fields, so those must already point at the same cell.
                txtdate.Text = CommonObj.checknullstring(DetailGridView.Rows[Rowid].Cells[columnid].Value);
                txtdate.Focus();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void txtdate_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Writes to the cell only once the mask is full. "00/00/0000" with both slashes is
                // 10 characters, so a length above 9 means every digit is typed; seven digits give
                // 9 and are not written here.
                if (txtdate.Text.Trim().Length > 9)
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = txtdate.Text;
                }
            }
            catch
            {
            }
        }


        private void txtdate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box always writes its text back, even a partial entry, then hides
                // and empties the box so the next cell starts blank.
                DetailGridView.Rows[Rowid].Cells[columnid].Value = txtdate.Text;
                txtdate.Visible = false;
                txtdate.Text = "";
            }
            catch
            {
            }
        }

        private void txtdate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter commits the text and moves the current cell one row down in the same
                // column, except on the last row. Setting CurrentCell raises CellEnter, which
                // updates Rowid for the next entry. The box stays visible and focus returns to the
                // grid.
                if (e.KeyCode == Keys.Return)
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = txtdate.Text;
                    if (Rowid == DetailGridView.Rows.Count - 1)
                    {
                    }
                    else
                    {
                        DetailGridView.CurrentCell = DetailGridView[columnid, Rowid + 1];
                    }
                    txtdate.Visible = true;
                    DetailGridView.Focus();

                }
            }
            catch
            {
            }
        }

        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks (index -1) hide the date box without moving the tracked cell. For
                // a data cell, the position is recorded and the date box stays visible only in
                // columns whose name contains "ExamDate"; this handler never shows it.
                if (e.ColumnIndex > -1 && e.RowIndex  > -1)
                {
                    Rowid = e.RowIndex;
                    columnid = e.ColumnIndex;
                    if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("ExamDate"))
                    {
                    }
                    else
                    {
                        txtdate.Visible = false;
                    }
                }
                else
                {
                    txtdate.Visible = false;
                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid reuses one editing control across cells, so the handlers are removed
                // before being added. Without this, each cell entered would attach another copy
                // and every keystroke would run them repeatedly. Only TextBox editors get the
                // handlers.
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);

                TextBox tofile = e.Control as TextBox;
                if (tofile != null)
                {
                    tofile.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
                tofile = e.Control as TextBox;
                if (tofile != null)
                {
                    tofile.KeyDown += new KeyEventHandler(Column_KeyDown);
                }
            }
            catch
            {
            }
        }
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // For language id 2, characters typed into columns that use the default font are
                // remapped by CommonFunctionWin.sulekhKeyBoard. MarkGrade, ExamTime and AnswerLang
                // use the English font, so they pass through unchanged.
                if(AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                    {
                        e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                    }
                }
                // In the maxi column, only digits, '.' and control keys such as Backspace are
                // accepted, so typing "7a5" leaves "75". The test uses the columnid field, which
                // CellEnter keeps in step with the current cell.
                if (columnid == 4)
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            catch { }
        }
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // For language id 2, records in CommonFunctionWin.NumPadBool whether the key came
                // from the numeric keypad: codes 96 to 105 are Keys.NumPad0 to NumPad9, plus the
                // keypad's add, divide, subtract and multiply keys. When the active control is
                // tagged "3", as txtdate and the check boxes are, the flag is left alone.
                if(AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105 || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch { }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError at all suppresses DataGridView's default error dialog, so values
            // that fail to fit a column's type, such as text in ExamDate, are ignored without a
            // message.
            try
            {
            }
            catch { }
        }

        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Recomputes txtTotal from column 4 with the same rule as btnApplyall_Click,
                // skipping blank cells and rows flagged IsDelete 1. The test uses the columnid
                // field rather than e.ColumnIndex.
                if (columnid == 4)// to count total of column of marking 
                {
                    double total = 0;
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (Convert.ToString(DetailGridView.Rows[i].Cells[4].Value) != string.Empty && CommonObj.checknullint(DetailGridView.Rows[i].Cells[Col_IsDelete].Value) != 1)
                        {
                            total = total + CommonObj.checknullint(DetailGridView.Rows[i].Cells[4].Value.ToString());
                        }
                    }
                    txtTotal.Text = total.ToString();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                int CurrentRow = 0;
                // With nothing selected, the key is ignored; otherwise the row of the first
                // selected cell is the one acted on.
                if (DetailGridView.SelectedRows.Count > 0 || DetailGridView.SelectedCells.Count > 0)
                {
                    if (DetailGridView.RowCount > 0)
                    {
                        CurrentRow = DetailGridView.SelectedCells[0].OwningRow.Index;
                    }
                }
                else
                {
                    return;
                }
                // Delete toggles the row's IsDelete flag between 1 and 0 and paints the row red or
                // back. Nothing is removed until Insertdata sees the flag. In add mode no database
                // check is made.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    if (e.KeyCode == Keys.Delete)
                    {
                        if (!(CommonObj.checknullint(DetailGridView.Rows[CurrentRow].Cells["IsDelete"].Value) == 1))
                        {
                            DetailGridView.SelectedCells[0].OwningRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                            DetailGridView.Rows[CurrentRow].Cells["IsDelete"].Value = 1;
                        }
                        else
                        {
                            DetailGridView.SelectedCells[0].OwningRow.DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 0, 0);
                            DetailGridView.Rows[CurrentRow].Cells["IsDelete"].Value = 0;
                        }
                    }
                }
                // In edit mode, a subject that already has mark entries for this standard and exam
                // cannot be toggled. The check runs on every Delete press, including the one that
                // would clear the flag.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    if (e.KeyCode == Keys.Delete)
                    {
                        SSQL = " Select MarkEntryId from MarkEntry " +
                                " where stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) +
                                " and ExamId = " + CommonObj.checknullint(CmbExam.SelectedValue) +
                                " and SubId = " + CommonObj.checknullint(DetailGridView.Rows[CurrentRow].Cells["Subid"].Value);
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Can Not Delete !! Mark Entry Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                        if (!(CommonObj.checknullint(DetailGridView.Rows[CurrentRow].Cells["IsDelete"].Value) == 1))
                        {
                            DetailGridView.SelectedCells[0].OwningRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                            DetailGridView.Rows[CurrentRow].Cells["IsDelete"].Value = 1;
                        }
                        else
                        {
                            DetailGridView.SelectedCells[0].OwningRow.DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 0, 0);
                            DetailGridView.Rows[CurrentRow].Cells["IsDelete"].Value = 0;
                        }
                    }
                }

            }
            catch
            { 

            }
        }  
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {

                DataSet dsSearch = new DataSet();
                // Lists one line per setting: DISTINCT over RowId, the names and the ordering
                // columns collapses its subject rows, which carry the same values. stdorder and
                // orderIndex are selected because SQL Server requires the ORDER BY columns of a
                // SELECT DISTINCT to appear in the select list; the find grid shows only its three
                // bound columns.
                SSQL = " Select distinct RowId,StdName as StandardName,mstExam.cdesc as examName ,stdorder,mstexam.orderIndex,MarkInDecimal  " +
                        " From markSetting,Standard,mstExam " +
                        " Where markSetting.StdId = Standard.StdId " +
                        " And markSetting.examId = mstExam.id " +
                        " AND MARKSETTING.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() +
                        " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString();
                // Each filter is added only when chosen; with neither, every setting in the
                // department is listed.
                if(cboSearchStandard.SelectedIndex >0)
                {
                    SSQL = SSQL + " And markSetting.StdId=" + CommonObj.checknullint(cboSearchStandard.SelectedValue) + "";
                }
                if(cboSearchExam.SelectedIndex >0)
                {
                    SSQL = SSQL + " and markSetting.examId = " + CommonObj.checknullint(cboSearchExam.SelectedValue);
                }
                
                SSQL = SSQL + " Order By stdOrder,mstExam.orderIndex ";
                dsSearch = DbConnectObj.GetDataSet(SSQL);
                FindGridView.DataSource = dsSearch.Tables[0];
            }
            catch (Exception ex)
            {
                 
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtRowId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Fires on every change of txtRowId, including the assignments in
                // EventMng_AfterAddNew and Insertdata. A RowId with no rows leaves the form
                // untouched.
                SSQL = "select top 1 stdid,Examid from MarkSetting where Rowid = '" + txtRowId.Text + "'";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null && CommonObj.Checknullds(ds))
                {
                    // When the selection changes, setting the combos raises their
                    // SelectedIndexChanged handlers. The exam change refills lstStandard and runs
                    // FillGrid with fresh subjects, which the load below then replaces with the
                    // saved rows, so this order must be kept.
                    cboStandard.SelectedValue = ds.Tables[0].Rows[0]["stdid"].ToString();
                    CmbExam.SelectedValue = ds.Tables[0].Rows[0]["Examid"].ToString();
                    // Joins the standard's subjects to the saved rows of this RowId, turning the
                    // stored ExamDate number back into a date with dbo.fGetDateFromNumber.
                    // Subjects without a saved row are left out.
                    SSQL = "Select subSetting.subid,cdesc,subSetting.subOrder,MarkInDecimal,MarkInNegative,marksetting.CombineOMR,marksetting.maxi as maxi,marksetting.MarkGrade,marksetting.ChapterRemark,dbo.fGetDateFromNumber(marksetting.ExamDate) as ExamDate,marksetting.ExamTime,marksetting.AnswerLang, 0 as IsDelete from subSetting,mstSubject , marksetting " +
                            " where mstSubject.id = subSetting.subId and marksetting.subid = subsetting.subid  and subSetting.stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) +
                            "  and subSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Rowid = " + CommonObj.checknullint(txtRowId.Text) +
                             " and mstSubject.LngId= " + AppGlobel.Cache["LngId"].ToString() +
                            " order by subSetting.subOrder ";

                    DataSet dsRef = new DataSet();
                    dsRef = DbConnectObj.GetDataSet(SSQL);

                    DetailGridView.Rows.Clear();
                    if (dsRef != null)
                    {
                        if (CommonObj.Checknullds(dsRef))
                        {
                            foreach (DataRow DR in dsRef.Tables[0].Rows)
                            {
                                DetailGridView.Rows.Add();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_MarkinDecimal].Value = DR["MarkInDecimal"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_MarkInNegative].Value = DR["MarkInNegative"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_CombineOMR].Value = DR["CombineOMR"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_SUBSETTING_ID].Value = DR["subId"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_SUBNAME].Value = DR["cDesc"].ToString();
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_suborder].Value = DR["subOrder"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_MAXIMUM].Value = DR["maxi"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[cOL_MarkGrade].Value = DR["MarkGrade"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells["ChapterRemark"].Value = DR["ChapterRemark"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells["ExamDate"].Value = DR["ExamDate"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[Col_ExamTime].Value = DR["ExamTime"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[Col_AnsLang].Value = DR["AnswerLang"].ToString();
                                // ExamTypeId is taken from the current exam-type combo, not from
                                // the saved row.
                                if (CmbExamType.SelectedIndex > 0)
                                {
                                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_ExamTypeId].Value = CmbExamType.SelectedValue;
                                }
                                else
                                {
                                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_ExamTypeId].Value = 0;
                                }
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[Col_IsDelete].Value = DR["IsDelete"].ToString();
                            }
                        }
                    }
                    // EventMng_AfterViewOk then totals maxi and sets the three check boxes from
                    // the first loaded row.
                    EventMng_AfterViewOk();
                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell acts like Ok whenever the grid has rows.
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long Id = 0;
                if (FindGridView.Rows.Count <= 0)
                    return;

                // Uses the row of the first selected cell and its hidden RowId in column 0. An
                // empty or non-numeric value makes long.Parse throw and the error is logged; a 0
                // is ignored. The chosen RowId goes to the event manager, and MDIMain is asked to
                // raise the view-ok toolbar event.
                int CurrentRow = FindGridView.SelectedCells[0].RowIndex;
                Id = long.Parse(FindGridView.Rows[CurrentRow].Cells[0].Value.ToString());
                if (Id == 0)
                    return;

                EventMng.DataControls.SearchRowIDValue = Id.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void CancelSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises the view-cancel toolbar event through MDIMain.
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cmdAddSubject_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dss = new DataSet();
                bool found = false;
                if (lstSubject.CheckedItems.Count > 0)
                {

                    // Each checked subject is matched against the grid's subID column using the
                    // first field of its bound row (subid). Subjects already in the grid are
                    // skipped, so pressing the button twice adds nothing new.
                    foreach (System.Object obj in lstSubject.CheckedItems)
                    {
                        found = false;
                        DataRowView drw = obj as DataRowView;
                        for (int i = 0; i < DetailGridView.Rows.Count; i++)
                        {
                            if (DetailGridView.Rows[i].Cells[COL_SUBSETTING_ID].Value != null && DetailGridView.Rows[i].Cells[COL_SUBSETTING_ID].Value.ToString() == drw.Row.ItemArray[0].ToString())
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            // Fetches the subject's name and order for this standard. New rows get
                            // IsDelete 0 and blank marks; their flags are written from the check
                            // boxes when Insertdata saves them.
                            SSQL = "Select subid,cdesc,Suborder from subSetting,mstSubject " +
                                     "   where mstSubject.id = subSetting.subId " +
                                     "   and stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) +
                                     "   and subId = " + CommonObj.checknullint(drw.Row.ItemArray[0].ToString()) +
                                     "   and subSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                                     " and mstSubject.LngId= " + AppGlobel.Cache["LngId"].ToString();
                            dss = DbConnectObj.GetDataSet(SSQL);

                            foreach (DataRow DR in dss.Tables[0].Rows)
                            {
                                DetailGridView.Rows.Add();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_SUBSETTING_ID].Value = DR["subId"].ToString();
                                DetailGridView.Rows[(DetailGridView.Rows.Count) - 1].Cells[COL_SUBNAME].Value = DR["cDesc"].ToString();
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_suborder].Value = DR["Suborder"].ToString();
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[Col_IsDelete].Value = 0;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cboSearchStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (cboSearchStandard.SelectedIndex > 0)
                {
                }
            }
            catch { }

        }

        private void cboStandard_Leave(object sender, EventArgs e)
        {
            try
            {
                // Snaps typed text to a real item when focus leaves. Empty text selects index 0;
                // otherwise FindString picks the first item whose text starts with what was typed,
                // ignoring case, and no match also falls back to 0. Typing "Std 1" with "Std 10"
                // at index 4 selects index 4.
                cboStandard.SelectedIndex = cboStandard.Text == "" ? 0 : cboStandard.FindString(cboStandard.Text) >= 0 ? cboStandard.FindString(cboStandard.Text) : 0;
            }
            catch { }
        }

        private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Keyboard and programmatic moves run the same tracking as clicks, keeping Rowid and
            // columnid on the current cell.
            DetailGridView_CellClick(sender, e);
        }

        private void txtdate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies every non-empty change of the date box into the tracked cell, so partial
                // text, including the bare mask, reaches the cell too. Insertdata turns "  /  /"
                // and unparsable dates into 0.
                if (txtdate.Text != "")
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = txtdate.Text;
                }
            }
            catch
            {
            }
        }

        private void picGradeFormula_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the grade-formula help file from the Template Files\Help folder under the
                // application's base directory, using its associated program through the shell.
                // When the file is missing, its full path is shown instead.
                string file = AppDomain.CurrentDomain.BaseDirectory + @"\Template Files\Help\resultGradeFormula.txt";
                if (!System.IO.File.Exists(file))
                {
                    MessageBox.Show("Sample Template File For Formula Not Exists : " + Environment.NewLine + file, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                System.Diagnostics.Process.Start(file);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cboStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            { 
                // Only clears the copy-target list when a selection is missing; the list and the
                // grid are rebuilt only by CmbExam_SelectedIndexChanged.
                if (cboStandard.SelectedIndex <= 0 || CmbExam.SelectedIndex <= 0)
                {
                    lstStandard.DataSource = null;
                    lstStandard.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnApplyallStd_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation defaults to No. Copying then runs only with both keys chosen
                // and the form in add or edit mode; otherwise nothing happens and no message is
                // shown.
                if (MessageBox.Show("Are You Sure to Apply MarkSetting for Selected Standard ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (cboStandard.SelectedIndex > 0 && CmbExam.SelectedIndex > 0 && (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode || MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode))
                {                
                    string rowID = "";
                // Each checked standard gets its own new RowId from GetMaxId, taken before that
                // standard's rows are inserted.
                foreach (System.Object obj in lstStandard.CheckedItems)
                {
                    string stdVal = "";
                    DataRowView dr = obj as DataRowView;
                        stdVal = dr["stdId"].ToString();

                        rowID = DbConnectObj.GetMaxId("RowId", "markSetting", "").ToString();
                        DataSet DSsubject = new DataSet();

                        // Loads the target standard's subjects, and only grid rows whose subID
                        // matches one of them are copied. For example, grid subjects 10, 11 and 12
                        // copied into a standard that has 10 and 12 insert two rows and skip 11.
                        SSQL = "Select subid,cdesc,subSetting.subOrder, 0 as IsDelete from subSetting,mstSubject " +
                                " where mstSubject.id = subSetting.subId " +
                                "   and stdId = " + CommonObj.checknullint(stdVal) +
                                "  and subSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                                " and mstSubject.LngId= " + AppGlobel.Cache["LngId"].ToString() +
                                " order by subSetting.subOrder ";
                        DSsubject = DbConnectObj.GetDataSet(SSQL);



                        for (int i = 0; i < DetailGridView.Rows.Count; i++)
                        {
                            for (int j = 0; j < DSsubject.Tables[0].Rows.Count; j++)
                            {
                                if (CommonObj.checknullint(DetailGridView.Rows[i].Cells["subID"].Value) == CommonObj.checknullint(DSsubject.Tables[0].Rows[j]["subID"]))
                                {
                                    int iIsDecimal = 0;
                                    if (chkmarkindec.Checked == true)
                                        iIsDecimal = 1;
                                    else
                                        iIsDecimal = 0;

                                    int iMarkInNegative = 0;
                                    if (chkMarkinNegative.Checked == true)
                                        iMarkInNegative = 1;
                                    else
                                        iMarkInNegative = 0;

                                    int iCombineOMR = 0;
                                    if (chkCombineOMR.Checked == true)
                                        iCombineOMR = 1;
                                    // The exam date is converted exactly as in Insertdata: blank,
                                    // the bare mask or an unparsable value gives 0.
                                    long ExamDate = 0;
                                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["examdate"].Value) != "" && DetailGridView.Rows[i].Cells["examdate"].Value.ToString() != "  /  /")
                                        if (VbFunction.IsDate((DetailGridView.Rows[i].Cells["examdate"].Value.ToString()).ToString()))
                                        {
                                            ExamDate = VbFunction.DateToNumber(DetailGridView.Rows[i].Cells["examdate"].Value.ToString());
                                        }


                                    // Rows flagged IsDelete 1 are not copied. The insert uses the
                                    // target standard's own suborder instead of the grid's, and
                                    // break stops scanning the target's subjects once the row is
                                    // written.
                                    if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["IsDelete"].Value.ToString()) && DetailGridView.Rows[i].Cells["IsDelete"].Value.ToString() != "1")
                                    {
                                        SSQL = "Insert into MarkSetting (RowId,stdid,examid,subid,orgid,deptid,maxi,NoOfOMRQuetions,MarkGrade,ExamDate,ChapterRemark,MarkInDecimal,suborder,ExamTypeId,MarkInNegative, CombineOMR,QueStart,CancleQueNo,ExamTime,AnswerLang,adduser,Adddate) values (" +
                                                CommonObj.checknullint(rowID) + "," +
                                                CommonObj.checknullint(stdVal) + "," +
                                                CommonObj.checknullint(CmbExam.SelectedValue) + "," +
                                                CommonObj.checknullstring(DetailGridView.Rows[i].Cells["subID"].Value) + "," +
                                                AppGlobel.Cache["OrgId"].ToString() + "," +
                                                AppGlobel.Cache["DeptId"].ToString() + ",'" +
                                                CommonObj.checknullstring(DetailGridView.Rows[i].Cells["maxi"].Value).Replace("'", "''") + "','" +
                                                CommonObj.checknullstring(DetailGridView.Rows[i].Cells["NoOfOMRQuetions"].Value).Replace("'", "''") + "','" +
                                                 CommonObj.checknullstring(DetailGridView.Rows[i].Cells["MarkGrade"].Value).Replace("'", "''") + "','" +
                                                 ExamDate + "','" +
                                                 CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ChapterRemark"].Value).Replace("'", "''") + "'," +
                                                 iIsDecimal + ",'" +
                                                 CommonObj.checknullstring(DSsubject.Tables[0].Rows[j]["suborder"]).Replace("'", "''") + "','" +
                                                 CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamTypeId"].Value).Replace("'", "''") + "'," +
                                    iMarkInNegative + "," +
                                    iCombineOMR + ",'" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["QueStart"].Value).Replace("'", "''") + "','" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["CancleQueNo"].Value).Replace("'", "''") + "','" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamTime"].Value).Replace("'", "''") + "','" +
                                    CommonObj.checknullstring(DetailGridView.Rows[i].Cells["AnswerLang"].Value).Replace("'", "''") + "'," +
                                    AppGlobel.Cache["UserCode"].ToString() + "," +
                                    DateTime.Now.ToString("yyyyMMdd") + ")";
                                        DbConnectObj.GetDataSet(SSQL);
                                        break;
                                    }
                                }                            
                            }
                        }
                        int iTypeId = 0;
                        if (!(CmbExamType.SelectedIndex > 0))
                        {
                            iTypeId = 0;
                        }
                        else
                        {
                            iTypeId = CommonObj.checknullint(CmbExamType.SelectedValue.ToString());
                        }
                        // In quick entry mode, the target standard's rows for this exam get the
                        // same flag and exam-type normalisation that EventMng_AfterSave applies.
                        if (ModMain.gVarQuickEntryMode)
                        {
                            int combineOMR = 0;
                            int markinNegative = 0;
                            int markinDec = 0;

                            if (chkCombineOMR.CheckState == System.Windows.Forms.CheckState.Checked)
                            {
                                combineOMR = 1;
                            }

                            if (chkMarkinNegative.CheckState == System.Windows.Forms.CheckState.Checked)
                            {
                                markinNegative = 1;
                            }
                            if (chkmarkindec.CheckState == System.Windows.Forms.CheckState.Checked)
                            {
                                markinDec = 1;
                            }

                            SSQL = "Update marksetting set CombineOMR= " + combineOMR +
                                    ", MarkGrade=rtrim(ltrim(MarkGrade)), MarkInNegative=" + markinNegative +
                                    ", MarkInDecimal =" + markinDec + ", ExamTypeId=" + iTypeId +
                                    " where stdid =" + CommonObj.checknullint(stdVal) +
                                    " and ExamId =" + CommonObj.checknullint(CmbExam.SelectedValue);
                            DbConnectObj.GetDataSet(SSQL);
                        }                    
                    
                }
                    MessageBox.Show("Mark Setting Save In Selected Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Afterwards the list is rebuilt with the same query as
                    // CmbExam_SelectedIndexChanged, so standards that just received settings drop
                    // out of it.
                    if (cboStandard.SelectedIndex > 0 && CmbExam.SelectedIndex > 0)
                    {
                        lstStandard.DataSource = null;
                        lstStandard.Items.Clear();
                        SSQL = "Select S.stdId,S.stdName from Standard S " +
                                "Where S.deptId = " + AppGlobel.Cache["DeptId"].ToString() + 
                                " and S.stdId <> " + CommonObj.checknullint(cboStandard.SelectedValue) +
                                " and S.stdId not in (Select distinct M.stdId From MarkSetting M " +
                                "where S.stdId = M.stdId and M.examId = " + CommonObj.checknullint(CmbExam.SelectedValue) +
                                " and M.deptId = " + AppGlobel.Cache["DeptId"].ToString() + ")";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            lstStandard.DataSource = ds.Tables[0];
                            lstStandard.DisplayMember = "stdName";
                            lstStandard.ValueMember = "stdId";
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
