/*
 * Shows one division's final results for a chosen exam in an editable grid, and can save edited
 * results back to FinalResult and resultEntry. Picking a standard loads its divisions and exams,
 * and picking an exam loads its subjects. BtnApply_Click checks the filters, then FillGrid
 * rebuilds the columns through ArrangeDetailGrid, runs one filtered query, binds it and lets
 * SetSubjectMarks write each student's marks into four-column subject groups. The layout is
 * positional: ten fixed columns at indexes 0 to 9, then per subject a marks, Siddhi, Krupa and
 * Special column, and the Show check boxes, SetSubjectMarks, BtnSave_Click and the edit key
 * filters all step through those indexes. Rowid and columnid, set by DetailGridView_CellClick,
 * drive the status overlay combo, the edit key filters and the double-click detail dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class DivisionWiseResultInDetail : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {

        private const int ME_ID = 0;
        private const int S_ID = 1;
        private const int S_GRNO = 2;
        private const int S_ROLLNO = 3;
        private const int S_Name = 4;
        private const int S_Present = 5;
        private const int COL_MODIFYDELETE = 6;

        #region " Class/Form Level Veribale Declaration "

            string sErrorText = String.Empty;
            string sErrorTextGuj = String.Empty;
            public string mvarMenuName = string.Empty;
            /// <summary>
            /// Holds the SQL text of the query being built. FillCombo, FillGrid, SetSubjectMarks,
            /// the standard and exam combo handlers and BtnSave_Click each overwrite it before use.
            /// SetSubjectMarks runs inside FillGrid and replaces it, so FillGrid cannot rely on its
            /// own SSQL value after that call; FillGrid builds a fresh query afterwards.
            /// </summary>
            string SSQL = String.Empty;
            string SQuery = string.Empty;
            /// <summary>
            /// Class-level data set. FillCombo assigns the standards query result to it, and
            /// FillGrid's shortfall loop reuses it through this.ds, because FillGrid declares a
            /// local ds of the same name for the bound table.
            /// </summary>
            DataSet ds = new DataSet();
            /// <summary>
            /// Filled nowhere in this form; Load passes it to MDIMain.passList as it stands.
            /// </summary>
            List<clsDataManager> DCObj = new List<clsDataManager>();
            DbConnect DbConnectObj = new DbConnect();
            /// <summary>
            /// A new MDIMain instance, separate from the form's MdiParent; Activated calls
            /// UpdateToolbarStatus and EnableToolbarButtons on it.
            /// </summary>
            MDIMain MDIMainObj = new MDIMain();
            ModMain ModMainObj = new ModMain();
            Common CommonObj = new Common();
            AuditHelper AuditHelperObj = new AuditHelper();
            /// <summary>
            /// Configured in Load, then stored in AppGlobel.Cache under the key EventMng.
            /// </summary>
            clsEventManager EventMng = new clsEventManager();
            /// <summary>
            /// Rowid and columnid hold the last data cell clicked, as recorded by
            /// DetailGridView_CellClick. The status overlay, the edit key filters and the
            /// double-click detail dialog all act on this cell. Both start at 0, so row 0 and
            /// column 0 are used before any click.
            /// </summary>
            int Rowid = 0;
            int columnid = 0;

            /// <summary>
            /// Read from the department configuration each time FillGrid runs. When it is 1,
            /// SetSubjectMarks also colours a subject mark red if SubjectFailInAnyExam finds a
            /// component exam below ResultPassingPercent.
            /// </summary>
            int ResultFailAnyExam = 0;
            /// <summary>
            /// Percentage threshold passed to SubjectFailInAnyExam; it stays 0 when the setting has
            /// no row.
            /// </summary>
            int ResultPassingPercent = 0;

        #endregion

            public DivisionWiseResultInDetail()
        {
            InitializeComponent();
        }

        #region " Events Handling Methods "

            /// <summary>
            /// Runs every time the form becomes active, so the panel layout and the toolbar state
            /// are applied again on each activation, not just once.
            /// </summary>
            private void DivisionWiseResultInDetail_Activated(object sender, EventArgs e)
            {
                try
                {
                    // The width and position set right after CenterMainFrame replace what it set
                    // for the heading panel. For the 954-pixel client form, the form is a little
                    // wider than that, and the heading panel becomes the form width less 25, at
                    // left 13 and top 25.
                    CommonObj.CenterMainFrame(HeadingPanel, this, null);
                    HeadingPanel.Width = (this.Width - 25);
                    HeadingPanel.Left = 13;
                    HeadingPanel.Top = 25;
                    DetailPanel.Width = HeadingPanel.Width;
                    DetailPanel.Left = HeadingPanel.Left;
                    // The detail panel starts 5 pixels below the heading panel and takes the
                    // remaining form height less 90. With the 162-pixel heading panel it starts at
                    // top 192.
                    DetailPanel.Top = (HeadingPanel.Top + HeadingPanel.Height + 5);
                    DetailPanel.Height = (this.Height - HeadingPanel.Height - 90);

                    // Load turns key preview off, but Activated fires after Load, so the form ends
                    // up with key preview on.
                    this.KeyPreview = true;
                    // Puts the main window into preview mode and leaves only the Print, Exit and
                    // Help toolbar buttons enabled.
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmPreviewMode;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);
                    MDIMainObj.EnableToolbarButtons("Print,Exit,Help");
                }
                catch (Exception Ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
                }
            }

            /// <summary>
            /// Sets up the event manager, captions, combos, edit lock, colours and the Save button.
            /// Any exception raised here is swallowed by the empty catch and is not logged.
            /// </summary>
            private void DivisionWiseResultInDetail_Load(object sender, EventArgs e)
            {

                try
                {

                    // These values describe the form to clsEventManager: a menu name, a first
                    // control name, a search grid name, a main table, its row id field and the
                    // names of the two panels.
                    EventMng.mvarMenuName = "mnuExam_ExamwisePresentEntry";
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                    EventMng.IsDirty = false;
                    clsDataManager FirstRow = new clsDataManager();
                    clsEventManager.IsPrintEnable = false;
                    EventMng.DataControls.FirstControlName = "cboStandard";
                    EventMng.DataControls.SearchGridName = "fgFind";
                    EventMng.DataControls.MainTable = "Student";
                    EventMng.DataControls.TableRowIDField = "subChoiceId";
                    EventMng.MainFrameName = "HeadingPanel";
                    EventMng.FindFrameName = "DetailPanel";

                    SetLabelCaption();
                    FillCombo();

                    CommonObj.UpdateFormEditLock(this, true);
                    this.KeyPreview = false;
                    CommonObj.ApplyColorScheme(this);

                    // Stores this form's configured event manager in AppGlobel.Cache under the key
                    // EventMng.
                    AppGlobel.Cache.Insert("EventMng", EventMng);

                    MDIMain CustomPassListObj = new MDIMain();
                    CustomPassListObj.passList(DCObj);

                    // Save is visible only when ModMain.gVarManualResultEntry is 1. BtnSave_Click
                    // checks the same flag again and refuses to write when it is 0.
                    if (ModMain.gVarManualResultEntry == 1)
                    {
                        BtnSave.Visible = true;
                    }
                    else
                    {
                        BtnSave.Visible = false;
                    }
                    // The Show Special box is always hidden, so it stays unchecked, and
                    // ChkSpecial_CheckedChanged keeps every Special column hidden whenever
                    // subjects are shown.
                    ChkSpecial.Visible = false;
                }
                catch
                {

                }
            }

            /// <summary>
            /// Only language id 2 replaces the designer captions with that language's texts. Any
            /// other LngId keeps the captions set in the designer.
            /// </summary>
            private void SetLabelCaption()
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    StandardLabel.Text = "ËíÓÇ";
                    SubjectLabel.Text = "ãÕØÒ";
                    ExamLabel.Text = "ÍÓäÜâ";
                    DivisionLabel.Text = "Õ½ô";
                    ChkShowSiddhi.Text = "ãÖÊËä ÏÈâÕÕâ";
                    ChkKrupa.Text = "»öÍâ ÏÈâÕÕâ";
                    lblRollNo.Text = "ÚâÁÓä Ìï.";
                    BtnApply.Text = "áÑÔ";
                    ChkSubject.Text = "ãÕØÒ ÏÈâÕÕâ";
                    BtnSave.Text = "ÖëÕ";
                    ChkSpecial.Text = "ãÕã×wÃ ½çÇ ÏÈâÕÕâ";

                }
            }
            
            /// <summary>
            /// Fills four selection lists at load time: the current department's standards, the
            /// result filter, the order choice, and the status choices used by the grid's STATUS
            /// overlay.
            /// </summary>
            private void FillCombo()
            {
                try
                {

                    // stdId is converted to text, so the standard combo carries string values, and
                    // standards are listed in stdOrder order.
                    SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);

                    // CmbSelect is bound to an array of anonymous Text/Value pairs. SelectedValue
                    // therefore returns the MDIMain.enupassstatus member itself, which FillGrid
                    // and BtnApply_Click cast back to the enum.
                    CmbSelect.Items.Clear();
                    CmbSelect.DisplayMember = "Text";
                    CmbSelect.ValueMember = "Value";

                    var list = new[] { new { Text = "All", Value = MDIMain.enupassstatus.enuAll }, 
                                         new { Text = "Fail For Mark", Value = MDIMain.enupassstatus.enuFailForMark },
                                         new { Text = "Fail", Value = MDIMain.enupassstatus.enuFail }, 
                                         new { Text = "Pass", Value = MDIMain.enupassstatus.enuPass },
                                         new { Text = "Promoted", Value = MDIMain.enupassstatus.enuPromoted }, 
                                         new { Text = "Pass Without Rank", Value = MDIMain.enupassstatus.enuPassWithoutRank },
                                         new { Text = "Obtain Siddhi Only", Value = MDIMain.enupassstatus.enuObtainSiddhiOnly }, 
                                         new { Text = "Obtain Krupa", Value = MDIMain.enupassstatus.enuObtainKrupa },
                                         new { Text = "Fail In Subject", Value = MDIMain.enupassstatus.enuFailInSubject }, 
                                         new { Text = "Pending", Value = MDIMain.enupassstatus.enuPending }
                                        };
                    // Index 0 is All, which adds no status clause in FillGrid.
                    CmbSelect.DataSource = list;
                    CmbSelect.SelectedIndex = 0;

                    CmbOrderBy.Items.Clear();
                    CmbOrderBy.DisplayMember = "Text";
                    CmbOrderBy.ValueMember = "Value";

                    // FillGrid picks its ORDER BY from this combo's SelectedIndex rather than its
                    // Value: 0 sorts by roll number, 1 by rank and 2 by total obtained.
                    var Orderlist = new[] { 
                                            new { Text = "Roll No", Value = "0" }, 
                                            new { Text = "Rank No", Value = "1" }, 
                                            new { Text = "Obtain", Value = "2"  }
                                        };
                    CmbOrderBy.DataSource = Orderlist;

                    CmbSelect.SelectedIndex = 0;

                    // CmbStatus offers the pass, fail and promoted strings from ModMain. The
                    // chosen one is copied into the clicked STATUS cell, and BtnSave_Click later
                    // writes it to finalResult.status.
                    CmbStatus.Items.Clear();
                    CmbStatus.Items.Add(ModMain.mVarResultPass);
                    CmbStatus.Items.Add(ModMain.mVarResultFail);
                    CmbStatus.Items.Add(ModMain.mVarResultPromoted);

                }
                catch (Exception Ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
                }
            }

            /// <summary>
            /// Rebuilds the grid for the chosen standard, division and exam. It recreates the
            /// columns, reads two department settings, runs one filtered query on FinalResult
            /// joined to Student, binds it and fills the subject columns. For Fail For Mark it then
            /// hides the rows whose total shortfall is too large.
            /// </summary>
            private void FillGrid()
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Columns are rebuilt before binding because AutoGenerateColumns is off. Only
                    // query fields with a column of the same DataPropertyName are shown.
                    ArrangeDetailGrid();

                    DataSet DS = new DataSet();
                    DataSet DsResultFailAnyExam = new DataSet();
                    string SlectQuery = "";
                    // Both settings are reset on every run. When a selection is missing they stay
                    // 0 and the grid is simply unbound.
                    ResultFailAnyExam = 0;
                    ResultPassingPercent = 0;

                    // Standard, division and exam must all be chosen, with index 0 meaning none;
                    // otherwise the grid is cleared.
                    if (CmbStandard.SelectedIndex > 0 && CmbDivision.SelectedIndex > 0 && CmbExam.SelectedIndex > 0)
                    {
                        // The value comes from the department's ConfigurationSetup override when
                        // one exists, and from the ConfigurationMaster default otherwise; ISNULL
                        // turns a missing value into 0. A non-numeric ItemValue makes
                        // Convert.ToInt32 throw, which the catch below logs before the query runs.
                        SSQL = "select isnull(CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END,0) AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"].ToString() + " WHERE  C.ItemKey = 'ResultFailAnyExam'";
                        DsResultFailAnyExam = DbConnectObj.GetDataSet(SSQL);
                        if (DsResultFailAnyExam.Tables[0].Rows.Count > 0)
                        {
                            ResultFailAnyExam = Convert.ToInt32(DsResultFailAnyExam.Tables[0].Rows[0]["ITEMVALUE"].ToString());
                        }
                        else
                        {
                            ResultFailAnyExam = 0;
                        }

                        // Same lookup for ResultPassingPercent. For example, a stored 35 means a
                        // component exam score of 12 out of 50 (24 percent) counts as a failure in
                        // SubjectFailInAnyExam.
                        SSQL = "select isnull(CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END,0) AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"].ToString() + " WHERE  C.ItemKey = 'ResultPassingPercent'";
                        DsResultFailAnyExam = DbConnectObj.GetDataSet(SSQL);
                        if (DsResultFailAnyExam.Tables[0].Rows.Count > 0)
                        {
                            ResultPassingPercent = Convert.ToInt32(DsResultFailAnyExam.Tables[0].Rows[0]["ITEMVALUE"].ToString());
                        }
                        else
                        {
                            ResultPassingPercent = 0;
                        }

                        // Base query: one row per active student of the division who has a
                        // FinalResult row for the exam in this department. Each filter below is
                        // appended as another AND clause.
                        SSQL = "SELECT finalResultId, STATUS,GRADE,RANKNO,Round(PERCENTAGE,2) AS PERCENTAGE,TOTALOBTAIN,TOTALMARK, STUDENT.SID as SID,exSeatNo,ROLLNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER AS FULLNAME " +
                               " FROM STUDENT ,FINALRESULT " +
                               " WHERE FinalResult.sId = Student.sId " +
                               " and finalResult.ResultId = " + CmbExam.SelectedValue + " AND divId = " + CmbDivision.SelectedValue + " and finalResult.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND STUDENT.ACTIVE = 1 ";

                        // A bound is applied only when checknullint gives a value above 0, so an
                        // empty box leaves that side open. For example, 5 and 20 keep roll numbers
                        // 5 to 20 inclusive.
                        if (TxtMinRollno.Text.Length > 0 && CommonObj.checknullint(TxtMinRollno.Text) > 0)
                        {
                            SSQL = SSQL + " and Student.rollNo >= " + CommonObj.checknullint(TxtMinRollno.Text);
                        }
                        if (txtMaxRollNo.Text.Length > 0 && CommonObj.checknullint(txtMaxRollNo.Text) > 0)
                        {
                            SSQL = SSQL + " and Student.rollNo <= " + CommonObj.checknullint(txtMaxRollNo.Text);
                        }

                        // Status filters compare finalResult.status with LIKE against the ModMain
                        // status strings. Fail and Fail For Mark add the same clause; Fail For
                        // Mark is narrowed further by shortfall after binding.
                        if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuPass)
                        {
                            SSQL = SSQL + " and finalResult.status like'" + ModMain.mVarResultPass + "'";
                        }
                        else if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuFail)
                        {
                            SSQL = SSQL + " and finalResult.status like'" + ModMain.mVarResultFail + "'";
                        }
                        else if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuPromoted)
                        {
                            SSQL = SSQL + " and finalResult.status like'" + ModMain.mVarResultPromoted + "'";
                        }
                        else if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuPassWithoutRank)
                        {
                            // Pass Without Rank means a pass whose rankno is 0.
                            SSQL = SSQL + " and finalResult.status like'" + ModMain.mVarResultPass + "' and finalResult.rankno = 0 ";
                        }
                        else if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuObtainSiddhiOnly)//For only siddhi
                        {
                            // Obtain Siddhi Only keeps students who have at least one entry in
                            // this exam with siddhi above 0 and krupa equal to 0 in that same
                            // entry. Krupa in another subject does not remove them.
                            SlectQuery = "SELECT DISTINCT RESULTENTRY.SID FROM RESULTENTRY ,student " +
                                            " Where resultEntry.sid = student.sid  and resultId = " + CmbExam.SelectedValue + " and student.divId = " + CmbDivision.SelectedValue + "" +
                                            " and (resultEntry.obtainSiddhi > 0 and resultEntry.obtainKrupa = 0 ) " +
                                            "  and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";

                            SSQL = SSQL + " and student.sid in ( " + SlectQuery + ")";
                        }
                        else if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuObtainKrupa)//For only Krupa
                        {
                            // Obtain Krupa keeps students with krupa above 0 in any subject of
                            // this exam.
                            SlectQuery = "SELECT DISTINCT RESULTENTRY.SID FROM RESULTENTRY ,student " +
                                            "Where resultEntry.sid = student.sid  and resultId = " + CmbExam.SelectedValue + " and student.divId = " + CmbDivision.SelectedValue + " and resultEntry.obtainKrupa > 0 " +
                                            " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";

                            SSQL = SSQL + " and student.sid in ( " + SlectQuery + ")";
                        }
                        else if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuFailInSubject)//For only Fail In Subject
                        {
                            // Fail In Subject keeps students with a choice-1 entry whose plain
                            // obtain mark is below mini. Siddhi, krupa and special marks are not
                            // added here, unlike in the Fail For Mark shortfall check.
                            SlectQuery = "SELECT DISTINCT RESULTENTRY.SID FROM RESULTENTRY ,student " +
                                            "Where resultEntry.sid = student.sid  and resultId = " + CmbExam.SelectedValue + " and student.divId = " + CmbDivision.SelectedValue + " and resultEntry.obtain < resultEntry.mini " +
                                            "and resultEntry.choice = 1  and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";

                            SSQL = SSQL + " and student.sid in ( " + SlectQuery + ")";
                        }
                        else if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuPending)//For only Pending
                        {
                            // Pending is selected by the finalResult.pending flag rather than by
                            // status text.
                            SSQL = SSQL + " and finalResult.pending = 1 ";
                        }
                        else if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuFailForMark)
                        {
                            SSQL = SSQL + " and finalResult.status like'" + ModMain.mVarResultFail + "'";
                        }

                        // BtnApply_Click has already required digits separated by single commas.
                        // The trailing comma is removed and -1 is appended, so 3,7, becomes IN
                        // (3,7,-1 ).
                        if (TxtRollNo.Text != "")
                        {
                            SlectQuery = "(" + TxtRollNo.Text.TrimEnd(',') + ",-1 )";
                            SSQL = SSQL + " and student.rollno in  " + SlectQuery;
                        }

                        // With a subject chosen, only students with a choice-1 entry in that
                        // subject are kept, optionally bounded by the mark boxes; for example, 40
                        // and 60 keep obtain from 40 to 60. Without a subject, only Fail For Mark
                        // reads the Mark >= box.
                        if (CmbSubject.SelectedIndex > 0)
                        {
                            SlectQuery = "SELECT DISTINCT RESULTENTRY.SID FROM RESULTENTRY ,student " +
                                            "Where resultEntry.sid = student.sid  and resultId = " + CmbExam.SelectedValue + " and student.divId = " + CmbDivision.SelectedValue + " and resultEntry.subId = " + CmbSubject.SelectedValue + "";
                            if (txtMinMark.Text.Trim() != "")
                            {
                                SlectQuery = SlectQuery + " and resultEntry.obtain >= " + CommonObj.checknullint(txtMinMark.Text.Trim());
                            }
                            if (txtMaxMark.Text.Trim() != "")
                            {
                                SlectQuery = SlectQuery + " and resultEntry.obtain <= " + CommonObj.checknullint(txtMaxMark.Text.Trim());
                            }
                            SlectQuery = SlectQuery + " and resultEntry.choice = 1  and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            SSQL = SSQL + " and student.sid in ( " + SlectQuery + ")";
                        }

                        // Sorting follows the combo position. An index below 0 (nothing selected)
                        // also sorts by roll number.
                        if (CmbOrderBy.SelectedIndex <= 0)
                        {
                            SSQL += " ORDER BY RollNo";
                        }
                        else if (CmbOrderBy.SelectedIndex == 1)
                        {
                            SSQL += " ORDER BY RankNo";
                        } 
                        else if (CmbOrderBy.SelectedIndex == 2)
                        {
                            SSQL += " ORDER BY TotalObtain";
                        }

                        DataSet ds = new DataSet();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        // Binding fills the fixed columns by DataPropertyName. The subject columns
                        // match no query field, so they stay empty until SetSubjectMarks writes
                        // them.
                        DetailGridView.DataSource = ds.Tables[0];

                        //FIll Subject Marks
                        SetSubjectMarks();

                        // exSeatNo and RollNo are greyed and passed to CommonObj.FreezeBand.
                        DetailGridView.Columns["exSeatNo"].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                        DetailGridView.Columns["RollNo"].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                        CommonObj.FreezeBand(DetailGridView.Columns["exSeatNo"]);
                        CommonObj.FreezeBand(DetailGridView.Columns["RollNo"]);

                        // For Fail For Mark each row's total shortfall is computed. For every
                        // included choice-1 entry whose obtain plus siddhi, krupa and special
                        // falls below mini, the difference is summed. Example: shortfalls of 3 and
                        // 4 give -7, so mInt is 7; with 5 in Mark >= the row is hidden, and with 8
                        // it stays.
                        if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuFailForMark)
                        {
                            Int32 mInt = 0;

                            for (int i = 0; i < DetailGridView.Rows.Count; i++)
                            {
                                SSQL = " select sum(isnull(resultEntry.obtain,0) + isnull(resultEntry.obtainSiddhi,0) + isnull(resultEntry.obtainkrupa,0) + isnull(resultEntry.obtainSpecial,0) " +
                                    "  - isnull(resultEntry.mini,0) ) from resultEntry " +
                                    " where ((isnull(resultEntry.obtain,0) + isnull(resultEntry.obtainSiddhi,0) + isnull(resultEntry.obtainkrupa,0) + isnull(resultEntry.obtainSpecial,0) " +
                                    "  - isnull(resultEntry.mini,0) ) < 0 ) " +
                                    " and resultEntry.sId = " + DetailGridView.Rows[i].Cells["Sid"].Value +
                                    " and resultEntry.ResultId = " + CmbExam.SelectedValue +
                                    " and resultEntry.include = 1 " +
                                    " and resultEntry.choice = 1 ";
                                // Uses the class-level ds explicitly, so the local ds holding the
                                // bound table is not replaced.
                                this.ds = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(this.ds))
                                {
                                    // mInt is the shortfall as a positive total, and rows whose
                                    // total is above the Mark >= value are hidden.
                                    mInt = -CommonObj.checknullint(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(this.ds.Tables[0].Rows[0][0].ToString(), true, "").ToString());
                                    if (mInt > CommonObj.checknullint(txtMinMark.Text.ToString()))
                                    {
                                        // A bound grid throws when its current row is made
                                        // invisible, so the currency manager's binding is
                                        // suspended around the change.
                                        var currencyManager1 = (CurrencyManager)BindingContext[DetailGridView.DataSource];
                                        currencyManager1.SuspendBinding();
                                        DetailGridView.Rows[i].Visible = false;
                                        currencyManager1.ResumeBinding();
                                    }
                                }
                            }
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        DetailGridView.DataSource = null;
                    }
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception Ex)
                {
                    // The cursor is restored here as well, because an exception skips the resets
                    // above.
                    Cursor.Current = Cursors.Default;
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
                }
            }

            /// <summary>
            /// Writes each student's per-subject marks into the four-column groups that
            /// ArrangeDetailGrid added after the ten fixed columns, using one resultentry query per
            /// grid row, then reapplies the Show check boxes. Entries are placed by position: the
            /// j-th row, ordered by SubOrder, goes into the j-th subject group. The subject order
            /// loaded by ExamComboBox_SelectedIndexChanged and the entry order must therefore
            /// match.
            /// </summary>
            private void SetSubjectMarks()
            {
                try
                {
                    if (DetailGridView.Rows.Count > 0)
                    {
                        DataSet ds = new DataSet();

                        for (int i = 0; i < DetailGridView.Rows.Count; i++)
                        {
                            SSQL = "SELECT isnull(obtain,0) as obtain ,isnull(obtainSiddhi,0) as siddhi,isnull(obtainKrupa,0) as Krupa," +
                                   "isnull(obtainSpecial,0) as Special,MINI,CHOICE,subid " +
                                    "from resultentry  where sid = " + DetailGridView.Rows[i].Cells["sid"].Value.ToString() + " and resultid = " + CmbExam.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            // With one subject chosen only its entry is read, matching the single
                            // group ArrangeDetailGrid built.
                            if (CmbSubject.SelectedIndex > 0)
                            {
                                SSQL = SSQL + " and subId = " + CmbSubject.SelectedValue;
                            }
                            SSQL += " Order By ResultEntry.SubOrder";

                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds))
                            {
                                // The loop moves four columns per pass, because each pass resets k
                                // to K and the previous pass advanced K by 4. With two subjects
                                // there are 18 columns and the limit is 15: the first pass fills
                                // 10 to 13, the second fills 14 to 17, then k becomes 15 and the
                                // loop stops.
                                Int32 K = 10;
                                Int32 j = 0;
                                for (int k = K; k < DetailGridView.Columns.Count - 3; k = k + 1)
                                {
                                    k = K;

                                    // The plain obtain mark goes into the subject's first column.
                                    // It turns red when it is below mini for a choice-1 subject.
                                    DetailGridView.Rows[i].Cells[k].Value = ds.Tables[0].Rows[j]["obtain"].ToString();
                                    if (CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["obtain"]) < CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["mini"]) && CommonObj.checknullint(ds.Tables[0].Rows[j]["CHOICE"]) == 1)
                                    {
                                        DetailGridView.Rows[i].Cells[k].Style.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // When ResultFailAnyExam is 1, every cell runs
                                    // SubjectFailInAnyExam, which queries the component exams and
                                    // then each exam's mark. A mark that meets mini can still turn
                                    // red this way.
                                    if (ResultFailAnyExam == 1)
                                    {
                                        {
                                            if (SubjectFailInAnyExam(CommonObj.checknullint(DetailGridView.Rows[i].Cells["sid"].Value), CommonObj.checknullint(ds.Tables[0].Rows[j]["subid"]), CommonObj.checknullint(CmbExam.SelectedValue), (double)ResultPassingPercent) == true)
                                            {
                                                DetailGridView.Rows[i].Cells[k].Style.ForeColor = System.Drawing.Color.Red;
                                            }
                                        }
                                    }

                                    // Siddhi, krupa and special go into the next three columns of
                                    // the same group.
                                    DetailGridView.Rows[i].Cells[k + 1].Value = ds.Tables[0].Rows[j]["siddhi"].ToString();
                                    DetailGridView.Rows[i].Cells[k + 2].Value = ds.Tables[0].Rows[j]["Krupa"].ToString();
                                    DetailGridView.Rows[i].Cells[k + 3].Value = ds.Tables[0].Rows[j]["Special"].ToString();

                                    j = j + 1;
                                    K = k + 4;
                                }
                            }
                        }
                    }
                    // The Show handlers are called directly so the newly built columns take the
                    // current check box states. ChkSubject's handler sets every subject column,
                    // and the other three then adjust every fourth column.
                    ChkSubject_CheckedChanged(null, null);
                    ChkShowSiddhi_CheckedChanged(null, null);
                    ChkKrupa_CheckedChanged(null, null);
                    ChkSpecial_CheckedChanged(null, null);
                }
                catch (Exception Ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
                }
            }

            /// <summary>
            /// Clears and recreates the grid's columns. Indexes 0 to 9 are Subid, SID, exSeatNo,
            /// ROLLNO, STATUS, RANKNO, GRADE, PERCENTAGE, TOTALOBTAIN and TOTALMARK, followed for
            /// each subject by a group of four: marks, Siddhi, Krupa and Special. The Show boxes,
            /// SetSubjectMarks, BtnSave_Click and the edit key filter all depend on these
            /// positions, so adding a fixed column shifts every index they use.
            /// </summary>
            private void ArrangeDetailGrid()
            {
                try
                {
                    DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();

                    // Kept off so binding the query table adds no columns beyond the ones created
                    // here.
                    DetailGridView.AutoGenerateColumns = false;
                    // Set before the columns are rebuilt: Mono sizes each added column over the new-row line, which has no cell for it yet.
                    DetailGridView.AllowUserToAddRows = false;
                    DetailGridView.Columns.Clear();

                    DataGridViewCheckBoxColumn ChkGridColumn = new DataGridViewCheckBoxColumn();

                    // Both branches build the same columns in the same order and differ only in
                    // header texts; language 2 uses that language's headers.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "Subid";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Subid";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);
                        // Subid and SID are hidden. SID carries the student id that every per-row
                        // query, the save and the detail dialog read.
                        dgvCol.Visible = false;

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "SID";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "sid";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);
                        dgvCol.Visible = false;

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "exSeatNo";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Áä.áâÓ ÌïÏÓ";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);
                        dgvCol.ReadOnly = true;

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ROLLNO";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ÚâÁÓä Ìï.";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);
                        dgvCol.ReadOnly = true;

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "STATUS";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ãsÉäãÈ";
                        dgvCol.ValueType = System.Type.GetType("System.String");
                        DetailGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "RANKNO";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ÍâÖ Ìï.";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "GRADE";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "½ýëÅ";
                        dgvCol.ValueType = System.Type.GetType("System.String");
                        DetailGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "PERCENTAGE";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Ã»â";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "TOTALOBTAIN";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ÑëÛÕëÔ";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "TOTALMARK";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "»çÔ";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);
                    }
                    else
                    {
                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "Subid";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Subid";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);
                        dgvCol.Visible = false;

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "SID";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "sid";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);
                        dgvCol.Visible = false;

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "exSeatNo";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Grno";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);
                        dgvCol.ReadOnly = true;

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ROLLNO";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Roll No";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);
                        dgvCol.ReadOnly = true;

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "STATUS";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "status";
                        dgvCol.ValueType = System.Type.GetType("System.String");
                        DetailGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "RANKNO";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Rank";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "GRADE";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Grade";
                        dgvCol.ValueType = System.Type.GetType("System.String");
                        DetailGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "PERCENTAGE";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Percentage";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "TOTALOBTAIN";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Obtain";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "TOTALMARK";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Total";
                        dgvCol.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgvCol);
                    }
                    // Add Subject Name
                    string subjectName;
                    // Starts at 1 because index 0 is treated as no selection throughout this form.
                    // With a subject chosen, only the item whose text equals CmbSubject.Text gets
                    // a group; with none chosen, every subject gets one.
                    for (Int32 i = 1; i < CmbSubject.Items.Count; i++)
                    {

                        if (CmbSubject.SelectedIndex > 0)
                        {
                            subjectName = CmbSubject.GetItemText(CmbSubject.Items[i]);
                            if (CmbSubject.Text == subjectName)
                            {
                                if (AppGlobel.Cache["LngId"].ToString() == "2")
                                {
                                    dgvCol = new DataGridViewTextBoxColumn();
                                    // The marks column is named and headed with the subject's
                                    // display text. BtnSave_Click looks the subject up in
                                    // mstSubject by this header text.
                                    dgvCol.Name = subjectName;
                                    dgvCol.DataPropertyName = dgvCol.Name;
                                    dgvCol.HeaderText = subjectName;
                                    dgvCol.ValueType = System.Type.GetType("System.String");
                                    DetailGridView.Columns.Add(dgvCol);

                                    // Every group reuses the names Siddhi, Krupa and Special, so
                                    // these columns are reached by index rather than by name.
                                    dgvCol = new DataGridViewTextBoxColumn();
                                    dgvCol.Name = "Siddhi";
                                    dgvCol.DataPropertyName = dgvCol.Name;
                                    dgvCol.HeaderText = "ãÖ";
                                    dgvCol.ValueType = System.Type.GetType("System.String");
                                    DetailGridView.Columns.Add(dgvCol);

                                    dgvCol = new DataGridViewTextBoxColumn();
                                    dgvCol.Name = "Krupa";
                                    dgvCol.DataPropertyName = dgvCol.Name;
                                    dgvCol.HeaderText = "»ö";
                                    dgvCol.ValueType = System.Type.GetType("System.String");
                                    DetailGridView.Columns.Add(dgvCol);

                                    dgvCol = new DataGridViewTextBoxColumn();
                                    dgvCol.Name = "Special";
                                    dgvCol.DataPropertyName = dgvCol.Name;
                                    dgvCol.HeaderText = "ãÕ";
                                    dgvCol.ValueType = System.Type.GetType("System.String");
                                    DetailGridView.Columns.Add(dgvCol);
                                    // Special columns start hidden. ChkSpecial_CheckedChanged sets
                                    // them again after the marks are loaded.
                                    dgvCol.Visible = false;
                                }
                                else
                                {
                                    dgvCol = new DataGridViewTextBoxColumn();
                                    dgvCol.Name = subjectName;
                                    dgvCol.DataPropertyName = dgvCol.Name;
                                    dgvCol.HeaderText = subjectName;
                                    dgvCol.ValueType = System.Type.GetType("System.String");
                                    DetailGridView.Columns.Add(dgvCol);

                                    dgvCol = new DataGridViewTextBoxColumn();
                                    dgvCol.Name = "Siddhi";
                                    dgvCol.DataPropertyName = dgvCol.Name;
                                    dgvCol.HeaderText = "Siddhi";
                                    dgvCol.ValueType = System.Type.GetType("System.String");
                                    DetailGridView.Columns.Add(dgvCol);

                                    dgvCol = new DataGridViewTextBoxColumn();
                                    dgvCol.Name = "Krupa";
                                    dgvCol.DataPropertyName = dgvCol.Name;
                                    dgvCol.HeaderText = "Krupa";
                                    dgvCol.ValueType = System.Type.GetType("System.String");
                                    DetailGridView.Columns.Add(dgvCol);

                                    dgvCol = new DataGridViewTextBoxColumn();
                                    dgvCol.Name = "Special";
                                    dgvCol.DataPropertyName = dgvCol.Name;
                                    dgvCol.HeaderText = "Special";
                                    dgvCol.ValueType = System.Type.GetType("System.String");
                                    DetailGridView.Columns.Add(dgvCol);
                                    dgvCol.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            subjectName = CmbSubject.GetItemText(CmbSubject.Items[i]);
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                dgvCol = new DataGridViewTextBoxColumn();
                                dgvCol.Name = subjectName;
                                dgvCol.DataPropertyName = dgvCol.Name;
                                dgvCol.HeaderText = subjectName;
                                dgvCol.ValueType = System.Type.GetType("System.String");
                                DetailGridView.Columns.Add(dgvCol);

                                dgvCol = new DataGridViewTextBoxColumn();
                                dgvCol.Name = "Siddhi";
                                dgvCol.DataPropertyName = dgvCol.Name;
                                dgvCol.HeaderText = "ãÖ";
                                dgvCol.ValueType = System.Type.GetType("System.String");
                                DetailGridView.Columns.Add(dgvCol);

                                dgvCol = new DataGridViewTextBoxColumn();
                                dgvCol.Name = "Krupa";
                                dgvCol.DataPropertyName = dgvCol.Name;
                                dgvCol.HeaderText = "»ö";
                                dgvCol.ValueType = System.Type.GetType("System.String");
                                DetailGridView.Columns.Add(dgvCol);

                                dgvCol = new DataGridViewTextBoxColumn();
                                dgvCol.Name = "Special";
                                dgvCol.DataPropertyName = dgvCol.Name;
                                dgvCol.HeaderText = "ãÕ";
                                dgvCol.ValueType = System.Type.GetType("System.String");
                                DetailGridView.Columns.Add(dgvCol);
                                dgvCol.Visible = false;
                            }
                            else
                            {
                                dgvCol = new DataGridViewTextBoxColumn();
                                dgvCol.Name = subjectName;
                                dgvCol.DataPropertyName = dgvCol.Name;
                                dgvCol.HeaderText = subjectName;
                                dgvCol.ValueType = System.Type.GetType("System.String");
                                DetailGridView.Columns.Add(dgvCol);

                                dgvCol = new DataGridViewTextBoxColumn();
                                dgvCol.Name = "Siddhi";
                                dgvCol.DataPropertyName = dgvCol.Name;
                                dgvCol.HeaderText = "Siddhi";
                                dgvCol.ValueType = System.Type.GetType("System.String");
                                DetailGridView.Columns.Add(dgvCol);

                                dgvCol = new DataGridViewTextBoxColumn();
                                dgvCol.Name = "Krupa";
                                dgvCol.DataPropertyName = dgvCol.Name;
                                dgvCol.HeaderText = "Krupa";
                                dgvCol.ValueType = System.Type.GetType("System.String");
                                DetailGridView.Columns.Add(dgvCol);

                                dgvCol = new DataGridViewTextBoxColumn();
                                dgvCol.Name = "Special";
                                dgvCol.DataPropertyName = dgvCol.Name;
                                dgvCol.HeaderText = "Special";
                                dgvCol.ValueType = System.Type.GetType("System.String");
                                DetailGridView.Columns.Add(dgvCol);
                                dgvCol.Visible = false;
                            }
                        }
                    }
                  
                    // GRADE cells use the English font and all other cells the default font, while
                    // every header uses the optional font. Sorting is switched off on every
                    // column.
                    for (Int32 i = 0; i < DetailGridView.Columns.Count; i++)
                    {
                        if (DetailGridView.Columns[i].Name.ToUpper() == "GRADE")
                        {
                            DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                            DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize); ;
                        }
                        else
                        {
                            DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                            DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize); ;
                        }
                        DetailGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    // After CommonObj.ArrangeDatagrid the grid is made editable except for the id,
                    // seat and roll columns. BtnSave_Click writes the edited values back.
                    CommonObj.ArrangeDatagrid(DetailGridView);
                    DetailGridView.AllowUserToResizeRows = false;
                    DetailGridView.AllowUserToAddRows = false;
                    DetailGridView.AllowUserToDeleteRows = false;
                    DetailGridView.ReadOnly = false;
                    DetailGridView.Columns["Subid"].ReadOnly = true;
                    DetailGridView.Columns["SID"].ReadOnly = true;
                    DetailGridView.Columns["exSeatNo"].ReadOnly = true;
                    DetailGridView.Columns["ROLLNO"].ReadOnly = true;
                    DetailGridView.ScrollBars = ScrollBars.Both;
                }
                catch (Exception Ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
                }
            }
        
            private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
            {

            }

            /// <summary>
            /// Choosing a standard reloads its division and exam lists. Returning to index 0 leaves
            /// both lists as they were.
            /// </summary>
            private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    if (CmbStandard.SelectedIndex > 0)
                    {

                        SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = '" + CmbStandard.SelectedValue + "' order by divOrder";
                        DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", true);

                        // DISTINCT is used because resultSetting has one row per subject of a
                        // result, as the exam handler's subject query shows. Exams are listed for
                        // the current language in mstResult.orderIndex order.
                        SSQL = "Select distinct id,Cdesc ,mstResult.orderindex from resultSetting,mstResult " +
                                " where mstresult.Id= ResultSetting.ResultId And stdId = '" + CmbStandard.SelectedValue + "'" +
                                " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " order by mstResult.orderIndex ";
                        DbConnectObj.LoadDropDownListValuesWithQuery(CmbExam, SSQL, "Id", "cDesc", "", 0, "", true);
                    }
                }
                catch (Exception Ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
                }
            }
            
            /// <summary>
            /// Loads the exam's subjects for the standard in resultSetting.subOrder order. This
            /// order decides the order of subject groups in the grid.
            /// </summary>
            private void ExamComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    if (CmbStandard.SelectedIndex > 0 && CmbExam.SelectedIndex > 0)
                    {
                        SSQL = " Select  Cdesc,Id from resultSetting , mstSubject " +
                                " where resultSetting.subId = mstSubject.Id " +
                                " and resultSetting.stdId = " + CmbStandard.SelectedValue + " and resultSetting.resultId = " + CmbExam.SelectedValue + " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " ORDER BY resultSetting.subOrder ";
                        DbConnectObj.LoadDropDownListValuesWithQuery(CmbSubject, SSQL, "Id", "cDesc", "", 0, "", true);
                    }
                }
                catch (Exception Ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
                }
            }

            private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {

            }

            private void SubjectComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Returns true when the student scored below the given percentage in any component
            /// exam of this result, for a subject with choice 1. The parameter shadows the field of
            /// the same name. Component exams come from resultWeightage for the selected standard,
            /// and the first failure ends the search. Any exception is logged and the method
            /// returns false.
            /// </summary>
            private bool SubjectFailInAnyExam(int Sid, int SubjectId, int ResultID, double ResultPassingPercent)
            {
                try
                {
                    string Query="";
                    DataSet DsExamId = new DataSet();
                    DataSet dsMark = new DataSet();
                    bool mBln = false;
                    Query = " Select  Cdesc,Id from resultWeightage , mstExam " +
                            " where resultWeightage.examId = mstExam.id " +
                            "  and resultWeightage.stdId = " + CmbStandard.SelectedValue + " and resultWeightage.resultId =" + ResultID + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                            " ORDER BY mstExam.orderIndex ";
                    DsExamId = DbConnectObj.GetDataSet(Query);

                    // With no component exams the loop does not run and the method returns false.
                    foreach (DataRow DR in DsExamId.Tables[0].Rows)
                    {
                        Query = "Select Choice,Obtain,MaxiMark From MarkEntry " +
                                "Where SubId=" + SubjectId + " And Sid=" + Sid + " And ExamId=" + DR["Id"] + "";
                        dsMark = DbConnectObj.GetDataSet(Query);
                        if (CommonObj.Checknullds(dsMark))
                        {
                            // Only the first MarkEntry row of each exam is checked. Example:
                            // obtain 12 with maximark 50 gives 24, which is below a passing
                            // percent of 35, so the subject is reported as failed.
                            if ((CommonObj.checknullint(dsMark.Tables[0].Rows[0]["Choice"]) == 1) && ((CommonObj.checknullDecimal(dsMark.Tables[0].Rows[0]["Obtain"]) * 100) / CommonObj.checknullDecimal(dsMark.Tables[0].Rows[0]["Maximark"])) < (double)ResultPassingPercent)
                            {
                                mBln = true;
                                break;
                            }
                        }
                    }
                    return mBln;
                }
                catch (Exception Ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
                    return false;
                }
            }

        #endregion

        #region " Interface Method "

            /// <summary>
            /// Performs no checks of its own. It sets the Cancel, Handled and Skip flags of
            /// clsEventManager to true, and any exception is ignored.
            /// </summary>
            public void EventMng_Validate()
            {
                try
                {

                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;

                }
                catch
                {

                }
            }

            /// <summary>
            /// Exports the grid through ModMainObj.ExcelExport, with a title made from the MDI
            /// parent's CurrentUILabel text plus Report. MdiParent must be an MDIMain, or the cast
            /// throws and the error is logged.
            /// </summary>
            public void EventMng_PrintReport()
            {
                try
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        // The subtitle names the selected standard, division and exam in the
                        // current language.
                        ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "ËíÓÇð " + CommonObj.checknullstring(CmbStandard.Text) + " - Õ½ôð " + CommonObj.checknullstring(CmbDivision.Text) + " - ÍÓäÇâÑð " + CommonObj.checknullstring(CmbExam.Text));
                    }
                    else
                    {
                        ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "Standard: " + CommonObj.checknullstring(CmbStandard.Text) + " - Division: " + CommonObj.checknullstring(CmbDivision.Text) + " - Result: " + CommonObj.checknullstring(CmbExam.Text));
                    }

                }
                catch (Exception Ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
                }
            }

            public void EventMng_ExitForm()
            {
                Close();
            }

        #endregion

        /// <summary>
        /// Checks the selections and the filter text before calling FillGrid. Each failed check
        /// shows a message, focuses the control concerned and returns without touching the grid.
        /// </summary>
        private void BtnApply_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus();
                    return;
                }
                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbDivision.Focus();
                    return;
                }
                if (CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Exam Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbExam.Focus();
                    return;
                }
                // Runs Length + 1 times, and each pass shortens every run of commas, so any run
                // ends as one comma: 1,,,,2 becomes 1,,2 and then 1,2. The cleaned text is written
                // back into the box.
                for (int len = 0; len <= TxtRollNo.Text.Length; len++)
                {
                    TxtRollNo.Text = TxtRollNo.Text.Replace(",,", ",");
                }
                if (TxtRollNo.Text.Trim().Length > 0)
                {
                    // After trailing commas are trimmed, the list must be digits separated by
                    // single commas: 4,9 passes, while ,4 or 4 9 are refused.
                    String strSearch = TxtRollNo.Text.Trim().TrimEnd(',');
                    String strPattern = "^[0-9]+(,[0-9]+)*$";

                    if (System.Text.RegularExpressions.Regex.IsMatch(strSearch, strPattern) == false)
                    {
                        MessageBox.Show("Please Input A Valid String !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // Fail For Mark needs a shortfall limit in the Mark >= box, because FillGrid hides
                // rows whose shortfall exceeds it; an empty box or 0 is refused.
                if ((MDIMain.enupassstatus)CmbSelect.SelectedValue == MDIMain.enupassstatus.enuFailForMark)
                {
                    if (txtMinMark.Text == "" || txtMinMark.Text == "0")
                    {
                        MessageBox.Show("Please Enter Valid Mark !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtMinMark.Focus();
                        return;
                    }
                }
                FillGrid();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Drops every printable character except digits and commas. Control keys such as
        /// Backspace, whose codes are below 32, still pass.
        /// </summary>
        private void TxtRollNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar >= 32 && (e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 44)
                {
                    e.Handled = true;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Lets through only digits and control keys; the max roll box and both mark boxes use the
        /// same filter.
        /// </summary>
        private void TxtMinRollno_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar >= 32 && (e.KeyChar < 48 || e.KeyChar > 57))
                {
                    e.Handled = true;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        private void txtMaxRollNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar >= 32 && (e.KeyChar < 48 || e.KeyChar > 57))
                {
                    e.Handled = true;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Mark boxes therefore take whole numbers only, with no decimal point.
        /// </summary>
        private void txtMinMark_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar >= 32 && (e.KeyChar < 48 || e.KeyChar > 57))
                {
                    e.Handled = true;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        private void txtMaxMark_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar >= 32 && (e.KeyChar < 48 || e.KeyChar > 57))
                {
                    e.Handled = true;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Shows or hides every column from index 10 on, which covers all subject groups. When
        /// switched on, it re-runs the Siddhi, Krupa and Special handlers so those columns follow
        /// their own boxes rather than all becoming visible.
        /// </summary>
        private void ChkSubject_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 10; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].Visible = ChkSubject.Checked;

                }
                if (ChkSubject.Checked == true)
                {
                    ChkShowSiddhi_CheckedChanged(null, null);
                    ChkKrupa_CheckedChanged(null, null);
                    ChkSpecial_CheckedChanged(null, null);
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Krupa is the third column of each group, at 12, 16, 20 and so on. While Show Subject is
        /// off nothing changes here, because ChkSubject_CheckedChanged reapplies this handler when
        /// it is switched on.
        /// </summary>
        private void ChkKrupa_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ChkSubject.Checked == true)
                {
                    for (int i = 12; i < DetailGridView.Columns.Count; i = i + 4)
                    {
                        DetailGridView.Columns[i].Visible = ChkKrupa.Checked;
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Special is the fourth column of each group, at 13, 17, 21 and so on.
        /// </summary>
        private void ChkSpecial_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ChkSubject.Checked == true)
                {
                    for (int i = 13; i < DetailGridView.Columns.Count; i = i + 4)
                    {
                        DetailGridView.Columns[i].Visible = ChkSpecial.Checked;
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Siddhi is the second column of each group, at 11, 15, 19 and so on.
        /// </summary>
        private void ChkShowSiddhi_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ChkSubject.Checked == true)
                {
                    for (int i = 11; i < DetailGridView.Columns.Count; i = i + 4)
                    {
                        DetailGridView.Columns[i].Visible = ChkShowSiddhi.Checked;

                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Writes the grid back to the database: for each row first the FinalResult fields, then
        /// each subject group's four marks into resultEntry. It refuses when manual result entry is
        /// off, a selection is missing, or the result is locked for the standard and exam.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModMain.gVarManualResultEntry == 0)
                {
                    MessageBox.Show("Manual Result Entry Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus();
                    return;
                }
                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbDivision.Focus();
                    return;
                }
                if (CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbExam.Focus();
                    return;
                }
                // GetExamLockStatus is asked with mode 2 for the selected standard and exam. A
                // true answer stops the save before anything is written.
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 2) == true)
                {
                    MessageBox.Show("Can Not Edit !! Result Locked....!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Button2 makes No the default, so pressing Enter cancels the save.
                if (MessageBox.Show("Do You Want To Save DivisionWiseResult In Detail ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                DataSet ds = new DataSet();
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // FinalResult is updated only when a row exists for this student, exam and
                    // department. Text fields have quotes doubled, and numeric fields go through
                    // SqlNumber.
                    SSQL = "SELECT finalResult.* from finalResult  where finalResult.sid = " + DetailGridView.Rows[i].Cells["sid"].Value.ToString() + " and finalResult.resultId = " + CmbExam.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        SSQL = "Update finalResult  set status = '" + DetailGridView.Rows[i].Cells["STATUS"].Value.ToString().Replace("'", "''") + "' , rankNo = " + SqlNumber(DetailGridView.Rows[i].Cells["RANKNO"].Value) + " , grade = '" + DetailGridView.Rows[i].Cells["GRADE"].Value.ToString().Replace("'", "''") + "'" +
                               " , percentage = " + SqlNumber(DetailGridView.Rows[i].Cells["PERCENTAGE"].Value) + " , totalMark = " + SqlNumber(DetailGridView.Rows[i].Cells["TOTALMARK"].Value) + " , totalObtain = " + SqlNumber(DetailGridView.Rows[i].Cells["TOTALOBTAIN"].Value) +
                               " where finalResult.sid = " + SqlNumber(DetailGridView.Rows[i].Cells["sid"].Value) + " and finalResult.resultId = " + CmbExam.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        // The UPDATE is sent through GetDataSet, and the returned set is ignored.
                        DbConnectObj.GetDataSet(SSQL);
                    }

                    // Uses the same four-column stepping as SetSubjectMarks: j visits 10, 14, 18
                    // and so on while it is below the column count minus 3, and reads marks,
                    // siddhi, krupa and special from j to j+3.
                    int K = 10;
                    for (int j = K; j < DetailGridView.Columns.Count - 3; j = j + 1)
                    {
                        j = K;
                        double Obtain = 0;
                        double Siddhi = 0;
                        double Krupa = 0;
                        double Special = 0;
                        string mString = "";

                        // The subject is found by header text as the top match in
                        // mstSubject.cDesc, so the header must equal that description. A cell that
                        // was never filled holds null and is saved as 0.
                        mString = DetailGridView.Columns[j].HeaderText;

                        Obtain = Convert.ToDouble(DetailGridView.Rows[i].Cells[j].Value);
                        Siddhi = Convert.ToDouble(DetailGridView.Rows[i].Cells[j + 1].Value);
                        Krupa = Convert.ToDouble(DetailGridView.Rows[i].Cells[j + 2].Value);
                        Special = Convert.ToDouble(DetailGridView.Rows[i].Cells[j + 3].Value);
                        K = j + 4;

                        SSQL = "Update resultEntry set obtain = " + Obtain + " ,obtainSiddhi =" + Siddhi + " ,obtainKrupa = " + Krupa + " ,obtainSpecial = " + Special + " where sid = " + DetailGridView.Rows[i].Cells["sid"].Value.ToString() + " and subId = (select top 1 Id from mstSubject where cDesc = '" + mString.Replace("'", "''") + "' ) and resultId = " + CmbExam.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        DbConnectObj.GetDataSet(SSQL);

                    }
               }
                // The success message appears once the loop ends. If an exception stops the loop
                // partway, the error is logged and the rows already written stay written.
                MessageBox.Show("DivisionWiseResult In Detail Saved SuccessFully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Formats numbers with the invariant culture, so the decimal separator is always '.' in
        /// the SQL text whatever the machine's locale. A null value becomes 0, and a database null
        /// is written as NULL. Text that is not a number throws.
        /// </summary>
        private static string SqlNumber(object value)
        {
            if (value == DBNull.Value)
                return "NULL";
            return Convert.ToDecimal(value).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Records the clicked data cell for the later handlers. Header clicks, with index -1, keep
        /// the previous position. A click in the STATUS column places the status combo over that
        /// cell.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    Rowid = e.RowIndex;
                    columnid = e.ColumnIndex;

                    if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("STATUS"))
                    {
                        Show_Combobox(e.RowIndex, e.ColumnIndex);
                    }
                }
            }
            catch (Exception Ex)
            {
                
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// GetCellDisplayRectangle gives the cell's position relative to the grid, so the grid's
        /// Left and Top are added to place the combo inside DetailPanel, which holds both controls.
        /// The combo takes the cell's size, its text and the focus.
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                int Y_Pos = 0;
                int X_Pos = 0;
                int width = 0;
                int height = 0;

                Rectangle rec = new Rectangle();
                rec = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                X_Pos = rec.X + DetailGridView.Left;
                Y_Pos = rec.Y + DetailGridView.Top;
                width = rec.Width;
                height = rec.Height;

                // If setting the text changes the selection, SelectedIndexChanged writes it into
                // this same cell, since Rowid and columnid already point here.
                CmbStatus.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                CmbStatus.SetBounds(X_Pos, Y_Pos, width, height);
                CmbStatus.Visible = true;
                CmbStatus.Focus();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Copies the chosen status into the cell recorded by the last click; an index of -1 (no
        /// selection) is ignored.
        /// </summary>
        private void CmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbStatus.SelectedIndex >= 0)
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = CmbStatus.Text;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Leaving the combo hides it again, and the value already written to the cell stays.
        /// </summary>
        private void CmbStatus_Leave(object sender, EventArgs e)
        {
            try
            {
                CmbStatus.Visible = false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Both handlers are removed before they are added, so an editing control that is reused
        /// keeps exactly one of each. The digit filter is attached for RANKNO (5) and for
        /// PERCENTAGE and every later column (7 on), so STATUS and GRADE take free text. KeyDown is
        /// attached for any text editor.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);
            
                if (columnid == 5 || columnid >= 7)
                {
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                    }

                }

                TextBox mTxtTextbox = e.Control as TextBox;
                if (mTxtTextbox != null)
                {
                    mTxtTextbox.KeyDown += new KeyEventHandler(Column_KeyDown);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// In language 2, when the column uses the default font, the typed key is first replaced by
        /// the result of CommonFunctionWin.sulekhKeyBoard, and the checks below then apply to the
        /// replaced key.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);

                if (columnid == 6)
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                    {
                        if ((sender as TextBox).Text.IndexOf('.') > -1)
                        {
                            e.Handled = true;
                        }
                    }

                }
                else if (columnid == 7)
                {
                    // PERCENTAGE takes digits, Backspace and one decimal point; a second point is
                    // refused once the text already has one.
                    if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                        
                    }
                    if (e.KeyChar == '.')
                    {
                        if ((sender as TextBox).Text.IndexOf(e.KeyChar) != -1)
                            e.Handled = true;
                    }
                }
                else
                {
                    // All other filtered columns, including rank, the totals and the subject
                    // marks, take digits and control keys only.
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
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
        /// In language 2, when the active control's Tag is not 3, records in
        /// CommonFunctionWin.NumPadBool whether the key came from the numeric keypad, meaning its
        /// digits or its add, subtract, multiply and divide keys.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens DetailStudentResult as a modal dialog for the student in the last clicked row,
        /// with the chosen standard, division and exam. When the grid is empty, the row lookup
        /// throws and the error is logged.
        /// </summary>
        private void DetailGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (columnid > -1 && Rowid > -1)
                {
                    string Sid = DetailGridView.Rows[Rowid].Cells["SID"].Value.ToString();
                    int StdId = Convert.ToInt32(CmbStandard.SelectedValue);
                    int ResultId = Convert.ToInt32(CmbExam.SelectedValue);
                    string ResultText = CmbExam.Text;
                    int DivId = Convert.ToInt32(CmbDivision.SelectedValue);
                    DetailStudentResult DetailStudentResultObj = new DetailStudentResult(Sid, StdId, DivId, ResultId, ResultText);

                    DetailStudentResultObj.ShowDialog();

                }
            }
            catch (Exception Ex)
            {

                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }

        }

        /// <summary>
        /// Exports a second report straight from the database: one row per active student of the
        /// standard with a FinalResult for the exam, carrying gender, birth date, caste, category,
        /// religion and the result totals. Unlike Apply, the division is optional here.
        /// </summary>
        private void btnPrintOtherDetail_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                String SlectQuery = string.Empty;

                {
                    if (CmbStandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbStandard.Focus();
                        return;
                    }
                    if (CmbExam.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select The Exam Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbExam.Focus();
                        return;
                    }

                    if ((CmbStandard.SelectedIndex > 0 && CmbExam.SelectedIndex > 0))

                    {   
                        // Students without a matching sex, category or religion row are dropped by
                        // the inner joins. The birth date goes through dbo.fGetDateFromNumber.
                        SlectQuery = " SELECT STUDENT.Grno as GRNo,Student.rollno as RollNo,Standard.stdName as Standard,Division.divName AS Division," +
                                      "  STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER AS StudentName, " +
                                      " mstSex.cDesc as Gender,dbo.fGetDateFromNumber(Student.birthdate) as BithDate,Student.caste as Caste,Student.subcaste as SubCaste, " +
                                      " mstCatagory.cDesc as Catagory,mstReligion.cDesc as Religion, " +
                                      " TotalMark,TotalObtain,Round(PERCENTAGE,2) AS Percentage,ISNULL(Grade,'') AS Grade,ISNULL(RankNo,0) AS RankNo,ISNULL(Status,'') AS Status " +
                                      " FROM STUDENT,Standard,Division,FINALRESULT,mstSex,mstCatagory,mstReligion " +
                                      " WHERE Student.StdId=Standard.StdId and Student.DivId=Division.DivId and FinalResult.sId = Student.sId " +
                                      " AND mstSex.Id=Student.sexId AND Student.catagoryId=mstCatagory.Id and mstReligion.Id=Student.ReligionId " +
                                      " and finalResult.ResultId = " + CommonObj.checknullint(CmbExam.SelectedValue) + " and finalResult.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Student.StdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " AND STUDENT.ACTIVE = 1 ";
                       // With no division chosen, every division of the standard is included,
                       // ordered by division, roll number and GR number.
                       if (CmbDivision.SelectedIndex > 0)
                        {
                            SlectQuery = SlectQuery + " AND Student.divId = " + CommonObj.checknullint(CmbDivision.SelectedValue);
                        }
                        SlectQuery = SlectQuery + " ORDER BY Division.divId,Student.rollNo,Student.Grno ";   
                        ds = DbConnectObj.GetDataSet(SlectQuery);
                        // Nothing is exported when Checknullds rejects the set, and export errors
                        // are logged by their own catch.
                        if (CommonObj.Checknullds(ds))
                        {
                            try
                            {
                                if (AppGlobel.Cache["LngId"].ToString() == "2")
                                {
                                    ModMainObj.ExcelExport_FromDataSet(ds, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "ËíÓÇð " + CommonObj.checknullstring(CmbStandard.Text) + " - ÍÓäÇâÑð " + CommonObj.checknullstring(CmbExam.Text));
                                }
                                else
                                {
                                    ModMainObj.ExcelExport_FromDataSet(ds, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "Standard: " + CommonObj.checknullstring(CmbStandard.Text) + " - Result: " + CommonObj.checknullstring(CmbExam.Text));
                                }
                            }
                            catch (Exception Ex)
                            {
                                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
    }
}
