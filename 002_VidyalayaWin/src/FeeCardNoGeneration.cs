/*
 * Lets the user assign fee card numbers to the active students of one division and save them to
 * the STUDENT table. Choosing a standard loads its divisions, and choosing a division loads its
 * students into the grid in roll-number order. btnGenerate_Click fills the grid's feeCardNo cells
 * by one of three schemes, and the user may also edit them. Nothing reaches the database until
 * EventMng_Validate checks for clashes, asks for confirmation and updates each row.
 * btnGenerateAll_Click works differently: it writes GR numbers straight to the table for a whole
 * department or standard, without using the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel.Design;
using Microsoft.Reporting.WinForms;
using System.Reflection;
using System.Xml.XPath;
using System.Globalization;


namespace VidyalayaWin
{
    public partial class FeeCardNoGeneration : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Carries the menu name and frame names set in Load; the static flags on clsEventManager
        /// are what EventMng_Validate sets to report its outcome.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Shared by every method that builds a query, so each one overwrites it before use.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Reassigned by FillGrid and by EventMng_Validate. The grid keeps the DataTable it was
        /// bound to, so the clash query in Validate does not change what the grid shows.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        public FeeCardNoGeneration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form in blank mode with the print flag and dirty flag cleared. Captions are
        /// set and the standard list is filled before the edit lock and colour scheme are applied.
        /// KeyPreview stays off here and is only turned on in Activated.
        /// </summary>
        private void FeeCardNoGeneration_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "MnuFee_Form(21)";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

                SetLabelCaption();
                FillCombo();

                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs on every activation, so layout, toolbar mode, grid columns and the roll-number
        /// format are reset each time the form regains focus.
        /// </summary>
        private void FeeCardNoGeneration_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Example: a form 1000 wide gives a heading panel 700 wide, placed at Left 500 -
                // 350 = 150. The detail panel then matches that width and sits directly below it.
                HeadingPanel.Width = this.Width / 2 + 200;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The 90 pixels subtracted leave room below the grid for the form's non-client
                // area.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
                KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // Moves the form from the blank mode set in Load to edit mode and enables only the
                // save, print and revert toolbar groups.
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                // Rebuilds the columns on each activation because ArrangeDetailGrid clears the
                // column collection before adding columns again.
                ArrangeDetailGrid();
                // "00" is the default custom numeric format for division-wise codes and gives
                // two-digit serials such as 07.
                txtrollnoformat.Text = "00";

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Swaps captions for the alternate language only when the cached LngId is "2"; any other
        /// value keeps the designer text.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {                              
                StandardLabel.Text = "";
                DivisionLabel.Text = "";
                lblPreFix.Text = "  ";
                lblRollNoFormat.Text = " ..";
                lblStartForm.Text = " .";
                rbDivisionwise.Text = " ";
                rbContinuous.Text = "";
                rbgrNo.Text = " .. ";
                lblFeeCardNo.Text = "  ";
                lblGrno.Text = " ..";                
            }
        }

        #region StandardComboBox_SelectedIndexChanged

        /// <summary>
        /// Clears the division list first, so divisions of the previous standard never remain. If
        /// the standard goes back to index 0, the list stays empty.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DivisionComboBox.DataSource = null;
                if (StandardComboBox.SelectedIndex > 0)
                {
                    // The cast to nvarchar makes divId a string value, so the list keys match the
                    // text-typed stdId keys used for standards. Divisions are listed in divOrder.
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        
        #region FillCombo()

        /// <summary>
        /// Loads only the standards of the current department, ordered by stdgrpNo.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);             
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        #region Interface Members

        /// <summary>
        /// Saves the grid's fee card numbers. It first checks the year-change lock and that a
        /// standard and a division are chosen. It then checks each number against the database and
        /// against the other grid rows, and asks for confirmation. Every exit path sets Cancel,
        /// Handled and Skip, including a successful save. An exception is only logged, and then
        /// those flags are left as they were.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (StandardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (DivisionComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
               


                // Looks for another student in the same department who already holds this row's
                // number; the sid condition excludes the row's own student. ToSqlNumber throws on
                // an empty or non-integer cell, which ends validation through the catch below.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    SSQL = "  select sid, divcode,rollno, Grno, FeeCardNo from student ,division " +
                           " where student.divid = division.divid and feeCardNo = " + ToSqlNumber(DetailGridView.Rows[i].Cells["feeCardNo"].Value) +
                           " and sid <> " + ToSqlNumber(DetailGridView.Rows[i].Cells["sId"].Value) +
                           " and student.deptid = " + AppGlobel.Cache["DeptId"].ToString();

                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Fee Card No " + DetailGridView.Rows[i].Cells["feeCardNo"].Value + " Already Added \n For  Student Grno   " +
                            DetailGridView.Rows[i].Cells["grno"].Value + "\n Roll No    " + DetailGridView.Rows[i].Cells["rollno"].Value, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

                // Pairwise scan, so n rows take n(n-1)/2 comparisons. It compares the string form
                // of the values, so 5 and "5" count as equal. A null cell would throw on ToString.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {

                    for (int j = i + 1; j <= DetailGridView.Rows.Count - 1; j++)
                    {
                        // Always true here because j starts at i + 1.
                        if (i != j)
                        {
                            if (DetailGridView.Rows[i].Cells["feeCardNo"].Value.ToString() == DetailGridView.Rows[j].Cells["feeCardNo"].Value.ToString())
                            {
                                MessageBox.Show("Fee Card  NO ARE NOT UNIQUE \n CHECK THE FEE CARD NO \n" + DetailGridView.Rows[i].Cells["feeCardNo"].Value, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }

                // Button2 makes No the default, so pressing Enter cancels the save.
                if (MessageBox.Show("R U SURE TO Generate FeeCardNo?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Runs one UPDATE per row with no enclosing transaction. If row k fails, the rows
                // before it are already saved, and the error is logged through the catch.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    SSQL = "Update STUDENT set feeCardNo = " + ToSqlNumber(DetailGridView.Rows[i].Cells["feeCardNo"].Value) + "  where SId = " + ToSqlNumber(DetailGridView.Rows[i].Cells["sId"].Value);
                    DbConnectObj.GetDataSet(SSQL);
                }

                MessageBox.Show("Fee Card No Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Clears the form after a save, so the user must choose the standard and division
                // again to see the result.
                CommonObj.ClearFormContent(this);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Sends the grid as shown, including any numbers generated but not yet saved, to an Excel
        /// export titled from the parent MDI form's label. The cast needs an MDIMain parent.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Closes without any check of unsaved grid values.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }
        #endregion

        #region Events

        /// <summary>
        /// An attached handler, even an empty one, stops DataGridView from showing its default
        /// error dialog, so cell conversion errors are silently ignored.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
           
        }

        #endregion

       

        #region btnGenerate_Click

        /// <summary>
        /// Fills only the feeCardNo cells of the grid; saving happens in EventMng_Validate. The
        /// start number is read before the scheme is chosen but is used only by Continuous. An
        /// empty box gives 0.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Apply The Generation ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                int start = 0;
                if (txtStartFrom.Text != null && txtStartFrom.Text != "")
                {
                    start = Convert.ToInt32(txtStartFrom.Text);
                }


                // GR No mode copies each row's GrNo value as the fee card number.
                if (rbgrNo.Checked)
                {
                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        DetailGridView.Rows[i].Cells["feeCardNo"].Value = DetailGridView.Rows[i].Cells["GrNo"].Value;
                    }
                }
                else if (rbDivisionwise.Checked)
                {
                    if (txtPrefixCode.Text == "")
                    {
                        MessageBox.Show("Please Enter PrefixCode !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtPrefixCode.Focus();
                        return;
                    }

                    if (txtrollnoformat.Text == "")
                    {
                        MessageBox.Show("Please Enter Roll No Formate !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtrollnoformat.Focus();
                        return;
                    }

                    string code = string.Empty;
                    string roll = string.Empty;
                    string fullcode = string.Empty;

                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        code = txtPrefixCode.Text.ToString();
                        roll = txtrollnoformat.Text.ToString();
                        // Example: prefix "12" and format "00" give "1200" for the first row and
                        // "1205" for the sixth. The result is a string even though the column is
                        // typed Int32.
                        fullcode = Convert.ToString(code + string.Format("{0:" + roll + "}", i));
                        DetailGridView.Rows[i].Cells["feeCardNo"].Value = fullcode.ToString();
                    }
                }
                else if (rbContinuous.Checked)
                {
                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        DetailGridView.Rows[i].Cells["feeCardNo"].Value = start;
                        start = start + 1;
                    }
                }
                else
                {
                    MessageBox.Show("Generation Completed !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        #endregion

        #region btnGenerateAll_Click

        /// <summary>
        /// Writes directly to the database and skips the grid and EventMng_Validate's clash checks.
        /// It copies GRNo into feeCardNo for every student of the department, active or not,
        /// limited to one standard when a standard is selected. The chosen division is ignored.
        /// </summary>
        private void btnGenerateAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Generate For All?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (rbgrNo.Checked)
                {
                    SSQL = "Update STUDENT set feeCardNo = GRNo  where deptId = " + AppGlobel.Cache["DeptId"];
                    if (StandardComboBox.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " AND STDID = " + StandardComboBox.SelectedValue;
                    }
                    DbConnectObj.GetDataSet(SSQL);
                    MessageBox.Show("Fee Card No Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                else
                {
                    // Bulk generation supports only GR No mode; the other modes need the grid's
                    // row order.
                    MessageBox.Show("Select Gr.No Wise !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region DetailGrid
        /// <summary>
        /// Builds the grid columns by hand with AutoGenerateColumns off, so only these five columns
        /// appear. Each DataPropertyName matches a column of FillGrid's query. Both language
        /// branches create the same names and types and differ only in header text, so the code
        /// after the branch can find columns by name.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
               
                DataGridViewColumn TxtColumn = new DataGridViewTextBoxColumn();

                // Set before any data is bound so the DataTable does not add its own columns.
                DetailGridView.AutoGenerateColumns = false;

                DetailGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    #region Guj

                    TxtColumn = new DataGridViewTextBoxColumn();
                    TxtColumn.Name = "sId";
                    TxtColumn.DataPropertyName = TxtColumn.Name;
                    TxtColumn.HeaderText = "sId";
                    TxtColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(TxtColumn);

                    TxtColumn = new DataGridViewTextBoxColumn();
                    TxtColumn.Name = "feeCardNo";
                    TxtColumn.DataPropertyName = TxtColumn.Name;
                    TxtColumn.HeaderText = "  ";
                    TxtColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(TxtColumn);

                    TxtColumn = new DataGridViewTextBoxColumn();
                    TxtColumn.Name = "RollNo";
                    TxtColumn.DataPropertyName = TxtColumn.Name;
                    TxtColumn.HeaderText = " .";
                    TxtColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(TxtColumn);
                    TxtColumn.ReadOnly = true;

                    TxtColumn = new DataGridViewTextBoxColumn();
                    TxtColumn.Name = "FullName";
                    TxtColumn.DataPropertyName = TxtColumn.Name;
                    TxtColumn.HeaderText = "";
                    TxtColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(TxtColumn);
                    TxtColumn.ReadOnly = true;

                    TxtColumn = new DataGridViewTextBoxColumn();
                    TxtColumn.Name = "GrNo";
                    TxtColumn.DataPropertyName = TxtColumn.Name;
                    TxtColumn.HeaderText = " ..";
                    TxtColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(TxtColumn);
                    TxtColumn.ReadOnly = true;
                    #endregion
                }
                else
                {
                    TxtColumn = new DataGridViewTextBoxColumn();
                    TxtColumn.Name = "sId";
                    TxtColumn.DataPropertyName = TxtColumn.Name;
                    TxtColumn.HeaderText = "sId";
                    TxtColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(TxtColumn);

                    TxtColumn = new DataGridViewTextBoxColumn();
                    TxtColumn.Name = "feeCardNo";
                    TxtColumn.DataPropertyName = TxtColumn.Name;
                    TxtColumn.HeaderText = "FeeCardNo";
                    TxtColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(TxtColumn);                    

                    TxtColumn = new DataGridViewTextBoxColumn();
                    TxtColumn.Name = "RollNo";
                    TxtColumn.DataPropertyName = TxtColumn.Name;
                    TxtColumn.HeaderText = "RollNo";
                    TxtColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(TxtColumn);
                    TxtColumn.ReadOnly = true;

                    TxtColumn = new DataGridViewTextBoxColumn();
                    TxtColumn.Name = "FullName";
                    TxtColumn.DataPropertyName = TxtColumn.Name;
                    TxtColumn.HeaderText = "FullName";
                    TxtColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(TxtColumn);
                    TxtColumn.ReadOnly = true;

                    TxtColumn = new DataGridViewTextBoxColumn();
                    TxtColumn.Name = "GrNo";
                    TxtColumn.DataPropertyName = TxtColumn.Name;
                    TxtColumn.HeaderText = "GrNo";
                    TxtColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(TxtColumn);
                    TxtColumn.ReadOnly = true;
                }

                for (int j = 0; j < DetailGridView.Columns.Count; j++)
                {
                    // The same fonts are applied in both branches, after all columns exist.
                    DetailGridView.Columns[j].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[j].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid itself stays editable, while the column flags below lock everything
                // except feeCardNo. That makes it the only column users can type in.
                DetailGridView.ReadOnly = false;

                // sId is hidden but kept, because EventMng_Validate reads it to build the WHERE
                // clause of each update.
                DetailGridView.Columns["sId"].Visible = false;
                DetailGridView.Columns["FullName"].ReadOnly = true;
                DetailGridView.Columns["GrNo"].ReadOnly = true;
                DetailGridView.Columns["RollNo"].ReadOnly = true;

                // The widths add up to 100%. Example: a grid 789 wide gives 118, 118, 433 and 118.
                // Integer division drops the fractions.
                DetailGridView.Columns["feeCardNo"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["RollNo"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["FullName"].Width = DetailGridView.Width * 55 / 100;
                DetailGridView.Columns["GrNo"].Width = DetailGridView.Width * 15 / 100;

                DetailGridView.ScrollBars = ScrollBars.Both;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

      

        /// <summary>
        /// Loads the grid only when both combos are past index 0; otherwise the grid keeps its old
        /// rows. Only active students of the division are read, ordered by roll number, and that
        /// order sets the sequence the division-wise and continuous schemes follow.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                if (StandardComboBox.SelectedIndex > 0 && DivisionComboBox.SelectedIndex > 0)
                {
                    SSQL = " select feeCardNo, SID,grNo,rollno," + ModMain.gVarFullNameFormatString + " as fullname from student " +
                        " where  student.divId = " + DivisionComboBox.SelectedValue + " AND ACTIVE =1 " + " ORDER BY ROLLNO ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();

        }

        #endregion

        /// <summary>
        /// Shared by the prefix, roll-format and start-from boxes. It lets backspace (code 8)
        /// through and rejects any other key that does not parse as an integer on its own, so only
        /// the digits 0 to 9 can be typed.
        /// </summary>
        private void txtPrefixCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != 8)
                {
                    int n;
                    if (int.TryParse(e.KeyChar.ToString(), out n) == false)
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
        /// The grid reuses one editing control across cells, so the handler is removed before it is
        /// added again; without this, each edit would add another subscription. Non-TextBox editors
        /// get no digit filter.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);                        
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Turns a cell value into integer text for SQL by parsing it with the invariant culture
        /// and NumberStyles.Integer. For example, " 42 " gives "42". Null gives an empty string,
        /// and a decimal point or letters cause a FormatException, which the caller's catch logs.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            return decimal.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Lets control keys such as backspace and any character for which char.IsDigit is true
        /// through, and discards everything else typed in a grid cell.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;                    
                }
            }
            catch
            {
            }
        }

      
       
    }
}
