/*
 * Lets a user enter the marks students obtained in one subject of one exam for a chosen standard
 * and division, then save or print them. Choosing a standard loads its divisions and exams.
 * Choosing an exam loads its subjects and the decimal and negative-mark settings. Choosing a
 * subject or division calls FillGrid, which binds the matching markEntry rows of active students.
 * Only the obtain column is editable; each edit is checked against the row's Present and maxiMark
 * values and refused while the exam is locked. EventMng_Validate writes each row's obtain back by
 * markEntryId, EventMng_PrintReport opens a checklist report, and the methods share the SSQL and
 * ds fields as scratch space.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using VidyalayaNetWin;

namespace VidyalayaWin
{
    /// <summary>
    /// The three EventMng_ interfaces are met by the public EventMng_Validate, EventMng_PrintReport
    /// and EventMng_ExitForm methods near the end of the class.
    /// </summary>
    public class ExamWiseMarkEntry : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Data Members...(Global)
        /// <summary>
        /// Set up in the Load handler with this screen's menu key and a cleared IsDirty flag.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Scratch buffer for SQL text. Each method overwrites it before use, so its value only
        /// matters within one method.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Shared result set, overwritten by FillCombo, the exam and subject handlers and
        /// EventMng_Validate. FillGrid uses a local DataSet instead, so the subject handler can
        /// call FillGrid first and then fill this field itself.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        DataSet DsFordyncmiccolumn = new DataSet();
        /// <summary>
        /// Set only by EventMng_ExitForm. While it is true, DetailGridView_CellValidating returns
        /// at once.
        /// </summary>
        bool blnExit = false;
        #endregion
        
        #region Constructor...
        public ExamWiseMarkEntry()
        {
            InitializeComponent();
        }
        #endregion

        #region Event...

        #region Form Event...

        private void ExamWiseMarkEntry_Load(object sender, EventArgs e)
        {
            try
            {
                // The event manager gets this screen's menu key, and the form starts in blank mode
                // with printing disabled.
                EventMng.mvarMenuName = "mnuExam_ExamwiseMarkEntry";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;
                // ArrangeDetailGrid runs during Load, so the columns that FillGrid and the cell
                // handlers look up by name exist before a user can pick a subject or division.
                FillCombo();
                ArrangeDetailGrid();
                SetLabelCaption();
                CommonObj.UpdateFormEditLock(this, true);
                // KeyPreview stays off while loading and is switched on in the Activated handler.
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, true);
            }
        }

        private void ExamWiseMarkEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                // This runs on every activation, so the layout is recomputed each time the form
                // regains focus. The heading is 75 pixels narrower than the form and sits at left
                // 35, top 25. The detail panel sits directly under it with the same width, and its
                // height is the form height minus the heading height minus 90. Example: an 800 by
                // 600 form with an 88-pixel heading gives a 725-wide heading and a detail panel at
                // top 113, 422 high.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                HeadingPanel.Width = this.Width - 75;
                HeadingPanel.Left = 35;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
                this.KeyPreview = true;
                // Every activation also puts the shared toolbar into edit mode and passes the list
                // AddSave, Print, Exit and Help to EnableToolbarButtons.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,Exit,Help");
            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, true);
            }
        }

        #endregion

        #region Fill Combo...

        private void SetLabelCaption()
        {
            // Only language id "2" replaces the captions. For any other language the designer
            // texts such as "Standard :" stay.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                SubjectLabel.Text = "ãÕØÒ";
                ExamLabel.Text = "ÍÓäÜâ";
                DivisionLabel.Text = "Õ½ô";
            }
        }

        private void FillCombo()
        {
            try
            {
                SSQL = "";
                // Standards of the current department, ordered by stdOrder. stdId is converted to
                // nvarchar in SQL, so the list values are strings.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // The same query text is passed to LoadDropDownListValuesWithQuery, which fills
                // CmbStandard with stdId as value and stdName as text.
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);
            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, true);
            }
        }

        #endregion

        #region ControlEvents...

        #region Combo Events...
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change of standard clears the division and exam lists and the grid, so marks
                // from the previous standard do not stay on screen.
                CmbDivision.DataSource = null;
                CmbExam.DataSource = null;
                DetailGridView.DataSource = null;

                // Index 0 is treated as "nothing chosen" here and in every other handler. Only a
                // real choice loads the dependent lists.
                if (CmbStandard.SelectedIndex > 0)
                {
                    // Only divisions of the chosen standard are listed. The print formula relies
                    // on this, because it filters by division rather than by standard.
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + CmbStandard.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", true);

                    // The exams listed are those with at least one markSetting row for this
                    // standard, in the current language, ordered by OrderIndex.
                    SSQL = " Select distinct Convert(nvarchar(10),mstExam.Id) AS id,mstExam.Cdesc as cDesc,mstExam.OrderIndex from markSetting,mstExam where markSetting.stdId =" + CmbStandard.SelectedValue + "and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + "and id in (select Distinct Examid from MarkSetting  where stdId=" + CmbStandard.SelectedValue + ") ORDER BY mstExam.OrderIndex";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbExam, SSQL, "Id", "cDesc", "", 0, "", true);
                    // The subject list is emptied because subjects depend on both standard and
                    // exam, and the exam list was just reloaded.
                    CmbSubject.DataSource = null;
                }
            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, true);
            }
        }

        private void CmbExam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CmbSubject.DataSource = null;

                // Subjects need both a standard and an exam. They come from markSetting joined to
                // mstSubject in the current language, ordered by subOrder.
                if (CmbStandard.SelectedIndex > 0 && CmbExam.SelectedIndex > 0)
                {
                    SSQL = " Select  Cdesc,Id,ms.subId,ms.stdId,ms.examId,mstSubject.LngId  "
                    + "from markSetting as ms inner join mstSubject on mstSubject.Id = ms.subId  "
                    + "and ms.stdid=" + CmbStandard.SelectedValue + " and ms.examId =" + CmbExam.SelectedValue + " and mstSubject.LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by ms.subOrder ";

                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbSubject, SSQL, "Id", "cDesc", "", 0, "", true);

                    // The first row of this settings query sets the globals
                    // ModMain.gvarMarkinDecimal and gvarMarkinNegative. An empty value leaves the
                    // previous global unchanged, and if the distinct query returns several rows
                    // only the first is used. FillGrid repeats the same read.
                    SSQL = "SELECT distinct(markindecimal) as MarksinDecimal,MarkInNegative FROM MarkSetting "
                            + "WHERE stdId= " + CmbStandard.SelectedValue + " and examId=" + CmbExam.SelectedValue + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["MarksinDecimal"].ToString()) != "")
                            {
                                ModMain.gvarMarkinDecimal = CommonObj.checknullint(ds.Tables[0].Rows[0]["MarksinDecimal"].ToString());
                            }
                            if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["MarkInNegative"].ToString()) != "")
                            {
                                ModMain.gvarMarkinNegative = CommonObj.checknullint(ds.Tables[0].Rows[0]["MarkInNegative"].ToString());
                            }
                        }
                    }
                    // The maximum mark belongs to a subject, and the subject list has just been
                    // reset, so the label is cleared.
                    lblMaxMark.Text = "";
                }
            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, true);
            }
        }

        private void CmbSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // FillGrid runs first and does nothing unless standard, division, exam and subject
                // are all chosen. The maximum-mark lookup below needs only standard, exam and
                // subject.
                FillGrid();
                if (CmbStandard.SelectedIndex > 0 && CmbExam.SelectedIndex > 0 && CmbSubject.SelectedIndex > 0)
                {

                    // Maxi comes from the first markSetting row for the standard, exam and
                    // subject. When no row or an empty value comes back, lblMaxMark keeps its
                    // current text.
                    SSQL = "Select  Maxi from markSetting , mstSubject  "
                                + "where markSetting.subId = mstSubject.Id  "
                                + "   and markSetting.stdId =  " + CmbStandard.SelectedValue + "   and markSetting.examId = "
                                + CmbExam.SelectedValue + "  and markSetting.SubId= " + CmbSubject.SelectedValue + "  and mstSubject.LngId = "
                                + AppGlobel.Cache["LngId"].ToString() + " ORDER BY markSetting.subOrder  ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["Maxi"].ToString()) != "")
                            {
                                // Language "1" gets the English caption; any other language gets
                                // the second caption with the same value appended.
                                if (AppGlobel.Cache["LngId"].ToString() == "1")
                                {
                                    lblMaxMark.Text = "Maximum Mark : " + CommonObj.checknullstring(ds.Tables[0].Rows[0]["Maxi"].ToString()); 
                                }
                                else
                                {
                                    lblMaxMark.Text = "ÑÚÈÑ ½çÇ ð " + CommonObj.checknullstring(ds.Tables[0].Rows[0]["Maxi"].ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, true);
            }
        }

        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A division change reloads the grid through the same guarded FillGrid.
                FillGrid();
            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, true);
            }
        }

        #endregion

        #region Grid Events...

        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgvColums1 = new DataGridViewTextBoxColumn();

                // Columns are defined by hand, so only these nine appear. Each binds by
                // DataPropertyName to the FillGrid query column of the same name; extra query
                // columns such as sId and ExamSeatno are not shown.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                // Both branches add the same columns in the same order and differ only in header
                // text; language 2 takes its first header from ModMain.gVarExamGr. The order is
                // grno 0, rollno 1, Name 2, Present 3, Remark 4, obtain 5, markEntryId 6, choice
                // 7, maxiMark 8. DetailGridView_CellValidating checks obtain by index 5, so adding
                // or moving a column before obtain breaks that check.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "grno";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = ModMain.gVarExamGr;
                    dgvColums1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvColums1);

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "rollno";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "ÚâÁÓä Ìï.";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "Name";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "ÌâÑ";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "Present";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "Present";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);
                    // Present, markEntryId, choice and maxiMark are hidden but still bound,
                    // because FillGrid, the cell validation and the save read them row by row.
                    dgvColums1.Visible = false;

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    // The FillGrid query returns no Remark column. FillGrid writes the absent
                    // remark into this cell itself.
                    dgvColums1.Name = "Remark";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "ÌíïË";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "obtain";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "Ñâ»ô";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "markEntryId";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "MarkEntryId";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);
                    dgvColums1.Visible = false;

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "choice";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "choice";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);
                    dgvColums1.Visible = false;

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "maxiMark";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "maxiMark";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);
                    dgvColums1.Visible = false;
                }
                else
                {
                    // English headers. Names and order must stay identical to the branch above.
                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "grno";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "GrNo";
                    dgvColums1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvColums1);

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "rollno";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "RollNO";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "Name";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "Name";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "Present";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "Present";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);
                    dgvColums1.Visible = false;

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "Remark";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "Remark";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "obtain";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "Obtain";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "markEntryId";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "MarkEntryId";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);
                    dgvColums1.Visible = false;

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "choice";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "choice";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);
                    dgvColums1.Visible = false;

                    dgvColums1 = new DataGridViewTextBoxColumn();
                    dgvColums1.Name = "maxiMark";
                    dgvColums1.DataPropertyName = dgvColums1.Name;
                    dgvColums1.HeaderText = "maxiMark";
                    dgvColums1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColums1);
                    dgvColums1.Visible = false;
                }

                // Fonts are set per column. Column_KeyPress later compares the current column's
                // font name with ModMain.gVarDefaultFontName to decide whether to remap typed
                // keys, so this choice also affects typing.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                // Common.ArrangeDatagrid runs after the fonts and before the read-only and width
                // settings below, so those settings are applied after it.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                // Column lookups by name ignore case, so "Grno" and "RollNO" find the grno and
                // rollno columns. Every column except obtain is either read-only or hidden, so
                // obtain is the only cell a user can edit.
                DetailGridView.Columns["Grno"].ReadOnly = true;
                DetailGridView.Columns["RollNO"].ReadOnly = true;
                DetailGridView.Columns["Name"].ReadOnly = true;
                DetailGridView.Columns["Present"].ReadOnly = true;
                DetailGridView.Columns["Remark"].ReadOnly = true;
                // Widths are integer percentages of the grid width that add up to 100. For a
                // 687-pixel grid this gives 103, 103, 274, 103 and 103; integer division drops the
                // remainders.
                DetailGridView.Columns["Grno"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["RollNO"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["Name"].Width = DetailGridView.Width * 40 / 100;
                DetailGridView.Columns["Remark"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["obtain"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, true);
            }
        }

        private void FillGrid()
        {
            try
            {
                DataSet ds1 = new DataSet();

                // All four selections are required. Otherwise the grid keeps whatever it already
                // shows.
                if (CmbStandard.SelectedIndex > 0 && CmbDivision.SelectedIndex > 0 && CmbSubject.SelectedIndex > 0 && CmbExam.SelectedIndex > 0)
                {
                    // Same settings read as in CmbExam_SelectedIndexChanged, repeated so the
                    // globals match the exam now shown. Convert.ToInt32 throws on a non-numeric
                    // value; the catch logs it, and the grid is not loaded.
                    SSQL = "SELECT distinct(markindecimal) as MarksinDecimal,MarkInNegative FROM MarkSetting "
                             + "WHERE stdId= " + CmbStandard.SelectedValue + " and examId=" + CmbExam.SelectedValue + "";
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (ds1 != null)
                    {
                        if (CommonObj.Checknullds(ds1) == true)
                        {
                            if (!string.IsNullOrEmpty(ds1.Tables[0].Rows[0]["MarksinDecimal"].ToString()))
                            {
                                ModMain.gvarMarkinDecimal = Convert.ToInt32(ds1.Tables[0].Rows[0]["MarksinDecimal"].ToString());
                            }
                            if (!string.IsNullOrEmpty(ds1.Tables[0].Rows[0]["MarkInNegative"].ToString()))
                            {
                                ModMain.gvarMarkinNegative = Convert.ToInt32(ds1.Tables[0].Rows[0]["MarkInNegative"].ToString());
                            }
                        }
                    }    

                    ds1 = new DataSet();
                    // Returns one row per markEntry of an active student in the chosen division,
                    // for this standard, exam and subject, with choice 1. The Name expression
                    // comes from ModMain.gVarFullNameFormatString. ModMain.gVarExamOrderString is
                    // appended unchanged after the last condition, so it must be valid SQL in that
                    // position, such as an ORDER BY clause.
                    SSQL = " Select student.grno as grno,markEntryId,markEntry.sId,markEntry.maxiMark , exSeatNo as ExamSeatno,  rollno,"
                        + "" + ModMain.gVarFullNameFormatString + " as Name,"
                        + "markEntry.Present as Present,obtain,markEntry.choice  from markEntry,student "
                        + " where markEntry.sId = student.sId "
                        + " and markEntry.stdId  = " + CmbStandard.SelectedValue + ""
                        + " and markEntry.examid = " + CmbExam.SelectedValue + " "
                        + " and markEntry.subId = " + CmbSubject.SelectedValue + ""
                        + " and student.divId = " + CmbDivision.SelectedValue + ""
                        + " and student.active = 1 " 
                        + " and markEntry.choice = 1  "
                        + ModMain.gVarExamOrderString;
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    // Binding replaces any earlier rows. The columns were fixed in
                    // ArrangeDetailGrid, so only query columns whose names match a column are
                    // shown.
                    DetailGridView.DataSource = ds1.Tables[0];
                    if (DetailGridView.Rows.Count > 0)
                    {
                        
                        // A row whose Present reads as 0 gets a red obtain cell and an absent
                        // remark ("AB" outside language 2). The same Present value later makes
                        // DetailGridView_CellValidating reject any mark above 0 for that row.
                        for (int i = 0; i < DetailGridView.Rows.Count; i++)
                        {
                            if (CommonObj.checknullint(DetailGridView.Rows[i].Cells["PRESENT"].Value.ToString()) == 0)
                            {
                                DetailGridView.Rows[i].Cells["obtain"].Style.BackColor = Color.Red;
                                if (AppGlobel.Cache["LngId"].ToString() == "2")
                                {
                                    DetailGridView.Rows[i].Cells["Remark"].Value = "½ë.Úâ.";
                                }
                                else
                                {
                                    DetailGridView.Rows[i].Cells["Remark"].Value = "AB";
                                }
                            }

                            // A choice value of 0 turns the obtain cell blue. This check runs
                            // after the Present check, so when both apply the cell ends up blue.
                            if (CommonObj.checknullint(DetailGridView.Rows[i].Cells["choice"].Value.ToString()) == 0)
                            {
                                DetailGridView.Rows[i].Cells["obtain"].Style.BackColor = Color.Blue;
                            }
                        }
                    }
                }
            }
            catch (Exception gex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gex, true);
            }
        }

        /// <summary>
        /// An empty handler still counts as handling the event, so the grid does not show its own
        /// error dialog when a cell value cannot be formatted or parsed.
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

        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid reuses its editing control between cells, so the handlers are removed
                // before they are added. Without this, each edit would attach another copy, and
                // every key would be processed several times.
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);
                // Only a TextBox editor gets the handlers; every column built in ArrangeDetailGrid
                // is a text-box column.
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

        void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                // In language 2, keys typed into a column that uses the default font are first
                // mapped by CommonFunctionWin.sulekhKeyBoard. The filter below then checks the
                // mapped character.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }

                ((DataGridViewTextBoxColumn)DetailGridView.Columns["obtain"]).MaxInputLength = 5;
                // obtain's MaxInputLength is set to 5 on every key, so a value like "100.5" still
                // fits. After that, only control keys such as Backspace, digits and '.' pass; any
                // other character is swallowed by setting e.Handled.
                if (Char.IsControl(e.KeyChar) == false)
                {
                    if (Char.IsDigit(e.KeyChar) == false)
                    {
                        if ((e.KeyChar != '.'))
                        {
                            e.Handled = true;
                        }
                    }
                }
                          
            }
            catch
            {
            }
        }

        void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyDown fires before KeyPress, so in language 2 the static
                // CommonFunctionWin.NumPadBool is set for each key before Column_KeyPress sees it.
                // It becomes true for number-pad digits and the pad's add, subtract, multiply and
                // divide keys, and false for other keys. When the active control is tagged "3",
                // the flag is left unchanged.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyCode >= Keys.NumPad0 & e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        CommonFunctionWin.NumPadBool = true;
                    else
                        CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }

        #region Grid Validating Events
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (blnExit)
                    return;

                // Index 5 is the obtain column in the order set by ArrangeDetailGrid.
                if (e.ColumnIndex == 5)
                {
                    // The edited text is compared with the stored value, so leaving a cell without
                    // changing it raises no message.
                    string FormattedValue = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();
                    string PreviousValue = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

                    if (FormattedValue != PreviousValue)
                    {
                        // For an absent row (Present 0), a mark that reads above 0 shows a
                        // message, puts 0 in the editor and cancels, which keeps the user in the
                        // cell.
                        if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells["PRESENT"].Value.ToString()) == 0 && CommonObj.checknullint(FormattedValue) > 0)
                        {
                            MessageBox.Show("Student is Absent !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (DetailGridView.EditingControl != null)
                                DetailGridView.EditingControl.Text = "0";
                            e.Cancel = true;
                        }
                        else if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells["maxiMark"].Value.ToString()) < CommonObj.checknullint(FormattedValue))
                        {
                            // Otherwise, a mark above the row's maxiMark is refused and the editor
                            // reverts to the previous value. Equal is allowed: with maxiMark 50,
                            // 50 passes and 51 is rejected.
                            MessageBox.Show("Obtain Mark Must be Less Then the Total Mark !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (DetailGridView.EditingControl != null)
                                DetailGridView.EditingControl.Text = PreviousValue;
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, false);
            }
        }	

        private void DetailGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // The lock is checked each time an edit starts, so a lock set while the form is
                // open applies from the next cell. If an exception is thrown here, it is logged
                // and the edit is not cancelled.
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 1) == true)
                {
                    MessageBox.Show("Can Not Edit !! Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }
            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, true);
            }
        }
        #endregion

        #endregion

        #endregion

        #endregion

        #region Events Implementation...

        #region Validate
        public void EventMng_Validate()
        {
            try
            {

                // Runs when the event manager asks this form to save. While ModMain.gvarChangeYear
                // is set, no save is allowed.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Selections are checked in the order standard, division, subject, exam, so only
                // the first missing one is reported.
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (CmbSubject.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Unlike the other refusals, this return leaves clsEventManager's Cancel, Handled
                // and Skip flags unchanged.
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 1) == true)
                {
                    MessageBox.Show("Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // When the first sysPara row has examlocking 1, each resultWeightage resultId for
                // this standard, exam and department is checked in turn. The first one that
                // already has a finalResult row for the department stops the save.
                SSQL = " select examlocking from sysPara  ";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["examLocking"].ToString()) == 1)
                    {
                        SSQL = "";
                        SSQL = "  Select resultweightId, resultId from resultWeightage "
                             + " where stdId = " + CmbStandard.SelectedValue
                             + " and examId = " + CmbExam.SelectedValue
                             + " and deptid = " + AppGlobel.Cache["DeptId"].ToString();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                DataSet ds1 = new DataSet();
                                SSQL = "Select finalResultId,  resultId from finalResult "
                                + " where resultId = " + ds.Tables[0].Rows[i]["resultId"].ToString()
                                + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                ds1 = DbConnectObj.GetDataSet(SSQL);
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    MessageBox.Show("Result Generated For This Exam Can Not Change Data !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode ,true);
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                            }
                        }
                    }
                }
                // Answering No skips the writes but still reaches the flag settings below.
                if (MessageBox.Show("R U Sure To Save ExamWiseMarkEntry ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Pushes any value still in the editor into its cell. A failure here is
                        // ignored, and the save continues with the last committed values.
                        DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                    catch { }
                    // Each row with a markEntryId above 0 gets its own UPDATE of obtain, using
                    // checknullDecimal on the cell. Rows are written one at a time, so an
                    // exception partway through leaves the earlier rows saved and jumps to the
                    // catch.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (CommonObj.checknullint(DetailGridView.Rows[i].Cells["markEntryId"].Value.ToString()) > 0)
                        { 
                            SSQL = "Update markEntry set obtain = "
                                + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells["obtain"].Value) + " where markEntryId = "
                                + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["markEntryId"].Value);
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                    // The confirmation appears only after every row's update has run without an
                    // exception.
                    MessageBox.Show("ExamWiseMarkEntry Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The grid is reloaded after a save, so it shows the stored marks and the
                    // absent and choice colouring is applied again. After No the edits stay.
                    FillGrid();
                }
                // Whether the answer was Yes or No, the same three flags are set as in the
                // refusals above.
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception gen)
            {
                // A failure is logged, and the three flags are still set so the event manager
                // treats the request as handled here.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        #endregion 

        #region PrintRpt
        public void EventMng_PrintReport()
        {
            try
            {
                // The same four selections are required as for saving, here checked as standard,
                // division, exam, subject. No lock or year-change check applies to printing.
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (CmbSubject.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The report file is looked up in a folder per version and then per language code,
                // with the code upper-cased, so each language needs its own copy of
                // Exam_checkList.rpt.
                string rptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Exam_checkList.rpt";

                // Starting with "1=1" lets every clause begin with " and ". With department 3,
                // division 12, exam 4 and subject 7, the formula ends with "and {markEntry.deptId}
                // = 3 and {student.divId} = 12 and {markEntry.examId} = 4 and {markEntry.subId} =
                // 7".
                string SelectionFormula = "1=1";
                SelectionFormula = SelectionFormula + " and {STUDENT.ACTIVE} = 1 ";
                SelectionFormula = SelectionFormula + " and {markEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString(); 
                SelectionFormula = SelectionFormula + " and {student.divId} = " + CmbDivision.SelectedValue;
                SelectionFormula = SelectionFormula + " and {markEntry.examId} = " + CmbExam.SelectedValue;
                SelectionFormula = SelectionFormula + " and {markEntry.subId} = " + CmbSubject.SelectedValue;

                // A new report window opens on each print and is shown modelessly, so several can
                // stay open at once.
                CrystalReportForm cryForm = new CrystalReportForm();
                cryForm.GenerateRep(rptPath, SelectionFormula, null, 0, null, null, null,false,false,"");
                cryForm.Show();

            }
            catch (Exception gen)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), gen, false);
            }
        }
        #endregion

        #region Exit
        public void EventMng_ExitForm()
        {
            // blnExit is set before Close, so DetailGridView_CellValidating, which can still fire
            // for an open obtain edit while the form closes, returns without showing messages or
            // cancelling.
            blnExit = true;
            this.Close();
        }		
        #endregion

        #endregion

        #region Designer...

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label SubjectLabel;
        private System.Windows.Forms.Label ExamLabel;
        private System.Windows.Forms.ComboBox CmbSubject;
        private System.Windows.Forms.ComboBox CmbExam;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.Label lblMaxMark;

        /// <summary>
        /// Disposes the designer's component container when disposing. The base Form disposes the
        /// child controls.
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
        /// Creates the heading panel, which holds the four combos, their labels and lblMaxMark, and
        /// the detail panel, whose grid fills it. It wires the grid's CellBeginEdit,
        /// CellValidating, DataError and EditingControlShowing events, each combo's
        /// SelectedIndexChanged and the form's Load and Activated events. ControlBox is off, so the
        /// title bar shows no close button. The grid's Fill auto-size mode spreads the columns from
        /// ArrangeDetailGrid across the grid width.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lblMaxMark = new System.Windows.Forms.Label();
            this.CmbSubject = new System.Windows.Forms.ComboBox();
            this.CmbExam = new System.Windows.Forms.ComboBox();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(13, 111);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(689, 397);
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
            this.DetailGridView.Size = new System.Drawing.Size(687, 395);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DetailGridView_CellBeginEdit);
            this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lblMaxMark);
            this.HeadingPanel.Controls.Add(this.CmbSubject);
            this.HeadingPanel.Controls.Add(this.CmbExam);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Controls.Add(this.SubjectLabel);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.ExamLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Location = new System.Drawing.Point(14, 10);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(688, 88);
            this.HeadingPanel.TabIndex = 0;
            // 
            // lblMaxMark
            // 
            this.lblMaxMark.AutoSize = true;
            this.lblMaxMark.Location = new System.Drawing.Point(516, 17);
            this.lblMaxMark.Name = "lblMaxMark";
            this.lblMaxMark.Size = new System.Drawing.Size(0, 13);
            this.lblMaxMark.TabIndex = 32;
            this.lblMaxMark.Tag = "";
            // 
            // CmbSubject
            // 
            this.CmbSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSubject.FormattingEnabled = true;
            this.CmbSubject.Location = new System.Drawing.Point(340, 48);
            this.CmbSubject.Name = "CmbSubject";
            this.CmbSubject.Size = new System.Drawing.Size(155, 21);
            this.CmbSubject.TabIndex = 27;
            this.CmbSubject.Tag = "";
            this.CmbSubject.SelectedIndexChanged += new System.EventHandler(this.CmbSubject_SelectedIndexChanged);
            // 
            // CmbExam
            // 
            this.CmbExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbExam.FormattingEnabled = true;
            this.CmbExam.Location = new System.Drawing.Point(92, 48);
            this.CmbExam.Name = "CmbExam";
            this.CmbExam.Size = new System.Drawing.Size(155, 21);
            this.CmbExam.TabIndex = 26;
            this.CmbExam.Tag = "";
            this.CmbExam.SelectedIndexChanged += new System.EventHandler(this.CmbExam_SelectedIndexChanged);
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(340, 16);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(155, 21);
            this.CmbDivision.TabIndex = 25;
            this.CmbDivision.Tag = "";
            this.CmbDivision.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(92, 16);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(155, 21);
            this.CmbStandard.TabIndex = 24;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Location = new System.Drawing.Point(234, 49);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(100, 18);
            this.SubjectLabel.TabIndex = 31;
            this.SubjectLabel.Tag = "";
            this.SubjectLabel.Text = "Subject :";
            this.SubjectLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(234, 17);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(100, 18);
            this.DivisionLabel.TabIndex = 29;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ExamLabel
            // 
            this.ExamLabel.Location = new System.Drawing.Point(-20, 49);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(107, 18);
            this.ExamLabel.TabIndex = 30;
            this.ExamLabel.Tag = "";
            this.ExamLabel.Text = "Exam :";
            this.ExamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(-20, 17);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(107, 18);
            this.StandardLabel.TabIndex = 28;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ExamWiseMarkEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 523);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "ExamWiseMarkEntry";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ExamWiseMarkEntry_Activated);
            this.Load += new System.EventHandler(this.ExamWiseMarkEntry_Load);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
