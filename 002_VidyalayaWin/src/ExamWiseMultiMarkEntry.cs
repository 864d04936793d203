/*
 * Lets a user enter and save marks for all subjects of one exam at once: each active student of
 * the chosen division is a grid row, and each subject set up for the standard and exam is an
 * editable column. Combo changes lead to FillGrid, which rebuilds columns through
 * ArrangeDetailGrid, binds the students and reads each stored mark from markEntry. Edits are
 * checked per cell against markEntry and written back only when the event manager calls
 * EventMng_Validate. FillGrid also sets the ModMain decimal and negative-mark flags that the key
 * filter and save loop read. Import and fill-all change only the grid until saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using VidyalayaNetWin;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class ExamWiseMultiMarkEntry : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region declaration
        //Event Manager 
        clsEventManager EventMng = new clsEventManager();

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;

        string SSQL = string.Empty; //Use to Fire Query

        string SQuery = string.Empty;

        /// <summary>
        /// Shared result set that FillCombo, ArrangeDetailGrid, FillGrid, cell validation and the
        /// export and import code each overwrite, so it only holds what the most recent query
        /// returned; inside its loop BtnImport_Click uses a local of the same name instead.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();

        MDIMain MDIMainObj = new MDIMain();

        ModMain ModMainObj = new ModMain();

        Common CommonObj = new Common();

        AuditHelper AuditHelperObj = new AuditHelper();

        public ExamWiseMultiMarkEntry()
        {
            InitializeComponent();
        }
        #endregion

        DataSet DsFordyncmiccolumn = new DataSet();

        /// <summary>
        /// 1st Function is : 1. ExamWiseMultiMarkEntry_Load(START)
        /// This Event Use To Set the initial Values At The Time Of Form Loading In
        /// All object of the ExamWiseMultiMarkEntry Form And Set
        /// The Properties Of Form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExamWiseMultiMarkEntry_Load(object sender, EventArgs e)
        {
            // Runs once when the form first loads. Nothing is selected yet, so ArrangeDetailGrid
            // builds only the four fixed student columns, and the form starts in blank mode with
            // KeyPreview off until Activated switches to edit mode.
            try
            {
                EventMng.mvarMenuName = "mnuExam_ExamwiseMarkEntry";

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                EventMng.IsDirty = false;

                clsEventManager.IsPrintEnable = false;

                FillCombo();
                ArrangeDetailGrid();

                SetLabelCaption();

                CommonObj.UpdateFormEditLock(this, true);

                KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

                // Apply All is offered only when the cached user name, upper-cased, equals
                // SUPERUSER; every other user sees neither the text box nor the button.
                if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                {
                    btnApplyall.Visible = true;
                    txtapplyall.Visible = true;
                }
                else
                {
                    btnApplyall.Visible = false;
                    txtapplyall.Visible = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);                
            }

        }
        /// <summary>
        /// 2nd Function is : 2. ExamWiseMultiMarkEntry_Activated(START)
        /// This Event Use To Set the initial Values At The Time Of Form Activated In
        /// All object of the ExamWiseMultiMarkEntry Form And Set
        /// The Properties Of Form, also the Look And Feel for the Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExamWiseMultiMarkEntry_Activated(object sender, EventArgs e)
        {
            // Runs each time the form becomes active, so the layout is recomputed and the toolbar
            // is reset to edit mode with save, print, exit and help after every return from
            // another window.
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                // Automatic Arrange Panels
                HeadingPanel.Width = this.Width - 75;
                // Example: a form 900 pixels wide gives a heading 825 wide at left 35, so its
                // right edge is at 860, 40 pixels short of the form's edge.
                HeadingPanel.Left = 35;
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The detail panel sits directly below the heading and takes the remaining height
                // less 90; e.g. a 560-high form with the 98-high heading gives a height of 372
                // starting at top 123.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,Exit,Help");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);                
            }
        }

        /// <summary>
        /// 3rd Function is : 3. SetLabelCaption(START)
        /// For Set Caption in Diffrent Language
        /// </summary>
        /// <param > void</param>
        /// <returns> void </returns>        
        private void SetLabelCaption()
        {
            // Captions are replaced only when the cached language id is 2; for any other id the
            // designer captions stay as they are.
            if (AppGlobel.Cache["LngId"].ToString() == "2") //Gujarati = 2, English = 1
            {
                btnApplyall.Text = "áÑÔ";
                StandardLabel.Text = "ËíÓÇ";
                ExamLabel.Text = "ÍÓäÜâ";
                DivisionLabel.Text = "Õ½ô";
            }
        }

        private void FillCombo()
        {
            try
            {
                // Lists the standards of the cached department in stdOrder, with stdId converted
                // to text like the division and exam ids loaded later.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder";

                ds = DbConnectObj.GetDataSet(SSQL);

                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);

            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);                
            }
        }

        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing division, exam and grid first means a new standard never shows
                // divisions, exams or marks left from the previous one, even when the new
                // selection is index 0.
                CmbDivision.DataSource = null;
                CmbExam.DataSource = null;
                DetailGridView.DataSource = null;

                // Index 0 is treated as no selection throughout this form; only a real standard
                // loads divisions and exams.
                if (CmbStandard.SelectedIndex > 0)
                {                    
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " order by divOrder";

                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", true);


                    // The exams listed are those with at least one markSetting row for this
                    // standard, in the cached language, ordered by OrderIndex; distinct removes
                    // the repeats that listing markSetting and mstExam together in the from clause
                    // produces.
                    SSQL = " Select distinct Convert(nvarchar(10),mstExam.Id) AS id,mstExam.Cdesc as cDesc,mstExam.OrderIndex from " + 
                        "markSetting,mstExam where markSetting.stdId =" + CommonObj.checknullint(CmbStandard.SelectedValue) + "and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + "" +
                        " and id in (select Distinct Examid from MarkSetting " + 
                        " where stdId=" + CommonObj.checknullint(CmbStandard.SelectedValue) + ") ORDER BY mstExam.OrderIndex";

                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbExam, SSQL, "Id", "cDesc", "", 0, "", true);
                }
                // Focus moves to the division combo whether or not a standard was chosen.
                CmbDivision.Focus();
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void CmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A division change reloads the grid only when all three combos hold real
                // selections; choosing the division before the exam just waits for the exam.
                if (CmbStandard.SelectedIndex > 0 && CmbDivision.SelectedIndex > 0  && CmbExam.SelectedIndex > 0)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// These three remember the last loaded exam text and the standard's SelectedIndex stored
        /// as a string (not its name), so the exam handler can tell a real change from a repeat and
        /// write back the old choice; isFirstTimeExam is 0 until the first load and 1 afterwards.
        /// </summary>
        int isFirstTimeExam = 0;
        String LastExamName = "";
        String LastStdName = "";

        private void CmbExam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex > 0 && CmbDivision.SelectedIndex > 0 && CmbExam.SelectedIndex > 0)
                {
                    // Trace: the first exam picked loads the grid without asking and sets
                    // isFirstTimeExam to 1; a different exam later asks for confirmation; the same
                    // exam text with another standard index reloads without asking; the same exam
                    // and standard do nothing.
                    if (CmbExam.Text != LastExamName)
                    {
                        if (isFirstTimeExam != 0)
                        {
                            DialogResult dlsretval;
                            dlsretval = MessageBox.Show("Do You Want To Change Exam? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dlsretval == DialogResult.No)
                            {
                                // On No, the previous exam text and standard index are written
                                // back instead of reloading.
                                CmbExam.Text = LastExamName;
                                CmbStandard.SelectedIndex = CommonObj.checknullint(LastStdName);
                                return;
                            }
                            else
                            {
                                FillGrid();
                                LastExamName = CmbExam.Text;
                                LastStdName = CmbStandard.SelectedIndex.ToString();
                            }
                        }
                        else
                        {
                            FillGrid();
                            LastExamName = CmbExam.Text;
                            LastStdName = CmbStandard.SelectedIndex.ToString();
                            isFirstTimeExam = 1;
                        }
                    }
                    else if (CmbStandard.SelectedIndex.ToString() != LastStdName)
                    {
                        FillGrid();
                        LastExamName = CmbExam.Text;
                        LastStdName = CmbStandard.SelectedIndex.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        //new inline grid start

        #region "Constant"

        const int COL_MARKENTRY_ID = 0;

        const int COL_MODIFYDELETE = 1;

        const int COL_SID = 2;

        const int COL_MAX = 3;

        const int COL_SUBJECTCHOICE = 4;

        const int COL_GRNO = 5;

        const int COL_ROLLNO = 6;

        const int COL_NAME = 7;

        const int COL_PRESENTREMARK = 8;

        const int COL_OBTAIN = 9;

        #endregion

        /// <summary>
        /// Rebuilds every grid column from scratch. Because AutoGenerateColumns is off, binding the
        /// student table later shows only these columns. For two subjects the layout is 0 SID
        /// (hidden), 1 ExamSeatno, 2 ROLLNO, 3 FULLNAME, 4 first subject marks, 5 its hidden id, 6
        /// second subject marks, 7 its hidden id. FillGrid, the save loop, Apply All and the import
        /// mapping all rely on subjects starting at index 4 and alternating this way.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dtgvcolDataColumn = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;

                DetailGridView.Columns.Clear();

                // Both branches build the same four columns with the same names and types; only
                // the header texts depend on the language.
                if(AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dtgvcolDataColumn = new DataGridViewTextBoxColumn();
                    dtgvcolDataColumn.Name = "SID";
                    dtgvcolDataColumn.DataPropertyName = dtgvcolDataColumn.Name;
                    dtgvcolDataColumn.HeaderText = "SID";
                    dtgvcolDataColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dtgvcolDataColumn);
                    dtgvcolDataColumn.Visible = false;

                    dtgvcolDataColumn = new DataGridViewTextBoxColumn();
                    dtgvcolDataColumn.Name = "ExamSeatno";
                    dtgvcolDataColumn.DataPropertyName = dtgvcolDataColumn.Name;
                    dtgvcolDataColumn.HeaderText = "ÍÓäÜâ ÖäÃ Ìï.";
                    dtgvcolDataColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dtgvcolDataColumn);

                    dtgvcolDataColumn = new DataGridViewTextBoxColumn();
                    dtgvcolDataColumn.Name = "ROLLNO";
                    dtgvcolDataColumn.DataPropertyName = dtgvcolDataColumn.Name;
                    dtgvcolDataColumn.HeaderText = "ÚâÁÓä Ìï.";
                    dtgvcolDataColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dtgvcolDataColumn);

                    dtgvcolDataColumn = new DataGridViewTextBoxColumn();
                    dtgvcolDataColumn.Name = "FULLNAME";
                    dtgvcolDataColumn.DataPropertyName = dtgvcolDataColumn.Name;
                    dtgvcolDataColumn.HeaderText = "ÌâÑ";
                    dtgvcolDataColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dtgvcolDataColumn);
                }
                else
                {
                    dtgvcolDataColumn = new DataGridViewTextBoxColumn();
                    dtgvcolDataColumn.Name = "SID";
                    dtgvcolDataColumn.DataPropertyName = dtgvcolDataColumn.Name;
                    dtgvcolDataColumn.HeaderText = "SID";
                    dtgvcolDataColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dtgvcolDataColumn);
                    dtgvcolDataColumn.Visible = false;


                    dtgvcolDataColumn = new DataGridViewTextBoxColumn();
                    dtgvcolDataColumn.Name = "ExamSeatno";
                    dtgvcolDataColumn.DataPropertyName = dtgvcolDataColumn.Name;
                    dtgvcolDataColumn.HeaderText = "ExamSeatNo";
                    dtgvcolDataColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dtgvcolDataColumn);

                    dtgvcolDataColumn = new DataGridViewTextBoxColumn();
                    dtgvcolDataColumn.Name = "ROLLNO";
                    dtgvcolDataColumn.DataPropertyName = dtgvcolDataColumn.Name;
                    dtgvcolDataColumn.HeaderText = "RollNo";
                    dtgvcolDataColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dtgvcolDataColumn);

                    dtgvcolDataColumn = new DataGridViewTextBoxColumn();
                    dtgvcolDataColumn.Name = "FULLNAME";
                    dtgvcolDataColumn.DataPropertyName = dtgvcolDataColumn.Name;
                    dtgvcolDataColumn.HeaderText = "Name";
                    dtgvcolDataColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dtgvcolDataColumn);
                }

                int i;

                // Subject columns are added only when a standard and an exam are chosen, which is
                // why the grid built during Load has just the four fixed columns.
                if (CmbStandard.SelectedIndex > 0 && CmbExam.SelectedIndex > 0)
                {
                    SSQL = " Select  Cdesc as ExamName,Id, Cdesc + " +
                        "'(' + CONVERT(nvarchar,maxi) + ')' as maxi from markSetting as ms inner join " +
                        " mstSubject on mstSubject.Id = ms.subId  and ms.stdid=" + CommonObj.checknullint(CmbStandard.SelectedValue) + " and ms.examId ='" + CommonObj.checknullint(CmbExam.SelectedValue) + "' "+
                        " and mstSubject.LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by ms.subOrder ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    
                    // Each subject yields a visible column named by its description, with the
                    // description plus maximum as header (a row with Cdesc Maths and maxi 80 gives
                    // Maths(80)), and a hidden column whose name, data property and header are all
                    // the subject Id.
                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string bcobj = "";
                        // An empty or blank description leaves the visible column's name empty.
                        if (ds.Tables[0].Rows[i]["ExamName"] != null && CommonObj.checknullstring(ds.Tables[0].Rows[i]["ExamName"]) != "" && ds.Tables[0].Rows[i]["ExamName"].ToString().Trim().Length != 0)
                        {
                            bcobj = ds.Tables[0].Rows[i]["ExamName"].ToString();
                        }                        

                        string strHeader = CommonObj.checknullstring(ds.Tables[0].Rows[i]["maxi"].ToString());
                        dtgvcolDataColumn = new DataGridViewTextBoxColumn();
                        dtgvcolDataColumn.Name = bcobj;
                        // The student query returns no column with these names, so these cells
                        // stay unbound and are filled by FillGrid, import or Apply All.
                        dtgvcolDataColumn.DataPropertyName = dtgvcolDataColumn.Name;
                        dtgvcolDataColumn.HeaderText = strHeader;
                        dtgvcolDataColumn.ValueType = System.Type.GetType("System.String");
                        DetailGridView.Columns.Add(dtgvcolDataColumn);

                        dtgvcolDataColumn = new DataGridViewTextBoxColumn();
                        dtgvcolDataColumn.Name = ds.Tables[0].Rows[i]["Id"].ToString();
                        dtgvcolDataColumn.DataPropertyName = dtgvcolDataColumn.Name;
                        dtgvcolDataColumn.HeaderText = ds.Tables[0].Rows[i]["Id"].ToString();
                        dtgvcolDataColumn.ValueType = System.Type.GetType("System.String");
                        DetailGridView.Columns.Add(dtgvcolDataColumn);
                        dtgvcolDataColumn.Visible = false;

                    }
                }

                // Every column accepts at most five typed characters, so 100.5 fits but 100.25
                // does not. The seat number column gets the English font and all others the
                // default font, which Column_KeyPress checks before remapping keys.
                for (i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    ((DataGridViewTextBoxColumn)DetailGridView.Columns[i]).MaxInputLength = 5;
                    if (DetailGridView.Columns[i].Name.ToUpper() == "EXAMSEATNO")
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    
                    // Sorting is disabled so row positions stay fixed; the save loop and the
                    // import both address rows by position.
                    DetailGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.ColumnHeadersHeight = 30;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                // Only seat number, roll number and name are locked; SID is hidden and the subject
                // columns stay editable.
                DetailGridView.Columns["ExamSeatno"].ReadOnly = true;
                DetailGridView.Columns["ROLLNO"].ReadOnly = true;
                DetailGridView.Columns["FULLNAME"].ReadOnly = true;

                DetailGridView.Columns["ExamSeatno"].Width = 100;
                DetailGridView.Columns["ROLLNO"].Width = 75;
                DetailGridView.Columns["FULLNAME"].Width = 250;

                // The three identifying columns are frozen so they stay in view while scrolling
                // across many subjects.
                CommonObj.FreezeBand(DetailGridView.Columns["ExamSeatno"]);
                CommonObj.FreezeBand(DetailGridView.Columns["ROLLNO"]);
                CommonObj.FreezeBand(DetailGridView.Columns["FULLNAME"]);
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads the students and their stored marks into freshly built columns. It runs whenever a
        /// full standard, division and exam selection changes, and after each save.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                ArrangeDetailGrid();
                DetailGridView.DataSource = null;
                DataSet ds1 = new DataSet();

                if (CmbStandard.SelectedIndex > 0 && CmbDivision.SelectedIndex > 0 && CmbExam.SelectedIndex > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Copies the decimal and negative-mark settings for this standard and exam
                    // into global ModMain flags. Only the first returned row counts, and a blank
                    // value leaves the earlier flag unchanged, so a flag can carry over from the
                    // previously loaded exam.
                    this.SSQL = "SELECT distinct(markindecimal) as MarksinDecimal,MarkInNegative FROM MarkSetting WHERE stdId= "
                              + CommonObj.checknullint(CmbStandard.SelectedValue) + " and examId=" + CommonObj.checknullint(CmbExam.SelectedValue) + "";
                    ds1 = DbConnectObj.GetDataSet(this.SSQL);

                    if (ds1 != null && CommonObj.Checknullds(ds1))
                    {
                        if (CommonObj.checknullstring(ds1.Tables[0].Rows[0]["MarksinDecimal"].ToString()) != "")
                        {
                            ModMain.gvarMarkinDecimal = CommonObj.checknullint(ds1.Tables[0].Rows[0]["MarksinDecimal"].ToString());
                        }
                        if (CommonObj.checknullstring(ds1.Tables[0].Rows[0]["MarkInNegative"].ToString()) != "")
                        {
                            ModMain.gvarMarkinNegative = CommonObj.checknullint(ds1.Tables[0].Rows[0]["MarkInNegative"].ToString());
                        }
                    }

                    // The seat number falls back to ExSeatNo when EXAMSEATNO is null or empty.
                    // Only active students of the chosen division and cached department are
                    // listed, in the order that gVarExamOrderString gives.
                    this.SSQL = "SELECT SID, (CASE isnull(EXAMSEATNO,'') WHEN '' THEN CONVERT(NVARCHAR,ExSeatNo) ELSE EXAMSEATNO END) AS ExamSeatno,ROLLNO,  "
                                            + ModMain.gVarFullNameFormatString + " AS FULLNAME  FROM STUDENT "
                                            + "WHERE divId = " + CommonObj.checknullint(CmbDivision.SelectedValue) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " "
                                            + "AND STUDENT.ACTIVE = 1 " + ModMain.gVarExamOrderString;

                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    // Binding fills SID, ExamSeatno, ROLLNO and FULLNAME by data property name;
                    // the subject cells start empty.
                    DetailGridView.DataSource = ds1.Tables[0];

                    if (DetailGridView.Rows.Count > 0)
                    {
                        int i;
                        int j;

                        // The loop starts at 4, the first subject column, and visits the hidden id
                        // columns as well. Each cell costs one query, so 40 students and 6
                        // subjects (12 columns) make 480 round trips.
                        for (i = 4; i < DetailGridView.Columns.Count; i++)
                        {
                            for (j = 0; j < DetailGridView.Rows.Count; j++)
                            {
                                // The subject is found by matching the column name against
                                // mstSubject.cDesc and taking the first match.
                                SSQL = "SELECT obtain,choice,present from markEntry  where sid = " + CommonObj.checknullint(DetailGridView.Rows[j].Cells["SID"].Value) + " and subId = " + " ( select TOP 1 ID from mstSubject where cDesc = '" + CommonObj.SetQuote(DetailGridView.Columns[i].Name) + "') and examId = " + CommonObj.checknullint(CmbExam.SelectedValue) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                ds = DbConnectObj.GetDataSet(SSQL); //Getting non Null Data

                                if (ds != null && CommonObj.Checknullds(ds)) //Check For Dataset Contain row or not .. for null safe
                                {
                                    DetailGridView.Rows[j].Cells[i].Value = ds.Tables[0].Rows[0]["obtain"].ToString();

                                    // Red marks an absent student and blue a subject not chosen;
                                    // blue is applied second, so it wins when both are zero.
                                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["present"].ToString()) == 0)
                                    {
                                        DetailGridView.Rows[j].Cells[i].Style.BackColor = System.Drawing.Color.Red;
                                    }
                                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["choice"].ToString()) == 0)
                                    {
                                        DetailGridView.Rows[j].Cells[i].Style.BackColor = System.Drawing.Color.Blue;
                                    }
                                }
                            }
                        }
                    }

                    // The cursor is reset here and in the catch, because the wait cursor was set
                    // only inside the selection check.
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Because a DataError handler is attached, the grid does not show its own error dialog
        /// when a cell value cannot be converted or committed; this empty handler silently drops
        /// such errors.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Checks a changed subject mark against its markEntry row before the grid accepts it;
        /// setting e.Cancel keeps the user in the cell.
        /// </summary>
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // EventMng_ExitForm sets blnExit before closing, so validation raised while the
                // form shuts down neither prompts nor cancels.
                if (blnExit)
                    return;

                // Columns 0 to 3 are the student fields and need no check.
                if (e.ColumnIndex <= 3)
                    return;

                // The edited text is compared with the committed value; when nothing has changed
                // no query runs, so merely leaving a cell stays cheap.
                string strCurrentCellValue = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();
                string strDBData = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

                if (strCurrentCellValue == strDBData)
                    return;

                //Getting Max Marks And Compare it
                SSQL = "SELECT PRESENT, maxiMark, CHOICE,OBTAIN FROM markEntry  where sid = " + CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells["SID"].Value) + " and subId = " + " ( select TOP 1 ID from mstSubject where cDesc = '" + CommonObj.SetQuote(DetailGridView.Columns[e.ColumnIndex].Name) + "') and examId = " + CommonObj.checknullBigint(CmbExam.SelectedValue) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);

                if (ds != null && CommonObj.Checknullds(ds)) //Check For Dataset Contain row or not .. for null safe
                {
                    // The three checks run in turn and each can show its own message. For example,
                    // an absent student typed 90 against a maximum of 80 gets both the absent and
                    // the maximum message, and the text box keeps whatever the last failing check
                    // wrote.
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["PRESENT"].ToString()) == 0 && CommonObj.checknullint(strCurrentCellValue) > 0)
                    {
                        MessageBox.Show("Student is Absent !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (DetailGridView.EditingControl != null)
                            DetailGridView.EditingControl.Text = "0";
                        e.Cancel = true;
                    }
                    // Example: with maxiMark 80, typing 85 brings back the previous stored value,
                    // while 80 passes because only strictly greater values fail.
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["maxiMark"].ToString()) < CommonObj.checknullint(strCurrentCellValue))
                    {
                        MessageBox.Show("More Then Maximum Not Allowed !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (DetailGridView.EditingControl != null)
                            DetailGridView.EditingControl.Text = strDBData;
                        e.Cancel = true;
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["choice"].ToString()) == 0 && CommonObj.checknullint(strCurrentCellValue) > 0)
                    {
                        MessageBox.Show("Choice is not made !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (DetailGridView.EditingControl != null)
                            DetailGridView.EditingControl.Text = "0";
                        e.Cancel = true;
                    }
                }
                else
                {
                    // With no markEntry row the grid edit itself is not cancelled; instead the
                    // text is set to 0 and the event manager's cancel flags are raised.
                    MessageBox.Show("Generate Mark Entry !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (DetailGridView.EditingControl != null)
                        DetailGridView.EditingControl.Text = "0";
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
        /// Blocks editing of any cell while the exam is locked for this standard; the same lock
        /// check also guards saving in EventMng_Validate.
        /// </summary>
        private void DetailGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 1))
                {
                    MessageBox.Show("Can Not Edit !! Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// The grid reuses one editing text box for many cells, so the handlers are removed before
        /// being added again; otherwise each new edit would attach another copy and filter or remap
        /// every key several times.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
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
        /// Filters keys typed into a grid cell. In language 2, keys in default-font columns are
        /// first passed through sulekhKeyBoard; then only digits, backspace (8) and the point are
        /// kept, plus the minus sign when gvarMarkinNegative is 1. A point is accepted even when
        /// decimals are off, and the save loop rounds such values.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {                
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
                if (ModMain.gvarMarkinNegative == 1)
                {
                    if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && (e.KeyChar != '.' && e.KeyChar != '-'))
                    e.Handled = true;
                }
                else
                {
                    if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
                        e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// In language 2, records in CommonFunctionWin.NumPadBool whether the key came from the
        /// keypad digits or its operator keys. This is skipped when the active control's Tag is 3,
        /// the tag the designer gives the import, export, browse and On Enter controls.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyValue >= (int)Keys.NumPad0 && e.KeyValue <= (int)Keys.NumPad9) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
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
        /// Carries out the Move Right choice for Enter pressed on the grid itself; with Move Down
        /// the grid's own Enter handling is left alone, and CellEndEdit covers Enter that ends an
        /// edit.
        /// </summary>
        private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (rbMoveRight.Checked)
                    {
                        // ColumnCount - 2 is the last visible subject column, because the final
                        // column is that subject's hidden id; reaching it clears notlastColumn so
                        // the wrap branch below runs.
                        if (DetailGridView.ColumnCount - 2 == DetailGridView.CurrentCell.ColumnIndex)
                        {
                            notlastColumn = false;
                        }
                        // SendKeys only queues the keys, so they act after the grid's own Enter
                        // move. On the last row there is no move down, so Right alone steps
                        // across.
                        if (e.KeyCode == Keys.Enter && DetailGridView.RowCount - 1 == DetailGridView.CurrentCell.RowIndex)
                        {
                            SendKeys.Send("{right}");
                        }
                        else if (e.KeyCode == Keys.Enter && notlastColumn)
                        {
                            // On other rows, Up undoes the grid's move down and Right steps to the
                            // next column of the same row.
                            SendKeys.Send("{up}");
                            SendKeys.Send("{right}");
                        }
                        else if (e.KeyCode == Keys.Enter)
                        {
                            notlastColumn = true;
                            // Deferred with BeginInvoke so it runs after the grid has finished
                            // handling Enter; it then jumps to column 4, the first subject, of
                            // whichever row is current at that moment.
                            this.BeginInvoke(new MethodInvoker(delegate
                            {
                                DetailGridView.CurrentCell = DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[4];
                            }));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Gives the same navigation when Enter ends an edit. At the last visible subject column it
        /// forces notlastColumn to false and reuses the KeyDown handler with a made-up Enter, which
        /// sends Right on the last row and otherwise wraps to the first subject column.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (rbMoveRight.Checked)
                {
                    if (DetailGridView.ColumnCount - 2 == e.ColumnIndex)
                    {
                        KeyEventArgs keyeventargsobj = new KeyEventArgs(Keys.Enter);
                        notlastColumn = false;
                        DetailGridView_KeyDown(DetailGridView, keyeventargsobj);
                    }
                    else if (DetailGridView.RowCount - 1 == e.RowIndex)
                    {
                        // On the last row only Right is sent; on other rows Up and Right are sent,
                        // to undo the move down that Enter causes after an edit.
                        SendKeys.Send("{right}");
                    }
                    else
                    {
                        SendKeys.Send("{up}");
                        SendKeys.Send("{right}");
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// True until Enter reaches the last visible subject column; the wrap branch in
        /// DetailGridView_KeyDown sets it back to true.
        /// </summary>
        bool notlastColumn = true;
        /// <summary>
        /// Changing the On Enter option hands focus back to the grid, so the next Enter key reaches
        /// it.
        /// </summary>
        private void rbMoveRight_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DetailGridView.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void rbMoveDown_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DetailGridView.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Save handler called through the event manager. Every path, including the user answering
        /// No, ends with all three event manager flags set, except the exam-lock path, which sets
        /// only Skip.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // While the global year-change flag is set, nothing can be saved.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbStandard.Focus();
                    return;
                }
                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbDivision.Focus();
                    return;
                }
                if (CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbExam.Focus();
                    return;
                }

                // A locked exam stops the save here, just as it stops edits in
                // DetailGridView_CellBeginEdit.
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 1))
                {
                    MessageBox.Show("Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Skip = true;
                    return;
                }

                if (MessageBox.Show("Do You Want To Save ExamWise Multi Mark Entry ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Commits the cell still being edited so its typed value is in the grid
                        // before the loop reads it; a failure here is ignored and the save
                        // continues with the committed values.
                        DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit); //to Save Current row In Edit Mode..
                    }
                    catch
                    {
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    if (DetailGridView.Rows.Count > 0)
                    {
                        int i;
                        int j;
                        // Uses the same column range as FillGrid: from 4 on, hidden id columns
                        // included, with one UPDATE per cell.
                        for (i = 4; i < DetailGridView.Columns.Count; i++)
                        {
                            for (j = 0; j < DetailGridView.Rows.Count; j++)
                            {                               
                                double amount = 0;
                                // When marks in decimal is 1 the value is stored as it is;
                                // otherwise it goes through RoundingNumber with 0 places, so a
                                // cell holding 45.5 is saved as a whole number.
                                if (ModMain.gvarMarkinDecimal == 1)
                                {
                                    amount = CommonObj.checknullDecimal(DetailGridView.Rows[j].Cells[i].Value);
                                }
                                else
                                {
                                    amount = CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[j].Cells[i].Value), 0);
                                }
                                    
                                // Only existing markEntry rows are updated; a student and subject
                                // without a row change nothing.
                                SSQL = "Update markEntry set obtain  = " + amount + " where sid = " + CommonObj.checknullint(DetailGridView.Rows[j].Cells["SID"].Value) + " and subId = " + " ( select TOP 1 ID from mstSubject where cDesc = '" + CommonObj.SetQuote(DetailGridView.Columns[i].Name) + "') and examId = " + CommonObj.checknullint(CmbExam.SelectedValue) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                // GetDataSet is used here only to run the UPDATE, and its result
                                // is discarded.
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("ExamWise Multi Mark Entry Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reloading afterwards shows the stored values and colors again, including any
                    // rounding applied above.
                    FillGrid();
                }
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;
            }
        }

        /// <summary>
        /// Print handler called through the event manager. After the same selection checks, it
        /// refreshes student order ids and opens the multi-subject checklist report for the chosen
        /// division and exam.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbStandard.Focus();
                    return;
                }
                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbDivision.Focus();
                    return;
                }
                if (CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbExam.Focus();
                    return;
                }

                CrystalReportForm objReport = new CrystalReportForm();
                string myFormula = "";
                string strOrderBy = "";
                string RptFileName = "";

                // The clause passed to UpdateStudentOrderId covers department, standard and
                // division and ends with the same exam order string that FillGrid's student query
                // uses.
                string stdWhereCond = " where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                if (CmbStandard.SelectedIndex > 0)
                    stdWhereCond = stdWhereCond + " and stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue);
                if (CmbDivision.SelectedIndex > 0)
                    stdWhereCond = stdWhereCond + " and divId = " + CommonObj.checknullint(CmbDivision.SelectedValue);
                stdWhereCond = stdWhereCond + ModMain.gVarExamOrderString;
                modPublic.UpdateStudentOrderId(stdWhereCond);

                // The report file sits under the report path, then Report plus the version, then a
                // folder named by the upper-cased cached language, so each language has its own
                // report file.
                RptFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Exam_ChecklistMultiSubject.rpt";

                // Starting with 1=1 lets every later condition be appended with and. The formula
                // filters on active students, department, division and exam; the standard follows
                // from the division.
                myFormula = "1=1";
                myFormula = myFormula + " and {STUDENT.ACTIVE} = 1 "; 
                myFormula = myFormula + " and {markEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                myFormula = myFormula + " and {student.divId} = " + CommonObj.checknullint(CmbDivision.SelectedValue) + " ";
                myFormula = myFormula + " and {markEntry.examId} = " + CommonObj.checknullint(CmbExam.SelectedValue) + " ";
                objReport = new CrystalReportForm();

                // The exam group value gVarExamGr is passed as the single named parameter Examgr.
                objReport.GenerateRep(RptFileName, myFormula, null, 0, null, new string[] { "Examgr" }, new string[] { ModMain.gVarExamGr.ToString() }, false, false, "");
                objReport.Show();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Set only by EventMng_ExitForm, just before Close, so that DetailGridView_CellValidating
        /// returns early while the form shuts down.
        /// </summary>
        bool blnExit = false;
        public void EventMng_ExitForm()
        {
            blnExit = true;
            this.Close();
        }

        /// <summary>
        /// Exports the grid as it is shown, under a name built from the exam and division. The name
        /// is MarkEntry_ plus the third column of the MstExam row, then _ plus the division code,
        /// so an exam value Term1 and division code 5A give MarkEntry_Term1_5A.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                String strFileName = "";

                // The standard is not checked separately, since divisions are loaded only after a
                // standard is chosen.
                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select CmbDivision !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbDivision.Focus();
                    return;
                }
                if (CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbExam.Focus();
                    return;
                }

                SSQL = "Select * From MstExam where Id= " + CommonObj.checknullint(CmbExam.SelectedValue);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null && CommonObj.Checknullds(ds))
                {
                    // Each part is added only when its row exists, so a missing exam or division
                    // row gives a shorter name.
                    strFileName = strFileName + "MarkEntry_" + CommonObj.checknullstring(ds.Tables[0].Rows[0][2].ToString());
                }

                SSQL = "Select divCode From Division where DivId= " + CommonObj.checknullint(CmbDivision.SelectedValue);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null && CommonObj.Checknullds(ds))
                {
                    strFileName = strFileName + "_" + CommonObj.checknullstring(ds.Tables[0].Rows[0][0].ToString());
                }

                ModMainObj.ExcelExport(DetailGridView, strFileName, true, true,"");
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Clearing the label first means a cancelled dialog leaves no path, which
            // BtnImport_Click then rejects; the label is the only place the chosen path is kept.
            lblBrowseFilePath.Text = "";
            OpenFileDialog openfiledialogObj = new OpenFileDialog();
            openfiledialogObj.Filter = "Excel 1997-2003 (*.xls)|*.xls|Excels 2007-2010 (*.xlsx)|*.xlsx";
            openfiledialogObj.DefaultExt = "xls";
            openfiledialogObj.Title = "Select File";
            if (openfiledialogObj.ShowDialog() == DialogResult.OK)
            {
                String strFileName = openfiledialogObj.FileName;

                try
                {
                    // Display the File Path which user selected
                    lblBrowseFilePath.Text = strFileName.ToString();
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                }

            }
        }

        /// <summary>
        /// Reads marks from a chosen spreadsheet into the grid cells only; nothing reaches the
        /// database until the user saves through EventMng_Validate.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblBrowseFilePath.Text == "")
                {
                    MessageBox.Show("Please First Browse File to then Import !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btnBrowse.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                String strFileName="";
                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select CmbDivision !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbDivision.Focus();
                    return;
                }
                if (CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbExam.Focus();
                    return;
                }

                // The name is built exactly as in btnExportExcel_Click and is handed to
                // ExcelImport together with the path.
                SSQL = "Select * From MstExam where Id= " + CommonObj.checknullint(CmbExam.SelectedValue);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null && CommonObj.Checknullds(ds))
                {
                    strFileName = strFileName + "MarkEntry_" + CommonObj.checknullstring(ds.Tables[0].Rows[0][2].ToString());
                }

                SSQL = "Select divCode From Division where DivId= " + CommonObj.checknullint(CmbDivision.SelectedValue);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null && CommonObj.Checknullds(ds))
                {
                    strFileName = strFileName + "_" + CommonObj.checknullstring(ds.Tables[0].Rows[0][0].ToString());
                }

                DataTable dtImport = ModMainObj.ExcelImport(lblBrowseFilePath.Text,"xls", strFileName,true);

                if (dtImport != null && dtImport.Rows.Count > 0)
                {
                    // Rows map by position: spreadsheet row i fills grid row i, so the file must
                    // keep the grid's student order.
                    for (int i = 0; i < dtImport.Rows.Count; i++)
                    {
                        for (int j = 3; j < dtImport.Columns.Count; j++)
                        {
                            // Each subject takes two grid columns, so spreadsheet column j from 3
                            // on maps to grid column 2j-2: j=3 gives 4, j=4 gives 6 and j=5 gives
                            // 8. Spreadsheet columns 0 to 2 are skipped.
                            int k = j + (j - 2);

                            DetailGridView.Rows[i].Cells[k].Value = dtImport.Rows[i][j].ToString();
                            // Column k+1 is the hidden id column, whose data property name is the
                            // subject Id, so this lookup needs no description match; Cells[0] is
                            // SID.
                            SSQL = "SELECT PRESENT, maxiMark, CHOICE,OBTAIN FROM markEntry  where markEntry.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and markEntry.sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value) + " and markEntry.examId = " + CommonObj.checknullint(CmbExam.SelectedValue) + " and markEntry.subId = "+CommonObj.checknullint(DetailGridView.Columns[k+1].DataPropertyName);
                            // This local ds hides the shared field for the rest of the loop body.
                            DataSet ds = new DataSet();
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds))
                            {
                                // An imported mark above maxiMark is replaced by 0, as with 95
                                // against a maximum of 80. Absence and choice are not checked
                                // here, unlike in cell validation.
                                if (CommonObj.checknullint(ds.Tables[0].Rows[0]["maxiMark"]) < CommonObj.checknullint(dtImport.Rows[i][j].ToString()))
                                {
                                    DetailGridView.Rows[i].Cells[k].Value = 0;
                                }
                            }
                        }
                    }
                }

                Cursor.Current = Cursors.Default;
                MessageBox.Show("ExamWiseMultiMarkEntry Imported Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (System.Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // An exception whose text contains this phrase gets a message asking the user to
                // close the file; any other exception is logged.
                if (ex.ToString().Contains("It is already opened "))
                {
                    MessageBox.Show("File is already Open! Please close First !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                }
            }
        }

        /// <summary>
        /// Writes one whole-number mark into every subject cell of every row, after a confirmation
        /// that defaults to No; the change lasts in the grid only until the next save or reload.
        /// </summary>
        private void btnApplyall_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult dlgRes = MessageBox.Show("Are You Sure to Apply the Marks to All Subject ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlgRes == DialogResult.Yes)
                {
                    if (txtapplyall.Text == string.Empty)
                        return;

                    if (DetailGridView.Rows.Count > 0)
                    {
                        int j;
                        for (int i = 0; i < DetailGridView.Rows.Count; i++)
                        {
                            // The loop runs from 4 to the end, so the hidden id columns receive
                            // the value too; import reads subject ids from data property names,
                            // not from these cells.
                            for (j = 4; j < DetailGridView.Columns.Count; j++)
                            {
                                // Example: text 35 puts 35 in every cell, without the maximum,
                                // absence or choice checks that cell validation applies.
                                DetailGridView.Rows[i].Cells[j].Value = CommonObj.checknullint(txtapplyall.Text);
                            }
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
        /// Only digits and backspace get through, so Apply All cannot carry decimals or negatives;
        /// a rejected key also raises the event manager's Cancel flag.
        /// </summary>
        private void txtapplyall_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    int number;
                    if (!int.TryParse(e.KeyChar.ToString(), out number))
                    {
                        clsEventManager.Cancel = true;
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }
        //new inline grid end
    }
}
