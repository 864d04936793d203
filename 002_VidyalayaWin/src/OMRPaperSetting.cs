/*
 * Lets a user choose a standard, then an exam, then a subject, and tick which students are present
 * for that subject's mark entries, writing each tick back to markEntry.Present. Choosing a
 * standard loads the exams that have mark settings for it, choosing an exam loads its subjects,
 * and choosing a subject fills the grid from markEntry joined with markSetting and student. The
 * grid's columns are built on activation whenever it has no data source, and each grid row is tied
 * to its database row through the hidden ME_ID column. Saving goes through EventMng_Validate,
 * which checks the three choices, refuses when exam locking is on and a final result exists, then
 * updates one markEntry row per grid line. All queries share the SSQL and ds fields, so each query
 * overwrites the previous one's text and results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The three interfaces give outside code the save (EventMng_Validate), print and exit entry
    /// points defined in the EventManager region.
    /// </summary>
    public class OMRPaperSetting : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Column positions in the order ArrangeDetailGrid adds the grid columns. ME_ID (0) is the
        /// hidden markEntryId column and S_Present (5) is the Choice check box column, so
        /// reordering the column creation breaks the index lookups in FillGrid and
        /// EventMng_Validate.
        /// </summary>
        private const int ME_ID = 0;
        private const int S_ID = 1;
        private const int S_GRNO = 2;
        private const int S_ROLLNO = 3;
        private const int S_Name = 4;
        private const int S_Present = 5;
        private const int COL_MODIFYDELETE = 6;

        private Panel HeadingPanel;
        private Panel DetailPanel;
        private DataGridView DetailGridView;
        private Label StandardLabel;
        private ComboBox StandardComboBox;
        private Label SubjectLabel;
        private Label ExamLabel;
        private ComboBox SubjectComboBox;
        private ComboBox ExamComboBox;

        private string sErrorText = String.Empty;
        private string sErrorTextGuj = String.Empty;

        public string mvarMenuName = String.Empty;


        /// <summary>
        /// Scratch query text and result set shared by every method; each query replaces them, so
        /// no method can rely on ds still holding an earlier result.
        /// </summary>
        String SSQL = String.Empty;
        String SQuery = String.Empty;
        DataSet ds = new DataSet();

        private List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        clsEventManager EventMng = new clsEventManager();

        private IContainer components = null;

        public OMRPaperSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, not just once. The heading panel takes half the form width and
        /// is centred, and the detail panel sits directly below it, filling the height minus 90.
        /// For example, a form 1000 wide gives a 500-wide heading at Left 250.
        /// </summary>
        private void OMRPaperSetting_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(this.HeadingPanel, this, null);
                this.HeadingPanel.Width = this.Width / 2;
                this.HeadingPanel.Left = this.Width / 2 - this.HeadingPanel.Width / 2;
                this.HeadingPanel.Top = 25;

                this.DetailPanel.Width = this.HeadingPanel.Width;
                this.DetailPanel.Left = this.HeadingPanel.Left;
                this.DetailPanel.Top = this.HeadingPanel.Top + this.HeadingPanel.Height;
                this.DetailPanel.Height = this.Height - this.HeadingPanel.Height - 90;

                // Edit mode and the AddSave and Print toolbar buttons are set again on each
                // activation, so returning to this form restores its own toolbar state.
                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode);

                MDIMainObj.EnableToolbarButtons("AddSave,Print");
                // Columns are rebuilt only while the grid is unbound. After a save clears
                // DataSource, the next activation rebuilds them, which also empties any rows left
                // in the grid.
                if (DetailGridView.DataSource == null)
                    ArrangeDetailGrid();
                CommonObj.ApplyColorScheme(this);
            }
            catch
            { }
        }

        /// <summary>
        /// Load runs before the first Activated, so the standard list and captions exist before the
        /// grid is arranged. Any exception here is swallowed, leaving the form open with whatever
        /// was filled.
        /// </summary>
        private void OMRPaperSetting_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_ExamwisePresentEntry";
                clsEventManager.IsPrintEnable = false;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;

                FillCombo();
                SetLabelCaption();
            }
            catch
            { }
        }

        /// <summary>
        /// Only language id 2 gets alternate captions; any other id keeps the designer text.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() =="2" )
            {
                StandardLabel.Text = "ËíÓÇ"; 
                SubjectLabel.Text = "ãÕØÒ";
                ExamLabel.Text = "ÍÓäÜâ";
            }
        }

        /// <summary>
        /// Lists the standards of the current department in stdOrder order. stdId is converted to
        /// nvarchar, so the combo's values are strings.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId","stdName");
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Shows the mark entries for the chosen standard, exam and subject. The grid is bound only
        /// when all three combos are past index 0; otherwise it is unbound and emptied.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataTable dt = new DataTable();
                if ( StandardComboBox.SelectedIndex > 0 && ExamComboBox.SelectedIndex > 0 && SubjectComboBox.SelectedIndex > 0)
                {
                    // Only entries with choice = 1 are listed. Whatever clause
                    // ModMain.gVarExamOrderString holds is appended unchanged, so it must start
                    // with a space and be valid after the WHERE conditions.
                    SSQL = "Select Present,exSeatNo,rollno,surname + ' ' + name + ' ' + father as fullname,  markSetting.maxi,markEntryId,student.sId AS Sid,student.Grno "
                            + " from markSetting,markEntry,student  where markEntry.stdId = markSetting.stdId "
                            + " and markEntry.examId = markSetting.examId "
                            + " and markEntry.subId =markSetting.subId "
                            + " and markEntry.sId = student.sId "
                            + " and markEntry.stdId= " + StandardComboBox.SelectedValue.ToString()
                            + " and markEntry.examid = " + ExamComboBox.SelectedValue.ToString()
                            + " and markEntry.subId= " + SubjectComboBox.SelectedValue.ToString()
                            + " and markEntry.choice = 1"
                            + ModMain.gVarExamOrderString.ToString();

                    ds = DbConnectObj.GetDataSet(SSQL);
                    // AutoGenerateColumns is false, so binding maps only the table columns whose
                    // names match a grid column's DataPropertyName. The loop below fills the rest
                    // by hand.
                    DetailGridView.DataSource = ds.Tables[0];

                    // Grid row i is taken to be table row i, which holds because the grid was just
                    // bound and nothing has sorted it.
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        // int.Parse throws on an empty or null id. The exception goes to the
                        // catch, so rows after the bad one stay unfilled.
                        DetailGridView.Rows[i].Cells["ME_ID"].Value = int.Parse(ds.Tables[0].Rows[i]["markEntryId"].ToString());
                        DetailGridView.Rows[i].Cells["sId"].Value = int.Parse(ds.Tables[0].Rows[i]["Sid"].ToString());
                        // Present is compared as text, so only a stored 1 ticks the box; 0, null
                        // or any other value leaves it unticked. The else branch reaches the same
                        // Choice column through index S_Present (5).
                        if (ds.Tables[0].Rows[i]["Present"].ToString() == "1")
                        {
                            (DetailGridView.Rows[i].Cells["Choice"] as DataGridViewCheckBoxCell).Value = true;
                        }
                        else
                        {
                            (DetailGridView.Rows[i].Cells[S_Present] as DataGridViewCheckBoxCell).Value = false;
                        }

                        // The GrNo column is filled with the exam seat number (exSeatNo), not the
                        // student's Grno.
                        DetailGridView.Rows[i].Cells["GrNo"].Value = VbFunction.CheckNull(ds.Tables[0].Rows[i]["exSeatNo"], true);
                        DetailGridView.Rows[i].Cells["rollNo"].Value = ds.Tables[0].Rows[i]["rollNO"];
                        DetailGridView.Rows[i].Cells["fullname"].Value = VbFunction.CheckNull(ds.Tables[0].Rows[i]["fullname"]);
                    }
                }
                else
                {
                    DetailGridView.DataSource = null;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Both language branches create the same six column names in the same order and differ
        /// only in header text. The names matter: FillGrid and EventMng_Validate look cells up by
        /// them, and the order fixes the indexes in the constants at the top.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgvColumn = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn DGVCheckBoxCol = new DataGridViewCheckBoxColumn();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "ME_ID";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "MarkEntryId";
                    dgvColumn.ValueType = System.Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "sId";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "Standard";
                    dgvColumn.ValueType = System.Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "GrNo";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "Áä.áâÓ ÌïÏÓ";
                    dgvColumn.ValueType = System.Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "rollNo";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "ÓíÔ ÌïÏÓ";
                    dgvColumn.ValueType = System.Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "fullname";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = " ÌâÑ";
                    dgvColumn.ValueType = System.Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(dgvColumn);

                    DGVCheckBoxCol = new DataGridViewCheckBoxColumn();
                    DGVCheckBoxCol.Name = "Choice";
                    DGVCheckBoxCol.DataPropertyName = DGVCheckBoxCol.Name;
                    DGVCheckBoxCol.HeaderText = "ÍÖïÊ";
                    DGVCheckBoxCol.ValueType = System.Type.GetType("System.bool");
                    this.DetailGridView.Columns.Add(DGVCheckBoxCol);
                }
                else
                {
                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "ME_ID";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "MarkEntryId";
                    dgvColumn.ValueType = System.Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "sId";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "Standard";
                    dgvColumn.ValueType = System.Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "GrNo";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "GrNo";
                    dgvColumn.ValueType = System.Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "rollNo";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "RollNo";
                    dgvColumn.ValueType = System.Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "fullname";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "Name";
                    dgvColumn.ValueType = System.Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(dgvColumn);

                    DGVCheckBoxCol = new DataGridViewCheckBoxColumn();
                    DGVCheckBoxCol.Name = "Choice";
                    DGVCheckBoxCol.DataPropertyName = DGVCheckBoxCol.Name;
                    DGVCheckBoxCol.HeaderText = "Present";
                    DGVCheckBoxCol.ValueType = System.Type.GetType("System.bool");
                    this.DetailGridView.Columns.Add(DGVCheckBoxCol);
                }

                // Fonts are set per column from ModMain's defaults, with the headers using the
                // optional font.
                for (int i = 0; i <= DetailGridView.Columns.Count - 1; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);

                // The grid as a whole is left editable, then the display columns are locked, so
                // the Choice check box is the only cell the user can change. Rows cannot be added
                // or deleted, which keeps grid rows one-to-one with markEntry rows.
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;

                DetailGridView.Columns["ME_ID"].Visible = false;
                DetailGridView.Columns["sId"].Visible = false;

                DetailGridView.Columns["GrNo"].ReadOnly = true;
                DetailGridView.Columns["RollNo"].ReadOnly = true;
                DetailGridView.Columns["FullName"].ReadOnly = true;
                // Choice stays editable so that attendance can be marked.
                DetailGridView.Columns["Choice"].ReadOnly = false;

                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Handling DataError with an empty body stops the grid from showing its default error
        /// dialog; a cell value that fails conversion is dropped without notice.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        { }
        /// <summary>
        /// Reloads the exam list for the chosen standard. Only a negative index (nothing selected)
        /// stops the reload, so index 0 still runs the query.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.StandardComboBox.SelectedIndex < 0) return;
                
                // The exam list keeps only exams that have a markSetting row for this standard and
                // are in the current language, ordered by OrderIndex.
                SSQL = " Select distinct Convert(nvarchar(10),mstExam.Id) AS id,mstExam.Cdesc as cDesc,mstExam.OrderIndex from markSetting,mstExam " +
               " where markSetting.stdId =" + StandardComboBox.SelectedValue.ToString() +
               "and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() +
               "and id in (select Distinct Examid from MarkSetting  where stdId=" + StandardComboBox.SelectedValue.ToString() + ") ORDER BY mstExam.OrderIndex";
                DbConnectObj.LoadDropDownListValuesWithQuery(ExamComboBox, SSQL, "Id", "cDesc");
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Both standard and exam must be past index 0 before subjects load. The subjects come from
        /// markSetting rows for that standard and exam, in subOrder order.
        /// </summary>
        private void ExamComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.StandardComboBox.SelectedIndex <= 0 || this.ExamComboBox.SelectedIndex <= 0) return;
               
                 SSQL = " Select  Cdesc,Id,ms.subId,ms.stdId,ms.examId,mstSubject.LngId  from markSetting as ms "
                     + " inner join mstSubject on mstSubject.Id = ms.subId " 
                     + " and ms.stdid="+ StandardComboBox.SelectedValue.ToString()
                     + " and ms.examId =" + ExamComboBox.SelectedValue.ToString() 
                     + " and mstSubject.LngId=" + AppGlobel.Cache["LngId"].ToString()
                     + " order by ms.subOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(SubjectComboBox, SSQL, "Id", "cDesc");
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Changing the subject rebuilds the grid. FillGrid rechecks all three selections, so a
        /// change back to index 0 unbinds the grid.
        /// </summary>
        private void SubjectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        #region EventManager

        /// <summary>
        /// Save handler. Every path that finishes without an exception sets Cancel, Handled and
        /// Skip on clsEventManager, both when validation fails and after the save or its refusal.
        /// An exception reaches the catch with the flags left unset.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                DataSet dsEx = new DataSet();
                DataSet dsSe = new DataSet();
                String sVNAME = String.Empty;
                // Index 0 counts as no choice for each of the three combos, checked in standard,
                // exam, subject order, and only the first failure is reported.
                if (this.StandardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                if (this.ExamComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                if (this.SubjectComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                // Exam locking is read from the first sysPara row. With no rows, the lock check is
                // skipped. A null examlocking makes Convert.ToInt16 throw, and the save ends in
                // the catch.
                SSQL = "select examlocking from sysPara "; ds = DbConnectObj.GetDataSet(SSQL);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt16(ds.Tables[0].Rows[0]["examlocking"]) == 1)
                    {
                        // With locking on, the save is refused only when a resultWeightage row
                        // exists for this standard, exam and department and a finalResult row
                        // exists for its resultId. Only the first resultWeightage row is used.
                        SSQL = " Select resultweightId, resultId from resultWeightage" +
                             " where stdId = " + StandardComboBox.SelectedValue.ToString() + "and examId = " + ExamComboBox.SelectedValue.ToString() + " and" +
                             " deptid =" + AppGlobel.Cache["DeptId"];
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            SSQL = "Select finalResultId, resultId from finalResult" +
                                " where resultId =" + ds.Tables[0].Rows[0]["resultId"] + " and deptId =" + AppGlobel.Cache["DeptId"];
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                MessageBox.Show("Result Generated For This Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }

                // Answering No skips all updates but still sets the three flags below.
                if (MessageBox.Show("R U Sure To Save OMRPaperSetting ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        // Convert.ToInt32 turns a null cell into 0, so rows without a markEntryId
                        // are skipped.
                        if (Convert.ToInt32(DetailGridView.Rows[i].Cells["ME_ID"].Value) > 0)
                        {
                            // Each row is re-read from markEntry first, so an id that no longer
                            // exists is skipped rather than updated.
                            SSQL = "select markEntryId, PRESENT from markEntry" +
                                                        " where markEntryId = " + DetailGridView.Rows[i].Cells[ME_ID].Value.ToString() + "";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Convert.ToBoolean maps a null Choice cell to false, so an
                                // untouched unticked box stores Present = 0.
                                if (Convert.ToBoolean(DetailGridView.Rows[i].Cells["Choice"].Value))
                                {
                                    SSQL = "Update markEntry set Present = 1 Where markEntryId = " + DetailGridView.Rows[i].Cells[ME_ID].Value.ToString();
                                }
                                else
                                {
                                    SSQL = "Update markEntry set Present = 0 Where markEntryId = " + DetailGridView.Rows[i].Cells[ME_ID].Value.ToString();
                                }
                                // The UPDATE runs through the same GetDataSet call as the queries,
                                // and its result is not read.
                                ds = DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                    // This message and the grid clear follow only when the user answered Yes.
                    MessageBox.Show("OMRPaperSetting Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Unbinding the grid makes the next activation rebuild the columns and forces
                    // a fresh selection before more editing.
                    DetailGridView.DataSource = null;
                }
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Exports the grid as shown to Excel, titled with the text of the MDI parent's
        /// CurrentUILabel. The cast requires this form's MdiParent to be an MDIMain.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Standard WinForms disposal of the designer components container before the base form's
        /// own cleanup.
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
        /// Builds the two panels, three combos with labels, and the grid. It wires the standard,
        /// exam and subject SelectedIndexChanged handlers, the grid's DataError handler, and the
        /// form's Load and Activated handlers, which drive the whole selection and fill sequence.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.SubjectComboBox = new System.Windows.Forms.ComboBox();
            this.ExamComboBox = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.SubjectLabel);
            this.HeadingPanel.Controls.Add(this.ExamLabel);
            this.HeadingPanel.Controls.Add(this.SubjectComboBox);
            this.HeadingPanel.Controls.Add(this.ExamComboBox);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.StandardComboBox);
            this.HeadingPanel.Location = new System.Drawing.Point(17, 11);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(586, 76);
            this.HeadingPanel.TabIndex = 0;
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.AutoSize = true;
            this.SubjectLabel.Location = new System.Drawing.Point(287, 15);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(49, 13);
            this.SubjectLabel.TabIndex = 23;
            this.SubjectLabel.Tag = "";
            this.SubjectLabel.Text = "Subject :";
            // 
            // ExamLabel
            // 
            this.ExamLabel.AutoSize = true;
            this.ExamLabel.Location = new System.Drawing.Point(44, 42);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(39, 13);
            this.ExamLabel.TabIndex = 22;
            this.ExamLabel.Tag = "";
            this.ExamLabel.Text = "Exam :";
            // 
            // SubjectComboBox
            // 
            this.SubjectComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SubjectComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SubjectComboBox.FormattingEnabled = true;
            this.SubjectComboBox.Location = new System.Drawing.Point(367, 11);
            this.SubjectComboBox.Name = "SubjectComboBox";
            this.SubjectComboBox.Size = new System.Drawing.Size(111, 21);
            this.SubjectComboBox.TabIndex = 6;
            this.SubjectComboBox.Tag = "";
            this.SubjectComboBox.SelectedIndexChanged += new System.EventHandler(this.SubjectComboBox_SelectedIndexChanged);
            // 
            // ExamComboBox
            // 
            this.ExamComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ExamComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ExamComboBox.FormattingEnabled = true;
            this.ExamComboBox.Location = new System.Drawing.Point(113, 41);
            this.ExamComboBox.Name = "ExamComboBox";
            this.ExamComboBox.Size = new System.Drawing.Size(111, 21);
            this.ExamComboBox.TabIndex = 5;
            this.ExamComboBox.Tag = "";
            this.ExamComboBox.SelectedIndexChanged += new System.EventHandler(this.ExamComboBox_SelectedIndexChanged);
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Location = new System.Drawing.Point(28, 11);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(56, 13);
            this.StandardLabel.TabIndex = 8;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(113, 11);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(111, 21);
            this.StandardComboBox.TabIndex = 1;
            this.StandardComboBox.Tag = "";
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(16, 96);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(586, 369);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(584, 367);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // OMRPaperSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 486);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "OMRPaperSetting";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.OMRPaperSetting_Activated);
            this.Load += new System.EventHandler(this.OMRPaperSetting_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
