/*
 * Provides a screen for entering one subject's marks across the exams merged under a main exam,
 * for every active student of a chosen standard and division. Choosing a standard loads divisions
 * and exams. Choosing an exam loads subjects and the decimal and negative mark flags. A subject or
 * division change rebuilds the grid: four fixed student columns, then one visible mark column and
 * one hidden exam-id column per merged exam. Edits are checked against markEntry rows, and the
 * save hook writes each mark back with one update per student and exam; the grid can also be
 * exported, imported or printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
namespace VidyalayaWin
{
    /// <summary>
    /// Implements the validate, print and exit hooks through the three EventMng_ interfaces. Every
    /// query here is built by joining combo SelectedValue and cached ids into SQL text and run
    /// through DbConnectObj.GetDataSet, the updates included.
    /// </summary>
    public class ExamGroupWiseMarkEntry : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {

        /// <summary>
        /// Per-form event manager. Load sets its menu name and clears IsDirty, while the static
        /// Cancel, Handled and Skip flags are set on clsEventManager itself after each save
        /// attempt.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        #region " Error Handling Stuff "

            string sErrorText = string.Empty;
            string sErrorTextGuj = string.Empty;

            #endregion

            #region " My Stuff "

            public string mvarMenuName = string.Empty;

            #endregion

            /// <summary>
            /// Scratch SQL text shared by every method. Each method overwrites it before running a
            /// query, so after a call it holds only the last statement built.
            /// </summary>
            string SSQL = string.Empty;
            string SQuery = string.Empty;

            /// <summary>
            /// Shared result set reused by most queries. FillGrid declares its own local ds, so
            /// filling the grid leaves this field alone.
            /// </summary>
            DataSet ds = new DataSet();
            List<clsDataManager> DCObj = new List<clsDataManager>();

            DbConnect DbConnectObj = new DbConnect();
            MDIMain MDIMainObj = new MDIMain();
            ModMain ModMainObj = new ModMain();
            Common CommonObj = new Common();
            AuditHelper AuditHelperObj = new AuditHelper();

        DataSet DsFordyncmiccolumn = new DataSet();
        private Panel DetailPanel;
        private DataGridView DetailGridView;
        private Panel HeadingPanel;
        private Label SubjectLabel;
        private Label ExamLabel;
        private ComboBox CmbSubject;
        private ComboBox CmbExam;
        private Label DivisionLabel;
        private Label StandardLabel;
        private ComboBox CmbDivision;
        private ComboBox CmbStandard;
        private Label lblMaxMark;
        private Button BtnImport;
        private Button btnBrowse;
        private Button btnExportExcel;
        private GroupBox grpOnEnter;
        private RadioButton rbMoveDown;
        private RadioButton rbMoveRight;
        private Label lblBrowseFilePath;

        private System.ComponentModel.IContainer components = null;

        #region " My Routine "

        /// <summary>
        /// Move-right navigation flag. CellEndEdit clears it when an edit ends in the last column,
        /// and DetailGridView_KeyDown then wraps to the row's first cell and sets it back to true.
        /// </summary>
        private bool notlastColumn = true;

        /// <summary>
        /// Set by EventMng_ExitForm just before Close, so that CellValidating returns at once and
        /// cannot cancel the focus change while the form closes.
        /// </summary>
        bool blnExit = false;
        #endregion

        #region    " Form Controls "

        public ExamGroupWiseMarkEntry()
        {
            // Only builds the designer controls; the combos and grid columns are filled later by
            // the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It marks the form blank and not dirty, disables printing,
        /// fills the standard combo, builds the base grid columns, swaps the captions for language
        /// 2, then applies the edit lock and the colour scheme.
        /// </summary>
        private void ExamGroupWiseMarkEntry_Load(object sender, EventArgs e)
        {
            try
            {
                
                EventMng.mvarMenuName = "mnuExam_ExamGroupWiseMarkEntry";
                
                // Blank mode is reported to the toolbar first; Activated switches it to edit mode
                // each time the form gains focus.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
               
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
              
                EventMng.IsDirty = false;
                
                clsEventManager.IsPrintEnable = false;
                
                FillCombo();
                
                ArrangeDetailGrid();
                
                SetLabelCaption();
                
                CommonObj.UpdateFormEditLock(this, true);
                
                // Key preview stays off during setup and is switched on in Activated.
                KeyPreview = false;
               
               CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Runs on every activation, not only the first, so the layout and toolbar state are
        /// reapplied each time the user returns to this form.
        /// </summary>
        private void ExamGroupWiseMarkEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // After centring, the panels are placed at a fixed 25 pixel offset, and the
                // heading panel is 75 pixels narrower than the form: a form 1000 wide gives a
                // panel 925 wide.
                HeadingPanel.Width = this.Width - 75;
                HeadingPanel.Left = 25;
                HeadingPanel.Top = 25;
                
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // The detail panel sits directly under the heading panel and takes the rest of the
                // height less 90 pixels: a 600 high form with a 104 high heading gives 406.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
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
        #endregion

        #region "Other Functions"

        /// <summary>
        /// Replaces the four selection captions with fixed literals when the cached language id is
        /// "2"; any other language keeps the designer captions.
        /// </summary>
        private void SetLabelCaption()
        {

            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                SubjectLabel.Text = "ãÕØÒ";
                ExamLabel.Text = "ÍÓäÜâ";
                DivisionLabel.Text = "Õ½ô";

            }
        }

        /// <summary>
        /// Fills the standard combo with the cached department's standards in stdOrder. The ids are
        /// converted to nvarchar(10), so the combo values are strings.
        /// </summary>
        private void FillCombo()
        {
                try
                {

                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);
              
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);

            }
                catch (Exception e)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e, true);
            }
        }

        /// <summary>
        /// A new standard invalidates everything that depends on it, so division, exam and the grid
        /// are cleared first. The lists are reloaded only for a real selection; index 0 is treated
        /// as the empty entry.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CmbDivision.DataSource = null;
                CmbExam.DataSource = null;
                DetailGridView.DataSource = null;
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + CmbStandard.SelectedValue + " order by divOrder";
                    
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", true);
                    
                    // Offers only exams that have at least one markSetting row for this standard,
                    // filtered to the cached language and sorted by the exam's OrderIndex.
                    SSQL = " Select distinct Convert(nvarchar(10),mstExam.Id) AS id,mstExam.Cdesc as cDesc,mstExam.OrderIndex from markSetting,mstExam where markSetting.stdId =" + CmbStandard.SelectedValue + "and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + "and id in (select Distinct Examid from MarkSetting  where stdId=" + CmbStandard.SelectedValue + ") ORDER BY mstExam.OrderIndex";
                    
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbExam, SSQL, "Id", "cDesc", "", 0, "", true);

                    // Subject depends on exam, so its list stays empty until an exam is chosen.
                    CmbSubject.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Loads the subjects set up in markSetting for the chosen standard and exam, each shown
        /// with its maximum: a subject Maths with maxi 100 appears as Maths(100). It then reads the
        /// decimal and negative mark flags.
        /// </summary>
        private void CmbExam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CmbSubject.DataSource = null;
                if (CmbStandard.SelectedIndex > 0 && CmbExam.SelectedIndex > 0)
                {
                    SSQL = "  Select  Cdesc + '(' + CONVERT(nvarchar,maxi) + ')' as cDesc,Id from markSetting , mstSubject  where markSetting.subId = mstSubject.Id " +
                        "  and markSetting.stdId = " + CmbStandard.SelectedValue + " and markSetting.examId = " + CmbExam.SelectedValue + " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by markSetting.subOrder ";

                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbSubject, SSQL, "Id", "cDesc", "", 0, "", true);

                    // The flags come from the first row of a DISTINCT query. If settings differ
                    // between subjects of the same exam, only that one row's values are used.
                    SSQL = "SELECT distinct(markindecimal) as MarksinDecimal,MarkInNegative FROM MarkSetting WHERE stdId= " + CmbStandard.SelectedValue + " and examId=" + CmbExam.SelectedValue + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if ((ds != null) && (CommonObj.Checknullds(ds)))
                    {
                        // An empty value leaves the earlier global flag in place rather than
                        // resetting it. The flags are static on ModMain, so they outlive this
                        // form.
                        if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["MarksinDecimal"].ToString()) != "")
                        {
                            ModMain.gvarMarkinDecimal = CommonObj.checknullint(ds.Tables[0].Rows[0]["MarksinDecimal"].ToString());
                        }
                        if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["MarkInNegative"].ToString()) != "")
                        {
                            ModMain.gvarMarkinNegative = CommonObj.checknullint(ds.Tables[0].Rows[0]["MarkInNegative"].ToString());
                        }
                    }

                    lblMaxMark.Text = "";


                }



            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Subject and division are the last two selections. Either change rebuilds the grid, which
        /// shows nothing beyond the base columns until all four combos hold a real selection.
        /// </summary>
        private void CmbSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Rebuilds the grid columns from scratch on each call. The layout is: hidden SID at index
        /// 0; seat number, roll number and name at 1 to 3; then, per merged exam, a visible mark
        /// column followed by a hidden column named by the exam Id. FillGrid, CellValidating, the
        /// save hook and the import all rely on this layout and read the exam Id from the column
        /// just right of a mark column.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn newColumn = new DataGridViewTextBoxColumn();
                // Auto generation is off, so only the columns added here appear when the student
                // table is bound.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                // The two branches differ only in header text. Column names must stay the same
                // because later code finds columns by name.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    newColumn = new DataGridViewTextBoxColumn();

                    newColumn.Name = "SID";
                    newColumn.DataPropertyName = newColumn.Name;
                    newColumn.HeaderText = "SID";
                    newColumn.ValueType = Type.GetType("System.Int32");

                    DetailGridView.Columns.Add(newColumn);

                    // SID is hidden after being added but stays bound, so every row carries the
                    // student id used in the markEntry queries.
                    newColumn.Visible = false;

                    newColumn = new DataGridViewTextBoxColumn();

                    newColumn.Name = "ExamSeatno";
                    newColumn.DataPropertyName = newColumn.Name;
                    newColumn.HeaderText = "Áä.áâÓ ÌïÏÓ";
                    newColumn.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(newColumn);

                    newColumn = new DataGridViewTextBoxColumn();

                    newColumn.Name = "ROLLNO";
                    newColumn.DataPropertyName = newColumn.Name;
                    newColumn.HeaderText = "ÚâÁÓä Ìï.";
                    newColumn.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(newColumn);

                    newColumn = new DataGridViewTextBoxColumn();

                    newColumn.Name = "FULLNAME";
                    newColumn.DataPropertyName = newColumn.Name;
                    newColumn.HeaderText = "ÌâÑ";
                    newColumn.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(newColumn);
                }
                else
                {
                    newColumn = new DataGridViewTextBoxColumn();

                    newColumn.Name = "SID";
                    newColumn.DataPropertyName = newColumn.Name;
                    newColumn.HeaderText = "SID";
                    newColumn.ValueType = Type.GetType("System.Int32");

                    DetailGridView.Columns.Add(newColumn);

                    newColumn.Visible = false;

                    newColumn = new DataGridViewTextBoxColumn();

                    newColumn.Name = "ExamSeatno";
                    newColumn.DataPropertyName = newColumn.Name;
                    newColumn.HeaderText = "GrNo";
                    newColumn.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(newColumn);

                    newColumn = new DataGridViewTextBoxColumn();

                    newColumn.Name = "ROLLNO";
                    newColumn.DataPropertyName = newColumn.Name;
                    newColumn.HeaderText = "RollNO";
                    newColumn.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(newColumn);


                    newColumn = new DataGridViewTextBoxColumn();

                    newColumn.Name = "FULLNAME";
                    newColumn.DataPropertyName = newColumn.Name;
                    newColumn.HeaderText = "Name";
                    newColumn.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(newColumn);
                }

                // Merged exam columns are added only once standard, exam and subject are set;
                // otherwise the grid keeps just the four student columns.
                if ((CmbStandard.SelectedIndex > 0) && (CmbExam.SelectedIndex > 0) && (CmbSubject.SelectedIndex > 0))
                {
                    // Lists the follow exams merged under the selected main exam that have mark
                    // settings for this subject and standard, each labelled with its maximum: exam
                    // Unit1 with maxi 25 gives the header Unit1(25).
                    SSQL = " select ME.Id,ME.cDesc + '(' + CONVERT(nvarchar,maxi) + ')' As cDesc from ExamMerge EM " +
                                            "Inner join mstExam ME ON ME.Id=EM.followExamId " +
                                            "  INNER JOIN MarkSetting ES ON ES.EXAMID = ME.ID " +
                                            "AND ES.STDID = EM.STDID " +
                                            "AND ES.SUBID  = " + CmbSubject.SelectedValue + "  where MainExamId = " + CmbExam.SelectedValue + "  and ES.stdid = " + CmbStandard.SelectedValue;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                    {
                        string sExamName = CommonObj.checknullstring(ds.Tables[0].Rows[ii]["cDesc"].ToString());
                        newColumn = new DataGridViewTextBoxColumn();

                        // The visible column is named by its label text, so its DataPropertyName
                        // matches no column of the student query and FillGrid fills its cells by
                        // hand.
                        newColumn.Name = sExamName;
                        newColumn.DataPropertyName = newColumn.Name;
                        newColumn.HeaderText = sExamName;
                        newColumn.ValueType = Type.GetType("System.String");

                        DetailGridView.Columns.Add(newColumn);

                        newColumn = new DataGridViewTextBoxColumn();

                        // The hidden partner column carries the exam Id as its Name. The code only
                        // ever reads that Name, never the column's cells.
                        newColumn.Name = ds.Tables[0].Rows[ii]["Id"].ToString();
                        newColumn.DataPropertyName = newColumn.Name;
                        newColumn.HeaderText = ds.Tables[0].Rows[ii]["Id"].ToString();
                        newColumn.ValueType = Type.GetType("System.String");

                        DetailGridView.Columns.Add(newColumn);
                        newColumn.Visible = false;
                    }
                }
                // Every column, hidden ones included, takes at most five typed characters, enough
                // for a mark such as 100.5. Each gets the default body and header fonts, and
                // Column_KeyPress compares the body font name to decide on key translation.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    ((DataGridViewTextBoxColumn)DetailGridView.Columns[i]).MaxInputLength = 5;
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;

                // The student columns are read-only, so only mark columns take input. Widths are
                // integer percentages of the grid width: an 895 pixel grid gives 161 for seat and
                // roll and 393 for name.
                DetailGridView.Columns["ExamSeatno"].ReadOnly = true;
                DetailGridView.Columns["ROLLNO"].ReadOnly = true;
                DetailGridView.Columns["FULLNAME"].ReadOnly = true;
                DetailGridView.Columns["ExamSeatno"].Width = DetailGridView.Width * 18 / 100;
                DetailGridView.Columns["ROLLNO"].Width = DetailGridView.Width * 18 / 100;
                DetailGridView.Columns["FULLNAME"].Width = DetailGridView.Width * 44 / 100;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Rebuilds the columns, binds the division's active students, then fills each mark cell
        /// from markEntry with one query per student and exam. Nothing is bound unless all four
        /// combos hold a real selection.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataSet ds = new DataSet();
                // Moves focus to the exam combo before the grid is rebuilt, taking it away from
                // any grid cell.
                CmbExam.Focus();
                ArrangeDetailGrid();

                DetailGridView.DataSource = null;

                if ((CmbStandard.SelectedIndex > 0) && (CmbDivision.SelectedIndex > 0) && (CmbSubject.SelectedIndex > 0) && (CmbExam.SelectedIndex > 0))
                {

                    Cursor.Current = Cursors.WaitCursor;

                    // Repeats the flag lookup done on exam selection, because this path also runs
                    // from division and subject changes. Convert.ToInt32 throws on non-numeric
                    // text, which ends in the catch.
                    SSQL = "SELECT distinct(markindecimal) as MarksinDecimal,MarkInNegative FROM MarkSetting WHERE stdId= " + CmbStandard.SelectedValue + " and examId=" + CmbExam.SelectedValue + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if ((ds != null) && (CommonObj.Checknullds(ds)))
                    {
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["MarksinDecimal"].ToString()))
                        {
                            ModMain.gvarMarkinDecimal = Convert.ToInt32(ds.Tables[0].Rows[0]["MarksinDecimal"].ToString());
                        }
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["MarkInNegative"].ToString()))
                        {
                            ModMain.gvarMarkinNegative = Convert.ToInt32(ds.Tables[0].Rows[0]["MarkInNegative"].ToString());
                        }
                    }


                    // The full name is surname, name and father joined by single spaces.
                    // ModMain.gVarExamOrderString is appended unchanged after the WHERE clause.
                    SSQL = "SELECT SID, exSeatNo as ExamSeatno,ROLLNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER AS FULLNAME "+
                                " FROM STUDENT WHERE divId = " + CmbDivision.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND STUDENT.ACTIVE = 1 " +
                                ModMain.gVarExamOrderString;

                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.DataSource = ds.Tables[0];

                    if (DetailGridView.Rows.Count > 0)
                    {
                        // The loop steps through mark columns with an extra increment inside it.
                        // With six columns (one merged exam), i goes from 3 to 4, fills column 4
                        // using the exam Id from column 5, and the next test, 5 < 5, ends the
                        // loop. With eight columns it visits 4 and 6, so every even index from 4
                        // is reached.
                        for (int i = 3; i < DetailGridView.Columns.Count-1; i++)
                        {
                            i++;
                            for (int j = 0; j < DetailGridView.Rows.Count; j++)
                            {
                                // Looks up the stored mark for this student, subject, exam and
                                // department; when no row exists, the cell stays empty.
                                SSQL = "SELECT obtain,choice,present from markEntry  where sid = " + DetailGridView.Rows[j].Cells["SID"].Value + " and subId = " + CmbSubject.SelectedValue + " and examId =  " + DetailGridView.Columns[i+1].Name +
                                        " and deptId = " + AppGlobel.Cache["DeptId"].ToString();

                                ds = DbConnectObj.GetDataSet(SSQL);
                                if ((ds != null) && (CommonObj.Checknullds(ds)))
                                {
                                    DetailGridView.Rows[j].Cells[i].Value = ds.Tables[0].Rows[0]["obtain"].ToString();
                                    // Absent rows are shown red and rows with choice 0 blue; when
                                    // both hold, blue wins because it is applied second.
                                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["present"].ToString()) == 0)
                                    {
                                        DetailGridView.Rows[j].Cells[i].Style.BackColor = Color.Red;
                                    }
                                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["choice"].ToString()) == 0)
                                    {
                                        DetailGridView.Rows[j].Cells[i].Style.BackColor = Color.Blue;
                                    }
                                }
                            }
                        }
                    }

                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // The wait cursor is reset here too, so a failed query does not leave it showing.
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion

        /// <summary>
        /// Handling DataError at all stops the grid's default error dialog, and this handler
        /// ignores every error, so conversion errors pass silently.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// The grid reuses its editing TextBox from cell to cell, so the key handlers are removed
        /// before being added again. Without the removal, each edit would attach another copy and
        /// every key would be handled several times over.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(this.Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(this.Column_KeyDown);
                TextBox txt = e.Control as TextBox;
                if (txt != null)
                {
                    txt.KeyPress += new KeyPressEventHandler(this.Column_KeyPress);
                }
                txt = e.Control as TextBox;
                if (txt != null)
                {
                    txt.KeyDown += new KeyEventHandler(this.Column_KeyDown);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// For language 2, keys typed into a column whose font is the default body font first pass
        /// through sulekhKeyBoard. Anything that is then not a control key, a digit or '.' is
        /// swallowed, so backspace still works but letters never reach the cell.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((AppGlobel.Cache["LngId"].ToString() == "2") && (DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName))
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
                if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar)) && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies for language 2 when the active control is not tagged "3", the tag carried by the
        /// browse, import, export and On Enter controls. It records in CommonFunctionWin.NumPadBool
        /// whether the key came from the keypad digits or its four operator keys.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((AppGlobel.Cache["LngId"].ToString() == "2") && (CommonObj.checknullstring(this.ActiveControl.Tag) != "3"))
                {
                    if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || (e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply))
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
        /// Checks a changed mark against its markEntry row before the grid accepts it. An absent
        /// student, or one without a choice, may only get 0, and nothing above maxiMark is allowed.
        /// Each failed check shows a message, rewrites the editor text and cancels, so the cell
        /// keeps focus.
        /// </summary>
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (blnExit == true)
                {
                    return;
                }
                // Indices 0 to 3 are the student columns; mark columns start at 4, and each one's
                // exam Id is read from the column to its right.
                if (e.ColumnIndex > 3)
                {
                    // Compares the editor text with the stored cell text, so leaving a cell
                    // unchanged costs no query.
                    string sEdited = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();

                    string sOld = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

                    if (sEdited != sOld)
                    {
                        SSQL = "SELECT PRESENT, maxiMark, CHOICE,OBTAIN FROM markEntry  where sid = " + DetailGridView.Rows[e.RowIndex].Cells["SID"].Value + " and subId = " + CmbSubject.SelectedValue + " and examId = " + DetailGridView.Columns[e.ColumnIndex + 1].Name +
                                        " and deptId = " + AppGlobel.Cache["DeptId"].ToString();

                        ds = DbConnectObj.GetDataSet(SSQL);
                        if ((ds != null) && (CommonObj.Checknullds(ds)))
                        {
                            // checknullint turns the typed text into a number for the comparisons.
                            // The checks are not exclusive, and the last failing one decides the
                            // text left in the editor: an absent student given 30 against a
                            // maximum of 25 sees two messages and ends with the old text.
                            if ((CommonObj.checknullint(ds.Tables[0].Rows[0]["PRESENT"].ToString()) == 0) && (CommonObj.checknullint(sEdited) > 0))
                            {
                                MessageBox.Show("Student is Absent !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                DetailGridView.EditingControl.Text = "0";
                                e.Cancel = true;
                            }
                            if ((CommonObj.checknullint(ds.Tables[0].Rows[0]["maxiMark"].ToString()) < CommonObj.checknullint(sEdited)))
                            {
                                MessageBox.Show("More Then Maximum Not Allowed !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                DetailGridView.EditingControl.Text = sOld;
                                e.Cancel = true;
                            }
                            if ((CommonObj.checknullint(ds.Tables[0].Rows[0]["choice"].ToString()) == 0) && (CommonObj.checknullint(sEdited) > 0))
                            {
                                MessageBox.Show("Choice is not made !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                DetailGridView.EditingControl.Text = "0";
                                e.Cancel = true;
                            }
                        }
                        else
                        {

                            // No markEntry row means marks were not generated for this student and
                            // exam. The edit text is reset to 0 and the clsEventManager flags are
                            // set before returning.
                            MessageBox.Show("Generate Mark Entry !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            if(DetailGridView.EditingControl != null) DetailGridView.EditingControl.Text = "0";
                            return;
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
        /// Blocks every grid edit while the selected standard and exam are locked. If
        /// CmbStandard.SelectedValue is null, ToString throws and the error is logged instead.
        /// </summary>
        private void DetailGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 1))
                {
                    MessageBox.Show("Can Not Edit !! Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Acts only in Move Right mode. Enter moves the current cell down a row, so {up} then
        /// {right} lands on the next column of the same row. On the last row Enter does not move
        /// down, so only {right} is sent. When notlastColumn is false, {home} returns to the row's
        /// first cell.
        /// </summary>
        private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (rbMoveRight.Checked == true)
                    {
                        if (e.KeyCode == Keys.Return && DetailGridView.RowCount - 1 == DetailGridView.CurrentCell.RowIndex)
                        {
                            SendKeys.Send("{right}");
                        }
                        else if (e.KeyCode == Keys.Return && notlastColumn == true)
                        {
                            SendKeys.Send("{up}");
                            SendKeys.Send("{right}");
                        }
                        else if (e.KeyCode == Keys.Return)
                        {
                            SendKeys.Send("{home}");
                            notlastColumn = true;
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
        /// Drives Move Right after an edit commits. An edit in the last column clears notlastColumn
        /// and replays Enter through DetailGridView_KeyDown so the wrap happens; otherwise the same
        /// {right} or {up}{right} keys are queued. With Move Down selected nothing is sent, and the
        /// grid's own Enter handling applies.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (rbMoveRight.Checked == true)
                {

                    if (DetailGridView.ColumnCount - 1 == e.ColumnIndex)
                    {
                        // On the last row the replayed Enter sends {right} rather than {home}, so
                        // notlastColumn stays false until a later wrap resets it.
                        KeyEventArgs args = new KeyEventArgs(Keys.Return);
                        notlastColumn = false;
                        DetailGridView_KeyDown(DetailGridView, args);
                    }
                    else if (DetailGridView.RowCount - 1 == e.RowIndex)
                    {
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
        /// Returns focus to the grid after the Enter mode changes, so typing can go on at once.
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

        /// <summary>
        /// Returns focus to the grid after the Enter mode changes, so typing can go on at once.
        /// </summary>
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

        #region "Event Interface Implementation"

        /// <summary>
        /// Save hook. It refuses while ModMain.gvarChangeYear is set or any combo is empty, and
        /// stops after a message when the exam is locked. Otherwise it asks for confirmation,
        /// defaulting to No, and writes every mark cell back to markEntry. Every path except the
        /// locked-exam return leaves clsEventManager Cancel, Handled and Skip set.
        /// </summary>
        public void EventMng_Validate()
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
                if ((CmbStandard.SelectedIndex <= 0))
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if ((CmbDivision.SelectedIndex <= 0))
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if ((CmbSubject.SelectedIndex <= 0))
                {
                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if ((CmbExam.SelectedIndex <= 0))
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 1))
                {
                    MessageBox.Show("Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Do You Want To Save ExamGroupWiseMarkEntry ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    try
                    {
                        // Pushes any value still in the editor into its cell so the loop below
                        // sees it; a commit failure is swallowed.
                        DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                    catch 
                    {
                    }

                    if (DetailGridView.Rows.Count > 0)
                    {
                        // Mark columns are the even indices from 4, each paired with the exam Id
                        // column at i+1; stopping at Count-1 keeps i+1 in range.
                        for (int i = 4; i < DetailGridView.Columns.Count-1; i += 2)
                        {
                            for (int j = 0; j < DetailGridView.Rows.Count; j++)
                            {
                                double iObtain = 0;
                                // Blank cells save as 0. Without decimal marks the value goes
                                // through Math.Round, which rounds halves to even, so 12.5 saves
                                // as 12 and 13.5 as 14. Text that is not a number throws and ends
                                // the save in the catch, after earlier cells have already been
                                // updated.
                                if (CommonObj.checknullstring(DetailGridView.Rows[j].Cells[i].Value) == "")
                                {
                                    iObtain = 0;
                                }
                                else if (ModMain.gvarMarkinDecimal == 1)
                                {
                                    iObtain = Convert.ToDouble(DetailGridView.Rows[j].Cells[i].Value);
                                }
                                else
                                {
                                    iObtain = Math.Round(Convert.ToDouble(DetailGridView.Rows[j].Cells[i].Value));
                                }

                                // Only existing markEntry rows are updated; a student without a
                                // generated row gets no new row.
                                SSQL = "Update markEntry set obtain  = " + iObtain + " where sid = " + DetailGridView.Rows[j].Cells["SID"].Value + " and subId = " + CmbSubject.SelectedValue + " and examId = " + DetailGridView.Columns[i+1].Name +
                                        " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                    MessageBox.Show("ExamGroupWiseMarkEntry Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads the grid from the database, so it shows the marks as stored,
                    // rounding included.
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
        /// Opens the multi-subject checklist report for the chosen division and exam; a subject is
        /// not required. The student order is refreshed first through
        /// modPublic.UpdateStudentOrderId, using the department, standard and division filter plus
        /// the exam order string.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                if ((CmbStandard.SelectedIndex <= 0))
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if ((CmbDivision.SelectedIndex <= 0))
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if ((CmbExam.SelectedIndex <= 0))
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                CrystalReportForm frmObj = new CrystalReportForm();

                string sWhere = "";
                string SOrderBy = "";
                string sPath = "";

                SOrderBy = " where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                if ((CmbStandard.SelectedIndex > 0))
                    SOrderBy = SOrderBy + " and stdId = " + CmbStandard.SelectedValue + "";
                if ((CmbDivision.SelectedIndex > 0))
                    SOrderBy = SOrderBy + " and divId = " + CmbDivision.SelectedValue + "";
                SOrderBy = SOrderBy + ModMain.gVarExamOrderString;
                modPublic.UpdateStudentOrderId(SOrderBy);

                // The report path is the report root, then Report plus Common.getversion(), then
                // the upper-cased cached language folder, then the report file.
                sPath = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Exam_ChecklistMultiSubject.rpt";

                // Builds the Crystal selection formula. Starting with 1=1 lets every condition be
                // appended with a leading and.
                sWhere = "1=1";

                sWhere = sWhere + " and {STUDENT.ACTIVE} = 1 ";
                sWhere = sWhere + " and {markEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString() + "";
                sWhere = sWhere + " and {student.divId} = " + CmbDivision.SelectedValue;
                sWhere = sWhere + " and {markEntry.examId} = " + CmbExam.SelectedValue + "";

                frmObj = new CrystalReportForm();

                // The report formula Examgr receives ModMain.gVarExamGr as text.
                string[] sFormula = new string[] { "Examgr" };
                string[] sFormulaVal = new string[] { ModMain.gVarExamGr.ToString()};

                frmObj.GenerateRep(sPath, sWhere, null, 0, null, sFormula, sFormulaVal, false, false, "");
                frmObj.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        /// <summary>
        /// Exports the grid as shown. The file name is MarkEntry_ plus the exam row's third column,
        /// then _ and the division code: Term1 and A give MarkEntry_Term1_A. When a lookup returns
        /// no row, that part of the name is left out.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string ExportFileName = "";
                if ((CmbDivision.SelectedIndex <= 0))
                {
                    MessageBox.Show("Please Select CmbDivision !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbDivision.Focus();
                    return;
                }
                if ((CmbExam.SelectedIndex <= 0))
                {
                    MessageBox.Show("Please Select Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbExam.Focus();
                    return;
                }

                SSQL = "Select * From MstExam where Id= " + CmbExam.SelectedValue + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                if ((ds != null) && (CommonObj.Checknullds(ds)))
                {
                    ExportFileName = ExportFileName + "MarkEntry_" + CommonObj.checknullstring(ds.Tables[0].Rows[0][2].ToString());
                }


                SSQL = "Select divCode From Division where DivId= " + CmbDivision.SelectedValue + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                if ((ds != null) && (CommonObj.Checknullds(ds)))
                {
                    ExportFileName = ExportFileName + "_" + CommonObj.checknullstring(ds.Tables[0].Rows[0][0].ToString());
                }

                ModMainObj.ExcelExport(DetailGridView, ExportFileName, true, true, "");

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Only records the chosen .xls or .xlsx path in lblBrowseFilePath. Clearing it first means
        /// a cancelled dialog leaves no path, and Import then asks for a browse again.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                lblBrowseFilePath.Text = "";
                OpenFileDialog theDialog = new OpenFileDialog();
                theDialog.Filter = "Excel 1997-2003 (*.xls)|*.xls|Excels 2007-2010 (*.xlsx)|*.xlsx";
                theDialog.DefaultExt = "xls";
                theDialog.Title = "Select File";

                if (theDialog.ShowDialog() == DialogResult.OK)
                {
                    string FilePath = theDialog.FileName;
                    try
                    {
                        lblBrowseFilePath.Text = FilePath.ToString();
                    }
                    catch (Exception ex)
                    {
                        AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reads the browsed file through ModMainObj.ExcelImport, passing a name built as on
        /// export, and copies its values into the grid; nothing is saved until the user saves.
        /// Sheet row ii fills grid row ii, so the sheet must keep the grid's row order. A sheet
        /// with more rows than the grid throws, and the error is logged.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblBrowseFilePath.Text == "")
                {
                    MessageBox.Show("Please First Browse File to then Import !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnBrowse.Focus();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                string ExportFileName = "";
                if ((CmbDivision.SelectedIndex <= 0))
                {
                    MessageBox.Show("Please Select CmbDivision !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbDivision.Focus();
                    return;
                }
                if ((CmbExam.SelectedIndex <= 0))
                {
                    MessageBox.Show("Please Select Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbExam.Focus();
                    return;
                }

                SSQL = "Select * From MstExam where Id= " + CmbExam.SelectedValue + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                if ((ds != null) && (CommonObj.Checknullds(ds)))
                {
                    ExportFileName = ExportFileName + "MarkEntry_" + CommonObj.checknullstring(ds.Tables[0].Rows[0][2].ToString());
                }


                SSQL = "Select divCode From Division where DivId= " + CmbDivision.SelectedValue + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                if ((ds != null) && (CommonObj.Checknullds(ds)))
                {
                    ExportFileName = ExportFileName + "_" + CommonObj.checknullstring(ds.Tables[0].Rows[0][0].ToString());
                }
                // The type argument is always "xls", whatever extension was browsed.
                DataTable dt = ModMainObj.ExcelImport(lblBrowseFilePath.Text, "xls", ExportFileName,false);

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int ii = 0; ii < dt.Rows.Count; ii++)
                        {
                            // Sheet columns from index 3 hold marks. marj = 2*jj - 2 maps them
                            // onto every second grid column, skipping the hidden exam Id columns:
                            // sheet column 3 goes to grid column 4, and column 4 to grid column 6.
                            for (int jj = 3; jj < dt.Columns.Count; jj++)
                            {
                                int marj = jj + (jj - 2);
                                DetailGridView.Rows[ii].Cells[marj].Value = dt.Rows[ii][jj].ToString();

                                DataSet MarkDs = new DataSet();
                                SSQL = "SELECT PRESENT, maxiMark, CHOICE,OBTAIN FROM markEntry  where sid = " + DetailGridView.Rows[ii].Cells["SID"].Value + " and subId = " + CmbSubject.SelectedValue + " and examId = " + DetailGridView.Columns[marj + 1].Name +
                                        " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                MarkDs = DbConnectObj.GetDataSet(SSQL);
                                if ((MarkDs != null) && (CommonObj.Checknullds(MarkDs)))
                                {
                                    // A mark above the stored maxiMark is replaced by 0 rather
                                    // than rejected; the absent and choice flags are not checked
                                    // here.
                                    if ((CommonObj.checknullint(MarkDs.Tables[0].Rows[0]["maxiMark"].ToString()) < CommonObj.checknullint(dt.Rows[ii][jj].ToString())))
                                    {
                                        DetailGridView.Rows[ii].Cells[marj].Value = 0;
                                    }
                                }
                            }
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
                MessageBox.Show("ExamGroupWiseMarkEntry Imported Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // A file still open elsewhere is recognised by the exception text, which brings a
                // plainer message instead of a log entry.
                if (ex.ToString().Contains("It is already opened "))
                {
                    MessageBox.Show("File is already Open! Please close First !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                }

            }
        }

        public void EventMng_ExitForm()
        {
            blnExit = true;
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout and event wiring. Move Down starts checked, so Enter keeps the grid's
        /// default behaviour until Move Right is chosen. The browse, import, export and On Enter
        /// controls carry Tag "3", which Column_KeyDown checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lblBrowseFilePath = new System.Windows.Forms.Label();
            this.BtnImport = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.grpOnEnter = new System.Windows.Forms.GroupBox();
            this.rbMoveDown = new System.Windows.Forms.RadioButton();
            this.rbMoveRight = new System.Windows.Forms.RadioButton();
            this.lblMaxMark = new System.Windows.Forms.Label();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.CmbSubject = new System.Windows.Forms.ComboBox();
            this.CmbExam = new System.Windows.Forms.ComboBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.grpOnEnter.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(13, 122);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(897, 386);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(895, 384);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DetailGridView_CellBeginEdit);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lblBrowseFilePath);
            this.HeadingPanel.Controls.Add(this.BtnImport);
            this.HeadingPanel.Controls.Add(this.btnBrowse);
            this.HeadingPanel.Controls.Add(this.btnExportExcel);
            this.HeadingPanel.Controls.Add(this.grpOnEnter);
            this.HeadingPanel.Controls.Add(this.lblMaxMark);
            this.HeadingPanel.Controls.Add(this.SubjectLabel);
            this.HeadingPanel.Controls.Add(this.ExamLabel);
            this.HeadingPanel.Controls.Add(this.CmbSubject);
            this.HeadingPanel.Controls.Add(this.CmbExam);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(14, 10);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(896, 104);
            this.HeadingPanel.TabIndex = 0;
            // 
            // lblBrowseFilePath
            // 
            this.lblBrowseFilePath.AutoSize = true;
            this.lblBrowseFilePath.Location = new System.Drawing.Point(513, 81);
            this.lblBrowseFilePath.Name = "lblBrowseFilePath";
            this.lblBrowseFilePath.Size = new System.Drawing.Size(0, 13);
            this.lblBrowseFilePath.TabIndex = 13;
            this.lblBrowseFilePath.Tag = "3";
            // 
            // BtnImport
            // 
            this.BtnImport.Location = new System.Drawing.Point(779, 43);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(92, 26);
            this.BtnImport.TabIndex = 0;
            this.BtnImport.Tag = "3";
            this.BtnImport.Text = "Import";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(688, 43);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(92, 26);
            this.btnBrowse.TabIndex = 12;
            this.btnBrowse.Tag = "3";
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new System.Drawing.Point(688, 14);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(183, 26);
            this.btnExportExcel.TabIndex = 11;
            this.btnExportExcel.Tag = "3";
            this.btnExportExcel.Text = "Export To Excel";
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // grpOnEnter
            // 
            this.grpOnEnter.Controls.Add(this.rbMoveDown);
            this.grpOnEnter.Controls.Add(this.rbMoveRight);
            this.grpOnEnter.Location = new System.Drawing.Point(516, 6);
            this.grpOnEnter.Name = "grpOnEnter";
            this.grpOnEnter.Size = new System.Drawing.Size(153, 71);
            this.grpOnEnter.TabIndex = 8;
            this.grpOnEnter.TabStop = false;
            this.grpOnEnter.Tag = "3";
            this.grpOnEnter.Text = "On Enter";
            // 
            // rbMoveDown
            // 
            this.rbMoveDown.AutoSize = true;
            this.rbMoveDown.Checked = true;
            this.rbMoveDown.Location = new System.Drawing.Point(10, 48);
            this.rbMoveDown.Name = "rbMoveDown";
            this.rbMoveDown.Size = new System.Drawing.Size(83, 17);
            this.rbMoveDown.TabIndex = 1;
            this.rbMoveDown.TabStop = true;
            this.rbMoveDown.Tag = "3";
            this.rbMoveDown.Text = "Move Down";
            this.rbMoveDown.UseVisualStyleBackColor = true;
            this.rbMoveDown.CheckedChanged += new System.EventHandler(this.rbMoveDown_CheckedChanged);
            // 
            // rbMoveRight
            // 
            this.rbMoveRight.AutoSize = true;
            this.rbMoveRight.Location = new System.Drawing.Point(10, 25);
            this.rbMoveRight.Name = "rbMoveRight";
            this.rbMoveRight.Size = new System.Drawing.Size(80, 17);
            this.rbMoveRight.TabIndex = 0;
            this.rbMoveRight.Tag = "3";
            this.rbMoveRight.Text = "Move Right";
            this.rbMoveRight.UseVisualStyleBackColor = true;
            this.rbMoveRight.CheckedChanged += new System.EventHandler(this.rbMoveRight_CheckedChanged);
            // 
            // lblMaxMark
            // 
            this.lblMaxMark.AutoSize = true;
            this.lblMaxMark.Location = new System.Drawing.Point(516, 17);
            this.lblMaxMark.Name = "lblMaxMark";
            this.lblMaxMark.Size = new System.Drawing.Size(0, 13);
            this.lblMaxMark.TabIndex = 9;
            this.lblMaxMark.Tag = "";
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Location = new System.Drawing.Point(253, 52);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(81, 18);
            this.SubjectLabel.TabIndex = 6;
            this.SubjectLabel.Tag = "";
            this.SubjectLabel.Text = "Subject :";
            this.SubjectLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ExamLabel
            // 
            this.ExamLabel.Location = new System.Drawing.Point(-1, 49);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(87, 18);
            this.ExamLabel.TabIndex = 4;
            this.ExamLabel.Tag = "";
            this.ExamLabel.Text = "Exam :";
            this.ExamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbSubject
            // 
            this.CmbSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSubject.FormattingEnabled = true;
            this.CmbSubject.Location = new System.Drawing.Point(340, 48);
            this.CmbSubject.Name = "CmbSubject";
            this.CmbSubject.Size = new System.Drawing.Size(155, 21);
            this.CmbSubject.TabIndex = 7;
            this.CmbSubject.Tag = "";
            this.CmbSubject.SelectedIndexChanged += new System.EventHandler(this.CmbSubject_SelectedIndexChanged);
            // 
            // CmbExam
            // 
            this.CmbExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbExam.FormattingEnabled = true;
            this.CmbExam.Location = new System.Drawing.Point(92, 46);
            this.CmbExam.Name = "CmbExam";
            this.CmbExam.Size = new System.Drawing.Size(155, 21);
            this.CmbExam.TabIndex = 5;
            this.CmbExam.Tag = "";
            this.CmbExam.SelectedIndexChanged += new System.EventHandler(this.CmbExam_SelectedIndexChanged);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(253, 16);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(81, 18);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(-1, 17);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(87, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(340, 14);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(155, 21);
            this.CmbDivision.TabIndex = 3;
            this.CmbDivision.Tag = "";
            this.CmbDivision.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(92, 13);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(155, 21);
            this.CmbStandard.TabIndex = 1;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // ExamGroupWiseMarkEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 523);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "ExamGroupWiseMarkEntry";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ExamGroupWiseMarkEntry_Activated);
            this.Load += new System.EventHandler(this.ExamGroupWiseMarkEntry_Load);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.grpOnEnter.ResumeLayout(false);
            this.grpOnEnter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
