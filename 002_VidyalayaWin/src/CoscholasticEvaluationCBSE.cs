/*
 * Edits co-scholastic evaluation for one student and one result: a grid lists every activity
 * mapped to the chosen standard, then every subject in ResultSetting with Include = 0, each with a
 * grade and a set of chosen indicators. Load fills the standard and result combos, a standard
 * fills divisions, and a division fills students. Changing student or result, or pressing Search,
 * rebuilds the grid in ArrangeDetailGrid, which calls FillGrid to lay saved grades and indicators
 * over it. Clicking an Indicator cell opens lstIndicator over that cell, and leaving it writes the
 * checks back through fillindicator. EventMng_Validate then replaces the saved rows in two tables.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

#endregion

namespace VidyalayaWin
{
    public partial class CoScholasticEvaluationCBSE : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Local Variable Decalartion

        /// <summary>
        /// Public menu-name field; Load sets the menu name on EventMng, not on this field.
        /// </summary>
        public string mvarMenuName = ""; 
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Shared query buffer used by every method; each one overwrites it before use, so its
        /// value only means something inside the call that set it.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Instance flags (IsDirty, mvarMenuName) are set on this object, while Cancel, Handled,
        /// Skip and IsPrintEnable are static members of clsEventManager.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Last clicked grid cell, recorded by DetailGridView_CellClick and Show_Listbox;
        /// fillindicator takes its row from its argument or from CurrentCell instead.
        /// </summary>
        int Rowid = 0;
        int columnid = 0;
        /// <summary>
        /// Cell positions must match the order in which ArrangeDetailGrid adds columns: 0
        /// ActivityId, 1 ActivityType, 2 Activity, 3 ActivityGrade, 4 Indicator, 5 IndicatorId, 6
        /// MODIFYDELETECOLUMN, 7 SubjectId. Much of the code uses the literals 0, 3, 4, 5 and 7 for
        /// the same cells, so reordering columns means changing both. Despite the names, cell 1
        /// receives type text and cell 2 an activity or subject name.
        /// </summary>
        private const int COL_SID = 0;
        private const int COL_ACTIVITYTYPEID = 1;
        private const int COL_ACTIVITYID = 2;
        private const int COL_GRADE = 3;
        private const int COL_INDICATOR = 4;
        private const int COL_INDICATORID = 5;
        private const int COL_MODIFYDELETE = 6;
        private const int COL_SUBJECTID = 7;
        /// <summary>
        /// Row whose indicator list was last opened. Only the first branch of
        /// DetailGridView_CellClick sets it, and a student change resets it to 0; the subject
        /// branch and the fillindicator fallback read whatever value it holds.
        /// </summary>
        int xrow;
        #endregion

        /// <summary>
        /// Builds only the designer controls; the grid has no columns until ArrangeDetailGrid runs.
        /// </summary>
        public CoScholasticEvaluationCBSE()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// CoScholasticEvaluationCBSE_Activated
        /// </summary>
        private void CoScholasticEvaluationCBSE_Activated(object sender, EventArgs e)
        {            
            // Runs on every activation, so layout and toolbar state are reapplied whenever the
            // user comes back to this form; any exception is swallowed without logging.
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Overrides the width CenterMainFrame set: half the form width plus 200, centred.
                // For a form 1000 wide that gives width 700 and Left 500 - 350 = 150.
                HeadingPanel.Width = this.Width / 2 + 200;
                HeadingPanel.Left = this.Width / 2 - HeadingPanel.Width / 2;
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // Stacks the detail panel directly under the heading, with a 90-pixel margin: for
                // a form 600 high and a heading 66 high, the panel is 600 - 66 - 90 = 444 high.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Lets the form see key presses before its controls do.
                this.KeyPreview = true;
                // Load set blank-form mode first; since Activated follows Load, edit mode is the
                // mode in force while the form is shown.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                // Only the AddSave and Print toolbar buttons are enabled for this form.
                MDIMainObj.EnableToolbarButtons("AddSave,Print");

                CommonObj.ApplyColorScheme(this);
            }
            catch
            {
            }
        }

        /// <summary>
        /// CoScholasticEvaluationCBSE_Load
        /// </summary>
        private void CoScholasticEvaluationCBSE_Load(object sender, EventArgs e)
        {
            // Exceptions here are swallowed without logging, so a failure in caption or combo
            // loading leaves the form open with empty combos.
            try
            {
                EventMng.mvarMenuName = "mnuExam_ExamwisePresentEntry";
                clsEventManager.IsPrintEnable = false;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                // Captions are set before the combos are filled; neither step depends on the
                // other.
                setLableCaption();
                FillCombo();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only when the cached language id is "2" are the four captions replaced with the fixed
        /// strings below; for any other id the designer captions stay.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblStandard.Text = "ËíÓÇ";
                lblDivision.Text =  "Õ½ô";
                lblResult.Text = "ÍÓäÇâÑ";
                lblStudent.Text = "ãÕËâÉäô";
            }
        }

        private void FillCombo()
        {
            try
            {

                // Standards are limited to the cached department and ordered by stdGrpNo.
                SSQL = "select stdId,stdName from standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);

                // Only results with code numbers 2001, 2002 or 2003 in the current language are
                // listed. FillGrid later reads CodeNo to pick FirstSubGrade for 2001 and
                // SecondSubGrade for any other code.
                SSQL = "select Id,CDESC from mstResult where LNGId = " + AppGlobel.Cache["LngId"].ToString() + " and codeNo in (2001,2002,2003) " + " ORDER BY ORDERINDEX ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbResult, SSQL, "Id", "cdesc", "", 0, "", true);            
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Lays saved data over the rows ArrangeDetailGrid has already added, matching on cell 0
        /// (activity id) or cell 7 (subject id). It runs four passes in order: activity grades,
        /// subject grades, activity indicators, subject indicators. A later pass overwrites cells
        /// 3, 4 or 5 on any row it matches.
        /// </summary>
        private void FillGrid()
        {
            try
            {

                // This local DataSet shadows the form-level ds field.
                DataSet ds = new DataSet(); 

                // Index 0 is taken as "nothing chosen"; without a standard and a division nothing
                // is laid over the grid.
                if (cmbStandard.SelectedIndex <= 0) return;
                if (cmbDivision.SelectedIndex <= 0) return;
               
                // Saved data is keyed by student and result, so both must be chosen.
                if (cmbStudent.SelectedIndex > 0 && cmbResult.SelectedIndex > 0) 

                {
                    // Activity grades come from CoScholasticEvaluationGrade for the cached
                    // organisation and department.
                    SSQL = "select * from CoScholasticEvaluationGrade where orgid =" + AppGlobel.Cache["OrgId"].ToString() + " and deptId=" + AppGlobel.Cache["DeptId"].ToString() + " and resultid=" + cmbResult.SelectedValue + " and sid=" + cmbStudent.SelectedValue;
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds))
                    {
                        // Every grid row is compared with every returned row, and a match on
                        // ActivityID against cell 0 copies Grade into cell 3; rows without a match
                        // keep the empty grade set at build time.
                        for (int DRow = 0; DRow < DetailGridView.Rows.Count; DRow++)
                        {
                            for (int drow1 = 0; drow1 <= ds.Tables[0].Rows.Count - 1; drow1++)
                            {
                                if (ds.Tables[0].Rows[drow1]["ActivityID"].ToString() == DetailGridView.Rows[DRow].Cells[0].Value.ToString())
                                {
                                    DetailGridView.Rows[DRow].Cells[3].Value = ds.Tables[0].Rows[drow1]["Grade"].ToString();

                                }

                            }

                        }

                    }

                    // Subject grades come from ResultEntry joined to mstResult, so each row
                    // carries the result's CodeNo beside the grade columns.
                    SSQL = "select * from ResultEntry r,mstResult  where r.orgid =" + AppGlobel.Cache["OrgId"].ToString() + " and r.deptId=" + AppGlobel.Cache["DeptId"].ToString() + " and r.resultid=" + cmbResult.SelectedValue + " and r.sid=" + cmbStudent.SelectedValue + " and r.resultid = mstResult.Id";
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds))
                    {
                        for (int DRow = 0; DRow < DetailGridView.Rows.Count; DRow++)
                        {

                            for (int drow1 = 0; drow1 <= ds.Tables[0].Rows.Count - 1; drow1++)
                            {
                                // Matches SubID against cell 7; activity rows hold 0 there. This
                                // pass runs after the activity-grade pass, so it overwrites cell 3
                                // on any row it matches.
                                if (ds.Tables[0].Rows[drow1]["SubID"].ToString() == DetailGridView.Rows[DRow].Cells[7].Value.ToString())
                                {
                                    // For example, a result with code 2002 or 2003 takes
                                    // SecondSubGrade; only 2001 takes FirstSubGrade.
                                    if (ds.Tables[0].Rows[drow1]["CodeNo"].ToString() == "2001")
                                    {
                                        DetailGridView.Rows[DRow].Cells[3].Value = VbFunction.CheckNull(ds.Tables[0].Rows[drow1]["FirstSubGrade"]).ToString();

                                    }
                                    else
                                    {
                                        DetailGridView.Rows[DRow].Cells[3].Value =VbFunction.CheckNull(ds.Tables[0].Rows[drow1]["SecondSubGrade"]).ToString();

                                    }

                                }

                            }

                        }

                    }

                
                    // Per-row accumulators, emptied after each row so one row's indicators never
                    // spill into the next.
                    string fIndicatorId = "";
                    string fIndicatorname = "";

                  
                    // Activity indicators come from CoScholasticEvaluation joined to mstIndicator
                    // and are further limited to the current board in ModMain.gBoard.
                    SSQL = "SELECT INDICATORID,cDesc,ACTIVITYID FROM COSCHOLASTICEVALUATION,MSTINDICATOR WHERE SID =" + cmbStudent.SelectedValue + " AND resultid=" + cmbResult.SelectedValue + " AND ID=INDICATORID  and deptId=" + AppGlobel.Cache["DeptId"].ToString() + " AND orgid =" + AppGlobel.Cache["OrgId"].ToString() + " And boardid=" + ModMain.gBoard +" ORDER BY SID,RESULTID ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    fIndicatorId = "";
                    fIndicatorname = "";
                    if (CommonObj.Checknullds(ds))
                    {

                        int Rowval = 0;
                        for (int DRow = 0; DRow < DetailGridView.Rows.Count; DRow++)
                        {

                            if (DRow >= Rowval)
                            {
                                Rowval = DRow;
                                for (int drow1 = 0; drow1 <= ds.Tables[0].Rows.Count - 1; drow1++)
                                {
                                    if (ds.Tables[0].Rows[drow1]["ActivityID"].ToString() == DetailGridView.Rows[DRow].Cells[0].Value.ToString())
                                    {                                        
                                        {
                                            // Builds a comma list with a leading comma and a
                                            // newline-led list of names. For indicators 4 and 9
                                            // named X and Y, cell 5 becomes ",4,9" and cell 4
                                            // becomes newline X newline Y. The save and the list
                                            // pre-check both skip the empty piece that the leading
                                            // comma produces.
                                            fIndicatorId = fIndicatorId + "," + ds.Tables[0].Rows[drow1]["IndicatorId"];
                                            fIndicatorname = fIndicatorname + Environment.NewLine + ds.Tables[0].Rows[drow1]["cDesc"];

                                        }
                                    }

                                }

                                // Written for every row, matched or not, so rows without saved
                                // activity indicators, subject rows included, get empty strings
                                // here; the subject pass below then refills subject rows.
                                DetailGridView.Rows[DRow].Cells[5].Value = fIndicatorId.ToString();
                                DetailGridView.Rows[DRow].Cells[4].Value = fIndicatorname;
                                fIndicatorname = "";
                                fIndicatorId = "";

                            }

                        }

                    }
                    // Subject indicators come from mstSubjectIndicator and are not filtered by
                    // board.
                    SSQL = "SELECT INDICATORID,cDesc,SubjectID FROM COSCHOLASTICEVALUATION,MSTSubjectINDICATOR WHERE SID =" + cmbStudent.SelectedValue + " AND resultid=" + cmbResult.SelectedValue + " AND ID=INDICATORID  and deptId=" + AppGlobel.Cache["DeptId"].ToString() + " AND orgid =" + AppGlobel.Cache["OrgId"].ToString() + " ORDER BY SID,RESULTID ";
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds))
                    {
                        int Rowval = 0;
                        for (int DRow = 0; DRow < DetailGridView.Rows.Count; DRow++)
                        {
                            // Only rows with a nonzero SubjectId in cell 7 are touched, so
                            // activity rows keep what the previous pass wrote.
                            if (CommonObj.checknullint(DetailGridView.Rows[DRow].Cells[7].Value) != 0)
                            {
                                if (DRow >= Rowval)
                                {
                                    Rowval = DRow;
                                    for (int drow1 = 0; drow1 <= ds.Tables[0].Rows.Count - 1; drow1++)
                                    {

                                        if (ds.Tables[0].Rows[drow1]["SubjectID"].ToString() == DetailGridView.Rows[DRow].Cells[7].Value.ToString())
                                        {
                                            fIndicatorId = fIndicatorId + "," + ds.Tables[0].Rows[drow1]["IndicatorId"];

                                            fIndicatorname = fIndicatorname + Environment.NewLine + ds.Tables[0].Rows[drow1]["cDesc"];

                                        }


                                    }

                                    // Same write as the activity pass, with the same leading-comma
                                    // format in cell 5.
                                    DetailGridView.Rows[DRow].Cells[5].Value = fIndicatorId.ToString();
                                    DetailGridView.Rows[DRow].Cells[4].Value = fIndicatorname;
                                    fIndicatorname = "";
                                    fIndicatorId = "";
                                }

                            }

                        }

                    }

                }
                else
                {
                    // Reached when student or result is not chosen; no saved data is laid over the
                    // grid.
                    DetailGridView.DataSource = null;

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on every call, which happens on a result change, a
        /// student change and Search. It adds eight text columns in the fixed order the COL_
        /// constants expect, styles them, adds one row per mapped activity and then one per
        /// included subject, and finally calls FillGrid to lay saved values over the rows.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();


                // With auto-generation off, only the columns added below exist; clearing the
                // columns also drops the rows of any earlier build.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
                // Both branches add the same columns in the same order and differ only in header
                // text; any column change must be made in both, or the positional cell indexes
                // used elsewhere stop matching.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ActivityId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ActivityId";
                    DetailGridView.Columns.Add(column);
                    // Visible is set after Add on the same column object, so the hidden state
                    // still applies.
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ActivityType";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÍýÕöãÈÌí Íý»âÓ";
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Activity";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÍýÕöãÈ";
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ActivityGrade";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "½ýëÅ";
                    DetailGridView.Columns.Add(column);                           
                    // Users cannot type a grade; it is filled only by FillGrid from saved data or
                    // by fillindicator from the indicator count.
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Indicator";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãÌÊëô×»í";
                    DetailGridView.Columns.Add(column);
                    // This width is later replaced by the fixed 450 set after the columns are
                    // styled.
                    column.Width = 200;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "IndicatorId";
                    column.DataPropertyName = column.Name;
                    // Hidden column holding the comma list of indicator ids that the save splits
                    // and inserts.
                    column.HeaderText = "";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "MODIFYDELETECOLUMN";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "";
                    // Hidden column that nothing in this form reads or writes.
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "SubjectId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "SubjectId";
                    DetailGridView.Columns.Add(column);
                    // Hidden column whose nonzero value marks a subject row; activity rows hold 0.
                    column.Visible = false;
                }
                else
                {

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ActivityId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ActivityId";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ActivityType";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ActivityType";
                    DetailGridView.Columns.Add(column);
                        

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Activity";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Activity";
                    DetailGridView.Columns.Add(column);
                   
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ActivityGrade";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Grade";
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Indicator";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Indicator";
                    DetailGridView.Columns.Add(column);
                    column.Width = 200;
                   
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "IndicatorId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "MODIFYDELETECOLUMN";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "SubjectId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "SubjectId";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                }


                // Data cells use the default font and headers the optional font, both taken from
                // ModMain globals.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                DataGridView dg = DetailGridView;

                // The designer sets the grid to AllCells auto-size, so the Indicator column must
                // leave auto-size before its fixed 450 width can hold.
                dg.Columns["Indicator"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dg.Columns["Indicator"].Width = 450;
               

                dg.RowTemplate.Resizable = DataGridViewTriState.True;
                // The row template applies to rows added after this point, so it is set before the
                // Rows.Add calls below; 70 pixels leaves room for several newline-separated
                // indicator names.
                dg.RowTemplate.Height = 70;
                CommonObj.ArrangeDatagrid(DetailGridView);
               

                // These flags are set after CommonObj.ArrangeDatagrid, so they hold whatever that
                // helper sets. Without the new-row placeholder every row has cell values, which
                // the loops in FillGrid and the save rely on when they call ToString on cell 0 and
                // cell 7.
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both;

                // Rows are added only when both standard and student are chosen; otherwise the
                // grid keeps its columns but no rows.
                if (cmbStandard.SelectedIndex > 0 && cmbStudent.SelectedIndex > 0 )
                {
                    DataSet ds1 = new DataSet();
                   
                    // Activities mapped to the chosen standard, for the current language and
                    // board. The group-header logic below assumes rows of one activity type arrive
                    // one after another.
                    SSQL = " select AM.ActivityMappingId,MAT.cDesc as ActivityType,A.cDesc as Activity,A.Id from mstActivity A,ActivityMApping AM, mstActivityType MAT " +
                           " where MAT.Id = A.ActivityTypeId and AM.ActivityTypeId = MAT.Id and AM.ActivityId=A.Id and A.lngid=" + AppGlobel.Cache["LngId"].ToString() + " and AM.stdid=" + cmbStandard.SelectedValue + " AND A.boardId=" + ModMain.gBoard ;

                    // fActivityType remembers the last type seen, fActivity is the type text shown
                    // on the current row, and fActivity1 is the activity or subject name.
                    string fActivityType = "", fActivity = "", fActivity1 = "";
                    DataSet ds2 = new DataSet();
                    ds2 = DbConnectObj.GetDataSet(SSQL);
                    foreach (DataRow dRow in ds2.Tables[0].Rows)
                    {
                        // The type text is shown only on the first row of each run. For types
                        // Sports, Sports, Art, cell 1 gets "Sports", "", "Art".
                        if (fActivityType != dRow["ActivityType"].ToString())
                        {
                            fActivityType = dRow["ActivityType"].ToString();
                            fActivity = dRow["ActivityType"].ToString();

                        }
                        else
                        {
                            fActivity = "";
                        }

                        if (fActivity1 != "" || fActivity1 != dRow["Activity"].ToString())
                        {
                            fActivity1 = dRow["Activity"].ToString();

                        }
                        else
                        {
                            fActivity1 = "";

                        }

                        // Rows.Add appends a row and the following lines fill the last row.
                        // SubjectId is set to 0 to mark an activity row, which FillGrid, the save
                        // and CellClick test for.
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[0].Value = dRow["Id"].ToString();
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_ACTIVITYTYPEID].Value = fActivity;
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_ACTIVITYID].Value = fActivity1;
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_GRADE].Value = "";
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_SUBJECTID].Value = 0;
                         
                       
                    }


                    // Subjects that ResultSetting includes for this standard and result with
                    // Include = 0, in the current language, in ORDERINDEX order.
                    SSQL = "  select MS.Id, MS.cDesc as Subject From ResultSetting RS, mstSubject MS WHERE RS.SubId = MS.Id  and RS.stdId = " + cmbStandard.SelectedValue  + " and RS.ResultId = " + cmbResult.SelectedValue +" and RS.Include = 0  and MS.LNGId = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY ORDERINDEX " ;

                    ds1 = DbConnectObj.GetDataSet(SSQL);

                    // Resetting the tracker guarantees the first subject row gets the group label.
                    fActivityType = "";
                 
                    foreach (DataRow dRow in ds1.Tables[0].Rows)
                    {
                        // Only the first subject row shows the label: the English text when the
                        // language id is "1", otherwise the fixed alternate string; later rows get
                        // "".
                        if (fActivityType != "Optional Subject")
                        {
                            fActivityType = "Optional Subject";
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                 fActivity = "Optional Subject";
                            }
                            else
                            {
                              fActivity = "ÕìkãlÍ» ãÕØÒí";
                            }

                           
                        }
                        else
                        {
                            fActivity = "";
                        }

                        if (fActivity1 != "" || fActivity1 != dRow["Subject"].ToString())
                        {
                            fActivity1 = dRow["Subject"].ToString();

                        }
                        else
                        {
                            fActivity1 = "";

                        }

                        DetailGridView.Rows.Add();
                        // Subject rows carry the subject id in both cell 0 and cell 7. The nonzero
                        // cell 7 makes the save mark their indicators with issubject 1.
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[0].Value = dRow["Id"].ToString();
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_ACTIVITYTYPEID].Value = fActivity;
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_ACTIVITYID].Value = fActivity1;
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_GRADE].Value = "";
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_SUBJECTID].Value = dRow["Id"].ToString();
                       
                    }
              
                }
                // Runs even when no rows were added; FillGrid returns early if standard or
                // division is unset.
                FillGrid();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// An attached handler that does nothing suppresses the grid's default data-error dialog.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion
        #region EventManagers

        /// <summary>
        /// EventMng_Validate
        /// </summary>
        public void EventMng_Validate()
        {
            // Saves the grid for the chosen student and result: it asks for confirmation, replaces
            // the rows in CoScholasticEvaluation with the grid's indicator lists, then replaces
            // the rows in CoScholasticEvaluationGrade with one grade per row. Cancel, Handled and
            // Skip are set to true on every exit path: declined, saved or failed.
            try
            {
                DataSet ds = new DataSet();
                // The default button is No (Button2), so pressing Enter declines the save.
                if (MessageBox.Show("R U SURE TO SAVE Save Co-ScholasticEvaluationCBSE ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                
                ds = new DataSet();
                SSQL = "select * from CoScholasticEvaluation where orgid =" + AppGlobel.Cache["OrgId"].ToString() + " and deptId=" + AppGlobel.Cache["DeptId"].ToString() + " and resultid=" + cmbResult.SelectedValue + " and sid=" + cmbStudent.SelectedValue;
                ds = DbConnectObj.GetDataSet(SSQL);

                // Existing indicator rows for this organisation, department, result and student
                // are deleted only when the select finds any.
                if (CommonObj.Checknullds(ds))
                {
                    DbConnectObj.GetDataSet("delete from CoScholasticEvaluation where orgid =" + AppGlobel.Cache["OrgId"].ToString() + " and deptId=" + AppGlobel.Cache["DeptId"].ToString() + " and resultid=" + cmbResult.SelectedValue + " and sid=" + cmbStudent.SelectedValue);

                }

                for (int DRow = 0; DRow < DetailGridView.Rows.Count; DRow++)
                {
                    string[] CoIndicatorId;

                    // Cell 5 holds text such as ",4,9"; Split gives "", "4" and "9", and the empty
                    // piece is skipped below, so two rows are inserted.
                    CoIndicatorId = Convert.ToString(DetailGridView.Rows[DRow].Cells[5].Value).Split(',');// indicatorid
                   
                    if (CoIndicatorId.Length > 0)
                    {
                        for (int Row = 0; Row < CoIndicatorId.Length; Row++)
                        {
                            if (CoIndicatorId[Row].ToString() != "")
                            {
                                
                                int isSubject = 0;
                                // isSubject is 0 for activity rows, where cell 7 holds 0, and 1
                                // for subject rows.
                                if (DetailGridView.Rows[DRow].Cells[7].Value.ToString() == "0")
                                {
                                    isSubject = 0;
                                }
                                else
                                {
                                    isSubject =1 ;
                                }

                                // A new key comes from DbConnectObj.GetMaxId, called before every
                                // single insert. adddate is written as a yyyyMMdd number and
                                // adduser comes from the cached user code.
                                SSQL = " Insert into CoScholasticEvaluation (CoscholasticEvaluationId,OrgId,deptid,sid,resultid,IndicatorID,issubject,adduser,adddate) values (" + DbConnectObj.GetMaxId("CoscholasticEvaluationId", "CoscholasticEvaluation","").ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + cmbStudent.SelectedValue + "," + cmbResult.SelectedValue + "," + CoIndicatorId[Row].ToString() + "," + isSubject + "," + AppGlobel.Cache["UserCode"].ToString() + "," + System.DateTime.Now.ToString("yyyyMMdd") + ")";
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                }

                ds = new DataSet();
                SSQL = "select * from CoScholasticEvaluationgrade where orgid =" + AppGlobel.Cache["OrgId"].ToString() + " and deptId=" + AppGlobel.Cache["DeptId"].ToString() + " and resultid=" + cmbResult.SelectedValue + " and sid=" + cmbStudent.SelectedValue;
                ds = DbConnectObj.GetDataSet(SSQL);
                // Grade rows are deleted without checking the preceding select, then one row is
                // inserted per grid row, even when its grade is empty.
                DbConnectObj.GetDataSet("delete from CoScholasticEvaluationgrade where orgid =" + AppGlobel.Cache["OrgId"].ToString() + " and deptId=" + AppGlobel.Cache["DeptId"].ToString() + " and resultid=" + cmbResult.SelectedValue + " and sid=" + cmbStudent.SelectedValue);

                for (int DRow = 0; DRow < DetailGridView.Rows.Count; DRow++)
                {
                    // ActivityId is taken from cell 0, so for subject rows it holds the subject
                    // id; issubject is always 0 here, and single quotes in the grade are doubled.
                    SSQL = " Insert into CoScholasticEvaluationgrade (CoscholasticEvaluationId,OrgId,deptid,sid,resultid,ActivityId,Grade,issubject,adduser,adddate) values (" + DbConnectObj.GetMaxId("CoscholasticEvaluationId", "CoScholasticEvaluationgrade","").ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + cmbStudent.SelectedValue + "," + cmbResult.SelectedValue + "," + DetailGridView.Rows[DRow].Cells[0].Value.ToString() + ",'" + DetailGridView.Rows[DRow].Cells[3].Value.ToString().Replace("'", "''") + "'," + 0 + "," + AppGlobel.Cache["UserCode"].ToString() + "," + System.DateTime.Now.ToString("yyyyMMdd") + ")";
                    DbConnectObj.GetDataSet(SSQL);
                }

                // Reached only when every statement above ran without an exception.
                MessageBox.Show("Co-ScholasticEvaluationCBSE Saved Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                // Errors here are logged with true as the last argument, unlike the combo
                // handlers, which pass false.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Exports the grid as shown to Excel through ModMain.ExcelExport. The title is the MDI
        /// parent's current UI label plus " Report", and the cast needs MdiParent to be an MDIMain.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, (((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report"), false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// EventMng_ExitForm
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Lists active students of the chosen standard and division in roll-number order, each
        /// shown as surname, name and father joined by spaces; index 0 is ignored.
        /// </summary>
        private void cmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbDivision.SelectedIndex <= 0) return;
                DataSet ds = new DataSet();
                SSQL = "select sId,surname + ' ' + name + ' ' + father as studentName,sTUDENT.sTDiD,sTUDENT.dIVid  from Student  where STUDENT.STDID = " + cmbStandard.SelectedValue + " AND sTUDENT.divId = " + cmbDivision.SelectedValue + " and active =1 order by rollno ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStudent, SSQL, "sID", "STUDENTNAME", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
       

        /// <summary>
        /// A new result changes which subjects and saved data apply, so the whole grid is rebuilt.
        /// </summary>
        private void cmbResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            ArrangeDetailGrid();
            
        }

        /// <summary>
        /// Lists divisions of the chosen standard within the cached department, in DIVORDER order;
        /// the student combo and the grid are left as they are.
        /// </summary>
        private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbStandard.SelectedIndex <= 0) return;
                DataSet ds = new DataSet();

                SSQL = " SELECT DIVNAME,DIVID FROM DIVISION  WHERE STDID = " + cmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY DIVORDER ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbDivision, SSQL, "divId", "divName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the grid for the new student, then resets the remembered indicator row to 0.
        /// </summary>
        private void cmbStudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            ArrangeDetailGrid();
            xrow = 0;



        }

        /// <summary>
        /// Search only rebuilds the grid; no other filtering happens.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ArrangeDetailGrid();
        }

        /// <summary>
        /// Commits the checked indicators to a row. Cell 5 gets a leading-comma id list and cell 4
        /// the newline-led names. Under the CBSE board the count sets the grade: 8 or more gives A,
        /// 3 to 7 gives B, and 0 to 2 gives C, so 5 checks give B. Other boards leave cell 3
        /// unchanged. A negative row does nothing, and the list stays visible in that case.
        /// </summary>
        private void fillindicator(int row)
        {
            try
            {
                if (row >= 0)
                {
                    int cnt = 0;
                    string fIndicatorId = "";
                    string fIndicatorname = "";
                    cnt = 0;
                    int n = 0;
                    // n runs alongside the foreach because GetItemCheckState needs an index; the
                    // items are DataRowView because CellClick binds the list to a DataTable.
                    foreach (var item in lstIndicator.Items)
                    {
                        if (lstIndicator.GetItemCheckState(n) == CheckState.Checked)
                        {
                            DataRowView drv = item as DataRowView;
                            cnt = cnt + 1;
                            fIndicatorId = fIndicatorId + "," + drv["id"];
                            fIndicatorname = fIndicatorname + Environment.NewLine + drv["cDesc"];
                        }
                        n = n + 1;

                    }
                    DetailGridView.Rows[row].Cells[5].Value = fIndicatorId.ToString();
                    DetailGridView.Rows[row].Cells[4].Value = fIndicatorname;
                    fIndicatorname = "";
                    fIndicatorId = "";

                    if (ModMain.gBoard == (int)ModMain.enuBoard.CBSE)
                    {
                        if (cnt >= 8)
                        {
                            DetailGridView.Rows[row].Cells[3].Value = "A";
                        }
                        else if (cnt >= 3 && cnt <= 7)
                        {
                            DetailGridView.Rows[row].Cells[3].Value = "B";
                        }
                        else
                        {
                            DetailGridView.Rows[row].Cells[3].Value = "C";

                        }
                    }
                    
                    // Hiding the list here ends the edit.
                    lstIndicator.Visible = false;

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
      

        /// <summary>
        /// Places lstIndicator exactly over the given cell. GetCellDisplayRectangle is relative to
        /// the grid, so the grid's Left and Top are added; both controls sit in DetailPanel and the
        /// grid fills it, so the offsets are 0. For a cell at (300, 70) sized 450 by 70, the list
        /// gets bounds (300, 70, 450, 70).
        /// </summary>
        private void Show_Listbox(int iRowIndex, int iColumnIndex)
        {
            try
            {

                Rowid = iRowIndex;
                columnid = iColumnIndex;

                int iLeft = 0;
                int iTop = 0;
                int iWidth = 0;
                int iHeight = 0;
                Rectangle Rect = new Rectangle();

                Rect = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                iLeft = Rect.X + DetailGridView.Left;
                iTop = Rect.Y + DetailGridView.Top;
                iWidth = Rect.Width;
                iHeight = Rect.Height;

                lstIndicator.Height = iHeight;
                lstIndicator.Width = iWidth;

                lstIndicator.SetBounds(iLeft, iTop, iWidth, iHeight);
                lstIndicator.Visible = true;
                // Focus is what later raises the Leave event that commits the checks.
                lstIndicator.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Commits checks to the grid's current row, not to xrow or Rowid.
        /// </summary>
        private void lstIndicator_Leave(object sender, EventArgs e)
        {
            try
            {
                fillindicator(DetailGridView.CurrentCell.RowIndex);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
     
        /// <summary>
        /// Handles any cell click. Every check in the list is cleared first. If the current column
        /// is Indicator, the list is loaded for that row, shown over the cell and pre-checked from
        /// cell 5. A click on any other column just hides the list.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                 
                for (int cout=0;cout<lstIndicator.Items.Count;cout++)
                {
                    lstIndicator.SetItemChecked(cout, false); 
                }

                DataSet ds = new DataSet();
                Rowid = e.RowIndex;
                columnid = e.ColumnIndex;
                if (CommonObj.checknullint(DetailGridView.CurrentCell.ColumnIndex) == COL_INDICATOR)
                {
                    
                    // The first branch is taken when cell 0 converts to a positive number; subject
                    // rows also hold an id there.
                    if (CommonObj.checknullint(DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[0].Value.ToString()) > 0)
                    {    
                        // Indicators in the current language for the first mstActivity row whose
                        // description equals the name in cell 2, with single quotes doubled.
                        SSQL = " Select ID, cdesc  FROM mstIndicator  where lngId = " + AppGlobel.Cache["LngId"].ToString() + " and activityId= (select top 1 isnull(id,0) from mstActivity where  cDesc = " + "'" + DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[COL_ACTIVITYID].Value.ToString().Replace("'", "''") + "')";
                        DbConnectObj.GetDataSet(SSQL);
                        ds = DbConnectObj.GetDataSet(SSQL);

                        // With no rows found, the list keeps its previous data source and items.
                        if (CommonObj.Checknullds(ds))
                        {    
                            lstIndicator.DataSource = ds.Tables[0];
                            lstIndicator.DisplayMember = "cdesc";
                            lstIndicator.ValueMember = "Id";
                        }
                        Show_Listbox(e.RowIndex, e.ColumnIndex);

                        xrow = DetailGridView.CurrentCell.RowIndex;
                        string Indicatorid = "";
                        int Rowindex = 0;

                        // Keeps only the ids in cell 5 that exist in the freshly bound list,
                        // joined without a leading comma. With cell 5 ",4,9" and list ids 4 and 7,
                        // Indicatorid becomes "4".
                        if (DetailGridView.Rows[xrow].Cells[COL_INDICATORID].Value != null)
                        {
                            if (DetailGridView.Rows[xrow].Cells[COL_INDICATORID].Value.ToString() != "")
                            {
                       
                                Rowindex = 0;


                                for (int cout = 0; cout < lstIndicator.Items.Count; cout++)
                                {
                                    lstIndicator.SetItemChecked(cout, false);
                                }

                                foreach (var item in lstIndicator.Items)
                                {
                                    var O = item;
                                    var colValues = DetailGridView.Rows[xrow].Cells[COL_INDICATORID].Value.ToString().Split(',');
                                    DataRowView drv = O as DataRowView;
                                    for (int iRow = 0; iRow <= colValues.GetUpperBound(0); iRow++)
                                    {
                                        if (colValues[iRow] != "")
                                        {
                                            if (colValues[iRow] == drv["id"].ToString())
                                            {
                                                if (Indicatorid == "")
                                                {
                                                    Indicatorid = drv["id"].ToString();

                                                }
                                                else
                                                {
                                                    Indicatorid = Indicatorid + "," + drv["id"].ToString();
                                                    
                                                }
                                                
                                            }
                                        }
                                    }
                                    Rowindex = Rowindex + 1;

                                }
                            }
                        }

                        // Checks each list item whose ID appears among the collected ids; in the
                        // example above only item 4 is checked. An empty Indicatorid gives one
                        // empty piece, which is skipped.
                        string[] words = Indicatorid.Split(',');


                        string stValueCheck = "";

                        for (Rowindex = 0; Rowindex < lstIndicator.Items.Count; Rowindex++)
                        {
                            DataRowView drv = lstIndicator.Items[Rowindex] as DataRowView;
                            stValueCheck = drv["ID"].ToString();


                            for (int iRow = 0; iRow < words.Length; iRow++)
                            {

                                if (words[iRow].ToString() != "" && stValueCheck == words[iRow].ToString())
                                {
                                    lstIndicator.SetItemChecked(Rowindex, true);

                                }
                            }
                            

                        }

                        lstIndicator.Focus();

                    }
                    else if (CommonObj.checknullint(DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[COL_SUBJECTID].Value.ToString()) > 0)
                    {
                        // For a row whose cell 7 is positive, the list shows that subject's
                        // indicators in the current language.
                        SSQL = " Select ID, cdesc  FROM mstSubjectIndicator  where lngId = " + AppGlobel.Cache["LngId"].ToString() + " and SubjectId=" + DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[COL_SUBJECTID].Value.ToString();
                        DbConnectObj.GetDataSet(SSQL);
                        ds = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(ds))
                        {
                            lstIndicator.DataSource = ds.Tables[0];
                            lstIndicator.DisplayMember = "cdesc";
                            lstIndicator.ValueMember = "Id";
                        }
                        Show_Listbox(e.RowIndex, e.ColumnIndex);

                        string Indicatorid = "";
                        int Rowindex = 0;

                        // Pre-checking reads cell 5 of xrow, which this branch does not set.
                        if (DetailGridView.Rows[xrow].Cells[COL_INDICATORID].Value.ToString() != "")
                        {

                            Rowindex = 0;


                            for (int cout = 0; cout < lstIndicator.Items.Count; cout++)
                            {
                                lstIndicator.SetItemChecked(cout, false);
                            }

                            foreach (var item in lstIndicator.Items)
                            {
                                var O = item;
                                var colValues = DetailGridView.Rows[xrow].Cells[COL_INDICATORID].Value.ToString().Split(',');
                                DataRowView drv = O as DataRowView;
                                for (int iRow = 0; iRow <= colValues.GetUpperBound(0); iRow++)
                                {
                                    if (colValues[iRow] != "")
                                    {
                                        if (colValues[iRow] == drv["id"].ToString())
                                        {                                            
                                            // Builds a leading-comma list; the empty piece it
                                            // creates is skipped by the check loop below.
                                            Indicatorid = Indicatorid + "," + drv["id"].ToString();
                                            
                                        }
                                    }
                                }
                                Rowindex = Rowindex + 1;

                            }
                        }

                        string[] words = Indicatorid.Split(',');

                        for (Rowindex = 0; Rowindex < lstIndicator.Items.Count; Rowindex++)
                        {
                            for (int iRow = 0; iRow < words.Length; iRow++)
                            {                                
                             if (words[iRow] != "" && (lstIndicator.Items[Rowindex] as DataRowView)["ID"].ToString() == words[iRow])
                                 lstIndicator.SetItemChecked(Rowindex, true);
                            }
                        }

                        lstIndicator.Focus();

                    }
                    else
                    {
                        // Neither id is positive, so the list (all checks cleared above) is
                        // committed to xrow: cells 4 and 5 become empty, and under CBSE a count of
                        // 0 gives grade C.
                        fillindicator(xrow);
                    }
                }
                else
                {
                    // Any column other than Indicator hides the list without writing back to the
                    // grid.
                    lstIndicator.Visible = false;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);

            }
        }
    }
}
