/*
 * Lets a user pick a standard, filter its active students, and edit each student's general
 * register (GR) number, roll number and division in a grid, then write those changes back to the
 * student table. Load fills the standard and sort-order lists. Choosing a standard loads its
 * divisions. Apply rebuilds the grid columns, builds one filtered query from the heading controls
 * and binds the result to the grid. While editing, cell validation rejects GR and roll numbers
 * that repeat within the grid, and GR numbers already held by another student of the department.
 * Choosing a division in a row copies that division's id into a hidden column. EventMng_Validate
 * repeats these checks and asks for confirmation. It then updates each student, re-links
 * attendance row ids when the division changed, and reloads the grid through Apply. The query text
 * and DataSet fields are shared scratch state that each method overwrites.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using VidyalayaNetWin;
using System.Data;    

namespace VidyalayaWin
{
    /// <summary>
    /// Besides the form events, the three interfaces add the public EventMng_Validate,
    /// EventMng_PrintReport and EventMng_ExitForm methods, which act as this form's save, print and
    /// exit actions.
    /// </summary>
    public class GrnoRollnoDivisionAllotmentForm : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Shared SQL buffer that every method overwrites before use, so its content only holds
        /// until the next query is built.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Holds the parenthesised GR list built by ApplyButton_Click, but EventMng_Validate also
        /// reuses it for its per-student select, so the list does not survive a save.
        /// </summary>
        string SQuery = string.Empty;
        /// <summary>
        /// Shared result set overwritten by ArrangeDetailGrid, EventMng_Validate and
        /// DetailGridView_CellValidating; read it only right after the call that filled it.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Every query goes through this object, both selects and UPDATE statements, which are also
        /// sent through GetDataSet.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        private int Rowid = 0;
        private int columnid = 0;
        /// <summary>
        /// Set by EventMng_ExitForm before closing so that EventMng_Validate and
        /// DetailGridView_CellValidating return at once instead of showing dialogs while the form
        /// closes.
        /// </summary>
        bool blnExit = false;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Label OrderByLabel;
        private System.Windows.Forms.ComboBox OrderByComboBox;
        private System.Windows.Forms.Label NameLable;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.Label SurnameLabel;
        private System.Windows.Forms.TextBox SurnameTextBox;
        private System.Windows.Forms.Label GRNoLabel;
        private System.Windows.Forms.TextBox GrNoTextBox;
        private System.Windows.Forms.CheckBox GrNoNotAllotedCheckBox;
        private System.Windows.Forms.Button ApplyButton;

        public GrnoRollnoDivisionAllotmentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, not only the first one. It resizes the panels to the current
        /// form size, puts the toolbar into edit mode and rebuilds the grid columns.
        /// </summary>
        private void GrnoRollnoDivisionAllotmentForm_Activated(object sender, System.EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                // The heading panel spans the form less 25 pixels and the detail panel sits
                // directly beneath it; e.g. a form 800 wide and 600 high with a 102-high heading
                // gives panels 775 wide, with the detail panel at top 127 and 408 high.
                HeadingPanel.Width = this.Width - 25;
                HeadingPanel.Left = 10;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Load turns key preview off, so the form only receives keys ahead of its controls
                // once it has been activated.
                KeyPreview = true;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // The comma-separated list names the toolbar buttons left enabled while this form
                // is active.
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Rebuilt here so that the division column's list matches whatever standard is
                // selected when the user returns to the form.
                ArrangeDetailGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// One-time setup. It registers the menu name and panel names with the event manager,
        /// starts in blank-form mode with printing disabled, fills the lists, applies the edit lock
        /// and colour scheme, and then localises the captions.
        /// </summary>
        private void GrnoRollnoDivisionAllotmentForm_Load(object sender, System.EventArgs e)
        {

            try
            {
                EventMng.mvarMenuName = "mnuStudent_GrnoRollnoDivisionAllotment";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                // The main table and row-id field are left empty; saving is written out by hand in
                // EventMng_Validate instead.
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                // Must run before the edit lock and colour scheme so that the combos already hold
                // their items when those are applied.
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// When the cached language id is "2", replaces the heading captions with strings in the
        /// alternate language's font encoding. Any failure, such as a missing cache entry, is
        /// swallowed, and the English captions from the designer remain.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    StandardLabel.Text = "ËíÓÇ";
                    DivisionLabel.Text = "Õ½ô";
                    GRNoLabel.Text = "‘.áâÓ.Ìï.";
                    ApplyButton.Text = "áÑÔ";
                    SurnameLabel.Text = "áÃ»";
                    NameLable.Text = "ÌâÑ";
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Loads the standards of the cached department, ordered by their group number, and fills
        /// the fixed sort-order list. The position of each sort entry is what ApplyButton_Click
        /// reads, so entries must not be reordered or inserted without changing that method.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // The id is converted to nvarchar, so SelectedValue is a string that later queries
                // paste directly into their text.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);

                OrderByComboBox.Items.Clear();
                OrderByComboBox.Items.Insert(0, "-Select-");
                OrderByComboBox.Items.Insert(1, "By GR.No");
                OrderByComboBox.Items.Insert(2, "By Roll. No");
                OrderByComboBox.Items.Insert(3, "Surname");
                OrderByComboBox.Items.Insert(4, "Name");
                OrderByComboBox.Items.Insert(5, "Gender,Surname");
                // Index 0 makes ApplyButton_Click sort by GR number, the same as index 1.
                OrderByComboBox.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Only a selection above index 0 reloads the divisions of that standard, ordered by
        /// divOrder. Index 0 leaves both the division list and the grid as they were.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (StandardComboBox.SelectedIndex > 0)
                {
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", false);

                    // Unbinds the old rows so that students of the previous standard are not left
                    // on screen under the new standard's divisions.
                    DetailGridView.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
       
     
        /// <summary>
        /// Clears the grid and builds seven columns in a fixed order: sId, DivId, FullName, GrNo,
        /// RollNo, DivName and MODIFYDELETECOLUMN, which are positions 0 to 6. The two language
        /// branches differ only in header text. The validation, key and save handlers address cells
        /// by these positions, so the order must stay as it is.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                DataGridViewComboBoxColumn ComboCol = new DataGridViewComboBoxColumn();

                // Without this the grid would add its own columns for every field of the bound
                // DataTable, on top of the ones defined here.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "sId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "sId";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "DivId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "DivId";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "FullName";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÌâÑ";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "GrNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "‘.áâÓ.Ìï.";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "RollNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÚâÁÓä Ìï.";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);
                    // The division combo lists only the selected standard's divisions, or every
                    // division when no standard is chosen yet.
                    if (StandardComboBox.SelectedIndex > 0)
                        SSQL = "Select Convert(Nvarchar(10),divId) As DivId,DivName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";
                    else
                        SSQL = "Select Convert(Nvarchar(10),divId) As DivId,DivName from Division  order by divOrder";


                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    BindingSource bsDivision = new BindingSource();
                    bsDivision.DataSource = ds.Tables[0];

                    ComboCol = new DataGridViewComboBoxColumn();
                    ComboCol.Name = "DivName";
                    ComboCol.HeaderText = "Õ½ú";
                    ComboCol.DataSource = bsDivision;
                    ComboCol.DataPropertyName = "DivName";
                    ComboCol.DisplayMember = "DivName";
                    // Display and value are both the division name, so the cell stores a name.
                    // DetailGridView_CellEndEdit later turns that name into the id held in column
                    // 1.
                    ComboCol.ValueMember = "DivName";
                    ComboCol.ValueType = System.Type.GetType("System.String");
                    // With display style Nothing, the drop-down arrow appears only while the cell
                    // is being edited.
                    ComboCol.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    DetailGridView.Columns.Add(ComboCol);

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "MODIFYDELETECOLUMN";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "MODIFYDELETECOLUMN";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);
                }
                else
                {

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "sId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "sId";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "DivId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "DivId";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "FullName";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "FullName";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "GrNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "GrNo";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "RollNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "RollNo";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    if (StandardComboBox.SelectedIndex > 0)
                        SSQL = "Select Convert(Nvarchar(10),divId) As DivId,DivName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";
                    else
                        SSQL = "Select Convert(Nvarchar(10),divId) As DivId,DivName from Division  order by divOrder";


                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    BindingSource bsDivision = new BindingSource();
                    bsDivision.DataSource = ds.Tables[0];

                    ComboCol = new DataGridViewComboBoxColumn();
                    ComboCol.Name = "DivName";
                    ComboCol.HeaderText = "DivName";
                    ComboCol.DataSource = bsDivision;
                    ComboCol.DataPropertyName = "DivName";
                    ComboCol.DisplayMember = "DivName";
                    ComboCol.ValueMember = "DivName";
                    ComboCol.ValueType = System.Type.GetType("System.String");
                    ComboCol.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    DetailGridView.Columns.Add(ComboCol);

                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.Name = "MODIFYDELETECOLUMN";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "MODIFYDELETECOLUMN";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);
                }
               

                // Cell text uses the default font and headers use the optional font.
                // Column_KeyPress compares a column's font name with the default font name to
                // decide whether to remap keys.
                for (int j = 0; j < DetailGridView.Columns.Count; j++)
                {

                    DetailGridView.Columns[j].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);

                    DetailGridView.Columns[j].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);

                }

                // The common grid arrangement runs before the settings below, so the read-only,
                // visibility and width values set here take precedence over anything it sets for
                // those properties.
                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;

                // The id columns and the modify flag stay hidden, but they still carry the values
                // that validation and saving read by position.
                DetailGridView.Columns["sId"].Visible = false;
                DetailGridView.Columns["DivId"].Visible = false;
                DetailGridView.Columns["DivId"].ReadOnly = true;
                DetailGridView.Columns["MODIFYDELETECOLUMN"].Visible = false;
                DetailGridView.Columns["FullName"].ReadOnly = true;
                // The visible widths add up to 55+15+15+15 = 100 percent of the grid; e.g. a
                // 584-wide grid gets 321 for the name and 87 for each of the other three columns.
                DetailGridView.Columns["FullName"].Width  = (DetailGridView.Width * 55 ) /100;
                DetailGridView.Columns["GrNo"].Width = (DetailGridView.Width * 15 ) /100;
                DetailGridView.Columns["RollNo"].Width = (DetailGridView.Width * 15 ) /100;
                DetailGridView.Columns["divName"].Width = (DetailGridView.Width * 15 ) /100;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Having a handler at all, even an empty one, stops the grid from showing its default
        /// error dialog when a cell value cannot be shown or parsed.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }



        /// <summary>
        /// Rebuilds the grid, checks the filters, then builds and runs the student query. It
        /// requires a standard. Division, GR list, not-allotted flag, surname and name prefixes,
        /// and sort order are all optional.
        /// </summary>
        private void ApplyButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Runs before the standard check, so the grid is cleared and re-columned even when
                // the click is then refused.
                ArrangeDetailGrid();
                if(StandardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    StandardComboBox.Focus();
                    return;
                }
                // The GR box must pass a numeric check as a whole and on its first character, and
                // must not contain ".." after the first position. Each failure focuses the box and
                // stops the search.
                if (GrNoTextBox.Text.Length > 0)
                {
                    if (!(VbFunction.IsNumeric(GrNoTextBox.Text.ToString())))
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        GrNoTextBox.Focus();
                        return;
                    }
                    if (!(VbFunction.IsNumeric(VbFunction.Left(GrNoTextBox.Text.ToString(), 1))))
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        GrNoTextBox.Focus();
                        return;
                    }
                    if (GrNoTextBox.Text.ToString().IndexOf("..", 1) > 0)
                    {
                        MessageBox.Show("NOT A VALID INPUT ONLY SINGLE COLON ALLOWED !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        GrNoTextBox.Focus();
                        return;
                    }

                }
                if (GrNoTextBox.Text != "")
                {
                    List<string> grNoList = new List<string>();
                    // Splits on commas and periods and drops empty pieces, then re-parses each
                    // piece as a long. Any piece that does not parse stops the search, so only
                    // digits reach the query.
                    foreach (string grNoPart in GrNoTextBox.Text.Split(new char[] { ',', '.' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        long grNoValue;
                        if (!long.TryParse(grNoPart.Trim(), out grNoValue))
                        {
                            MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            GrNoTextBox.Focus();
                            return;
                        }
                        grNoList.Add(grNoValue.ToString());
                    }
                    // The trailing -1 keeps the IN list non-empty; e.g. "101,105" becomes
                    // "(101,105,-1 )".
                    grNoList.Add("-1");
                    SQuery = "(" + string.Join(",", grNoList.ToArray()) + " )";
                }
                else
                    SQuery = "(-1,-2)";
                if (StandardComboBox.SelectedIndex > 0)
                {
                    // The full-name expression comes from a global format string.
                    // MODIFYDELETECOLUMN is a literal 0 so the hidden grid column has a source
                    // field.
                    SSQL = " select sId,grNo,rollno,"+ModMain.gVarFullNameFormatString+" as fullname,DivName,STUDENT.DivId,0 AS MODIFYDELETECOLUMN";
                    SSQL = SSQL + "  from student,Division ";
                    SSQL = SSQL + " where Student.divId = Division.divid and STUDENT.stdId = " + StandardComboBox.SelectedValue + " And Active = 1";

                }
                if (DivisionComboBox.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Student.divId = " + DivisionComboBox.SelectedValue;
                }

                if (GrNoTextBox.Text.Length > 0) SSQL = SSQL + " and student.Grno IN " + SQuery;
                // Not-allotted means a GR number of 0 or a row flagged TempGr = 1. It combines
                // with AND with any GR list that was typed.
                if (GrNoNotAllotedCheckBox.Checked)
                    SSQL += " and ( student.Grno = 0  OR TempGr  = 1 ) ";
                // Surname and name are prefix matches, with single quotes doubled so that a name
                // such as O'Neil stays inside the string literal.
                if (SurnameTextBox.Text != "") SSQL = SSQL + " and student.surname like '" + SurnameTextBox.Text.Replace("'", "''") + "%'";
                if (NameTextBox.Text != "") SSQL = SSQL + " and student.Name like '" + NameTextBox.Text.Replace("'", "''") + "%'";
                // Maps the sort list position to an ORDER BY clause: 0 and 1 sort by GR number, 2
                // by roll number, 3 by surname, 4 by name, and 5 by sex id descending and then
                // surname.
                if (OrderByComboBox.SelectedIndex == 0) SSQL += " ORDER BY GRNO ";
                else
                    if (OrderByComboBox.SelectedIndex == 1) SSQL += " ORDER BY GRNO ";
                else
                        if (OrderByComboBox.SelectedIndex == 2) SSQL += " ORDER BY ROLLNO ";
                else
                            if (OrderByComboBox.SelectedIndex == 3) SSQL += " ORDER BY surnameENG ";
                else
                                if (OrderByComboBox.SelectedIndex == 4) SSQL += " ORDER BY nameENG ";
                else
                                    if (OrderByComboBox.SelectedIndex == 5) SSQL += " ORDER BY sexid desc,surnameENG asc ";
               

                DataTable dt = new DataTable();

                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];

                // Columns bind by DataPropertyName, so the query's field names must keep matching
                // the names given in ArrangeDetailGrid.
                DetailGridView.DataSource = dt;


            }
           
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Save action. It checks every grid row first, then asks for confirmation, then updates
        /// each student in turn. Each dialog exit sets the event manager's Cancel, Handled and Skip
        /// flags before returning. An exception is only logged, and earlier UPDATEs stay applied.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (blnExit) return;

                try
                {
                    // Commits the cell being edited so that a value still in the editor is part of
                    // the checks and the save. A failure to commit is ignored.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }

                DataSet DsGeneral = new DataSet();
                DataSet DsDivision = new DataSet();
                DataSet dsdayEntry = new DataSet();

                string Squery = string.Empty;

                // A pending year change blocks every save.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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

                // For each row the division id must be non-zero, and a non-zero GR number must not
                // belong to any other student of the department. Each later row is then compared
                // for equal non-zero GR or roll numbers. For three rows the pairs checked are
                // (0,1), (0,2) and (1,2).
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value) == 0)
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                   
                    SSQL = "  select sid, divcode,rollno, Grno, FeeCardNo from student ,division "
                     + " where student.divid = division.divid and GRNO = "
                     + CommonObj.checknullint(DetailGridView.Rows[i].Cells[3].Value) + " and sid <> " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value)
                     + " and student.deptid = " + AppGlobel.Cache["DeptId"].ToString() + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // A GR number of 0 skips the register check, so any number of unallotted rows
                    // can be saved.
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[3].Value) != 0 && CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Gr No Already Added In General Register !!!" + Environment.NewLine + "Check In Division " + ds.Tables[0].Rows[0]["divCode"] + " -  RollNo " + ds.Tables[0].Rows[0]["rollno"] + "", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    for (int j = i + 1; j < DetailGridView.Rows.Count; j++)
                    {
                        if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[3].Value) == CommonObj.checknullint(DetailGridView.Rows[j].Cells[3].Value) && CommonObj.checknullint(DetailGridView.Rows[i].Cells[3].Value) != 0)
                        {
                            MessageBox.Show("Duplicate GrNo. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                        if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[4].Value) == CommonObj.checknullint(DetailGridView.Rows[j].Cells[4].Value) && CommonObj.checknullint(DetailGridView.Rows[i].Cells[4].Value) != 0)
                        {
                            MessageBox.Show("Duplicate RollNo !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }

                // No change reaches the database until the user answers Yes.
                if (MessageBox.Show("Do You Want To Save GrnoRollno Division Allotment Form ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        // Rows without a positive student id are skipped.
                        if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value) > 0)
                        {
                            // The stored row is read first so that the grid's division can be
                            // compared with the saved one.
                            SQuery = " select sid,GRNO, ROLLNO,divId,feeCardNo from student where sId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value);
                            ds = DbConnectObj.GetDataSet(SQuery);
                            Squery = "Update Student Set ";
                            Squery = Squery + "DivId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value) + "";

                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // The attendance row ids are re-linked only when the division in
                                // the grid differs from the stored division.
                                if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value) != CommonObj.checknullint(ds.Tables[0].Rows[0]["divId"]))
                                {
                                    if (ModMain.gVarLastRollNoAuto == 1)
                                    {
                                        //ROLL NO AUTO IS ENABLED THEN 
                                        SSQL = "select max(rollno) from student where divId = " + DetailGridView.Rows[i].Cells[1].Value.ToString();
                                        DataSet dsRoll = DbConnectObj.GetDataSet(SSQL);
                                        if (dsRoll != null && dsRoll.Tables[0] != null && dsRoll.Tables[0].Rows.Count > 0)
                                        {
                                        }
                                    }
                                    else
                                    { 
                                    }

                                    // For each attendance date of this student, looks for a rowid
                                    // already used on that date by a student of the division
                                    // chosen in the grid. If none exists, the value from
                                    // GetMaxId is used instead.
                                    DataSet dsdpr = new DataSet();
                                    // Every attendance row of the student is read, one per
                                    // readDate.
                                    SSQL ="select rowid,readDate from dpr where sid = "+ CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value);
                                    dsdpr = DbConnectObj.GetDataSet(SSQL);
                                    foreach (DataRow dprRow in dsdpr.Tables[0].Rows)
                                    {
                                        DataSet dsdpr1 = new DataSet();

                                        // The readDate is pasted unquoted into the query, and the
                                        // first row returned supplies the rowid for that date.
                                        SSQL = "select distinct rowid ,readDate from dpr,student where  dpr.sId = student.sid "
                                            + " and student.divId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value) + ""
                                            + " and dpr.readdate = "+dprRow["readDate"].ToString()+"";
                                        dsdpr1 = DbConnectObj.GetDataSet(SSQL);
                                        if (dsdpr1.Tables[0].Rows.Count > 0)
                                        {
                                            // This update is limited to the matching date, so it
                                            // sets the rowid only on the student's dpr row for
                                            // that date.
                                            SSQL = " Update dpr set rowId = " + dsdpr1.Tables[0].Rows[0]["rowid"];
                                            SSQL = SSQL + " where sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value);
                                            SSQL = SSQL + " and readDate = " + dprRow["readDate"].ToString();
                                            DbConnectObj.GetDataSet(SSQL);

                                        }
                                        else
                                        {
                                            SSQL = " Update dpr set rowId = " + DbConnectObj.GetMaxId("rowId", "dpr", "");
                                            SSQL = SSQL + " where sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value);
                                            SSQL = SSQL + " and readDate = " + dprRow["readDate"].ToString();
                                            DbConnectObj.GetDataSet(SSQL);

                                        }
                                    }
                                      
                                }
                            }

                            // Repeats the division check on the same cell. If it fails here, the
                            // UPDATEs for earlier rows, and this row's attendance changes, have
                            // already been sent.
                            if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value) == 0)
                            {
                                MessageBox.Show("Must Be Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }

                            DataSet dsRet = new DataSet();

                            // The fee-card setting is read again for every row. When it is "1",
                            // the fee card number is set equal to the GR number.
                            SSQL = "select generateFeeOnGrEntry from SysPara";

                            dsRet = DbConnectObj.GetDataSet(SSQL);
                            if (dsRet.Tables[0].Rows[0]["generateFeeOnGrEntry"].ToString() == "1")
                            {
                                Squery = Squery + ",FeeCardNo = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[3].Value) + "";
                            }
                            // The statement builds to, e.g. for sid 57, division 3, GR 1204, roll
                            // 12 with the fee flag off: "Update Student Set DivId = 3,GRNo =
                            // 1204,RollNo = 12 Where Sid=57".
                            Squery = Squery + ",GRNo = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[3].Value) + "";
                            Squery = Squery + ",RollNo = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[4].Value) + "";
                            Squery = Squery + " Where Sid=" + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value) + "";
                            DbConnectObj.GetDataSet(Squery);
                        }
                    }
                    MessageBox.Show("Data Successfully Saved !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    StandardComboBox.Focus();
                    // Reruns the current filter so that the grid shows the values just saved.
                    // Because the null sender and arguments are not read, the click handler can be
                    // called directly.
                    ApplyButton_Click(null, null);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                else
                {
                    // Answering No leaves the database and the grid untouched, but still sets the
                    // flags as a handled, cancelled action.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Exports the grid's contents to Excel, titled with the MDI parent's current label plus "
        /// Report". The cast requires the form to be open as an MDI child.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, (((MDIMain)MdiParent).CurrentUILabel.Text) + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// The flag is set before Close so that validation raised during closing returns without
        /// showing dialogs.
        /// </summary>
        public void EventMng_ExitForm()
        {
            blnExit = true;
            Close();
        }

        /// <summary>
        /// Filters typed keys in the GR box. The first character must be a digit, a comma can only
        /// be followed by a digit, and otherwise only digits and commas pass. Control keys such as
        /// backspace always pass; e.g. after "12," a second comma is blocked. Periods cannot be
        /// typed, although the split in ApplyButton_Click accepts them in pasted text.
        /// </summary>
        private void GrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsControl(e.KeyChar)) && !(((char.IsDigit(e.KeyChar)))) && GrNoTextBox.Text.Length == 0)
                {
                    e.Handled = true;
                    return;
                }
                if (GrNoTextBox.Text.Length > 0 && GrNoTextBox.Text.Substring(GrNoTextBox.Text.Length - 1, 1) == ",")
                {
                    if (!(char.IsControl(e.KeyChar)) && !(((char.IsDigit(e.KeyChar)))))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!(char.IsControl(e.KeyChar)) && !(((char.IsDigit(e.KeyChar)))) && ((e.KeyChar) != ','))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// The grid reuses its editing control from cell to cell, so the handlers are removed
        /// before they are added. Without this, each edit would attach them again and every key
        /// would be processed several times. Only text editing controls get them.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);
                TextBox txtNumeric = e.Control as TextBox;
                if (txtNumeric != null)
                {
                    txtNumeric.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }

                txtNumeric = e.Control as TextBox;
                if (txtNumeric != null)
                {
                    txtNumeric.KeyDown += new KeyEventHandler(Column_KeyDown);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// In language 2, a key in a column whose font is the default font is first passed through
        /// CommonFunctionWin.sulekhKeyBoard. Because ArrangeDetailGrid gives every column that
        /// font, this applies to all text columns. The GR (3) and roll (4) columns then accept only
        /// digits and control keys.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
                if (DetailGridView.CurrentCell.ColumnIndex == 4 || DetailGridView.CurrentCell.ColumnIndex == 3)
                {
                    if (!(char.IsControl(e.KeyChar)) && !(((char.IsDigit(e.KeyChar)))))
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
        /// In language 2, unless the active control's Tag is "3", records in
        /// CommonFunctionWin.NumPadBool whether the key came from the numeric keypad. KeyValue 96
        /// to 105 are the keypad digits 0 to 9, and the four keypad operators are matched by key
        /// code.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if (e.KeyValue >= 96 && e.KeyValue <= 105 || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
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
        /// Checks a GR (column 3) or roll (column 4) edit before it is accepted. An unchanged value
        /// passes at once. A value already used by another row, or for GR numbers by another
        /// student in the department's register, cancels the edit, puts the old value back into the
        /// editor and sets the event manager's cancel flags.
        /// </summary>
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
           
            try
            {
                if(blnExit) return;
                int value, Oldvalue;
                if (e.ColumnIndex == 3)
                {
                    // The edited text is read from the cell before commit, so the check sees what
                    // was typed rather than the stored value.
                    value =CommonObj.checknullint (DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString());
                    Oldvalue = CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    if (value == Oldvalue) return;
                    for (int grindex = 0; grindex < DetailGridView.Rows.Count; grindex++)
                    {
                        // Rows whose value is null or "0" are not compared, so several rows may
                        // stay at 0.
                        if (DetailGridView.Rows[grindex].Cells[3].Value != null && DetailGridView.Rows[grindex].Cells[3].Value.ToString() != "0" && grindex != e.RowIndex)
                        {
                            if (value == CommonObj.checknullint(DetailGridView.Rows[grindex].Cells[3].Value))
                            {
                                MessageBox.Show("GR No Allready Added In This Grid !!!" + Environment.NewLine + "Check RollNo " + DetailGridView.Rows[grindex].Cells[4].Value, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                e.Cancel = true;
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                DetailGridView.EditingControl.Text = Oldvalue.ToString();
                            }
                        }
                    }
                    // Only positive GR numbers are looked up in the register, excluding the row's
                    // own student id. Roll numbers are checked only within the grid.
                    if (value > 0)
                    {
                        SSQL = " Select divCode,rollno, gRNO FROM STUDENT ,division " +
                        " where student.divId = Division.divId and  GRNO = " + value + "" +
                        " AND student.DEPTID  = " + AppGlobel.Cache["DeptId"].ToString() + " and sid <> " + DetailGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Gr No Already Added In General Register !!!" + Environment.NewLine + "Check In Division " + ds.Tables[0].Rows[0]["divCode"] + " -  RollNo " + ds.Tables[0].Rows[0]["rollno"] + "", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            DetailGridView.EditingControl.Text = Oldvalue.ToString();
                        }
                    }

                }
                else if (e.ColumnIndex == 4)
                {
                    value = CommonObj.checknullint(DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString());
                    Oldvalue = CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    if (value == Oldvalue) return;
                    for (int grindex = 0; grindex < DetailGridView.Rows.Count; grindex++)
                    {
                        if (DetailGridView.Rows[grindex].Cells[4].Value != null && DetailGridView.Rows[grindex].Cells[4].Value.ToString() != "0" && grindex != e.RowIndex)
                        {
                            if (value == CommonObj.checknullint(DetailGridView.Rows[grindex].Cells[4].Value))
                            {
                                MessageBox.Show("Roll No Allready Added In This Grid!!! " + Environment.NewLine + "Check Gr No " + DetailGridView.Rows[grindex].Cells[3].Value, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                e.Cancel = true;
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                DetailGridView.EditingControl.Text = Oldvalue.ToString();
                            }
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
        /// When an edit of the division combo (column 5) ends, looks up the chosen division name
        /// within the selected standard and writes its id into hidden column 1. EventMng_Validate
        /// checks and saves that column. If no standard is selected or no division matches, column
        /// 1 keeps its previous id.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 5)
                {
                    if (StandardComboBox.SelectedIndex > 0)
                    {
                        DataSet dsDiv = new DataSet();
                        SSQL = "Select Convert(Nvarchar(10),divId) As DivId,DivName from Division where stdId = " + StandardComboBox.SelectedValue + @"and divName='" + Convert.ToString(DetailGridView.Rows[e.RowIndex].Cells[5].Value).Replace("'", "''") + "' order by divOrder";
                        dsDiv = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dsDiv)) DetailGridView.Rows[e.RowIndex].Cells[1].Value = dsDiv.Tables[0].Rows[0][0];
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #region VidyalayaWin
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when one exists, then lets the base form
            // dispose its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            HeadingPanel = new System.Windows.Forms.Panel();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.GrNoNotAllotedCheckBox = new System.Windows.Forms.CheckBox();
            OrderByLabel = new System.Windows.Forms.Label();
            OrderByComboBox = new ComboBox();
            NameLable = new System.Windows.Forms.Label();
            NameTextBox = new System.Windows.Forms.TextBox();
            SurnameLabel = new System.Windows.Forms.Label();
            SurnameTextBox = new System.Windows.Forms.TextBox();
            GRNoLabel = new System.Windows.Forms.Label();
            GrNoTextBox = new System.Windows.Forms.TextBox();

            DivisionLabel = new System.Windows.Forms.Label();
            StandardLabel = new System.Windows.Forms.Label();
            DivisionComboBox = new System.Windows.Forms.ComboBox();
            StandardComboBox = new System.Windows.Forms.ComboBox();
            DetailPanel = new System.Windows.Forms.Panel();
            DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            //
            // HeadingPanel
            //
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.ApplyButton);
            this.HeadingPanel.Controls.Add(this.GrNoNotAllotedCheckBox);
            this.HeadingPanel.Controls.Add(OrderByLabel);
            this.HeadingPanel.Controls.Add(OrderByComboBox);
            this.HeadingPanel.Controls.Add(NameLable);
            this.HeadingPanel.Controls.Add(NameTextBox);
            this.HeadingPanel.Controls.Add(SurnameLabel);
            this.HeadingPanel.Controls.Add(SurnameTextBox);
            this.HeadingPanel.Controls.Add(GRNoLabel);
            this.HeadingPanel.Controls.Add(GrNoTextBox);
            this.HeadingPanel.Controls.Add(DivisionLabel);
            this.HeadingPanel.Controls.Add(StandardLabel);
            this.HeadingPanel.Controls.Add(DivisionComboBox);
            this.HeadingPanel.Controls.Add(StandardComboBox);
            this.HeadingPanel.Location = new System.Drawing.Point(18, 19);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(586, 102);
            this.HeadingPanel.TabIndex = 0;
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(450, 60);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(93, 30);
            this.ApplyButton.TabIndex = 13;
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // GrNoNotAllotedCheckBox
            // 
            this.GrNoNotAllotedCheckBox.AutoSize = true;
            this.GrNoNotAllotedCheckBox.Location = new System.Drawing.Point(451, 6);
            this.GrNoNotAllotedCheckBox.Name = "GrNoNotAllotedCheckBox";
            this.GrNoNotAllotedCheckBox.Size = new System.Drawing.Size(92, 17);
            this.GrNoNotAllotedCheckBox.TabIndex = 4;
            this.GrNoNotAllotedCheckBox.Tag = "3";
            this.GrNoNotAllotedCheckBox.Text = "Gr Not Alloted";
            this.GrNoNotAllotedCheckBox.UseVisualStyleBackColor = true;
            //
            // OrderByLabel
            //
            OrderByLabel.Location = new System.Drawing.Point(360, 35);
            OrderByLabel.Name = "OrderByLabel";
            OrderByLabel.Size = new System.Drawing.Size(85, 18);
            OrderByLabel.TabIndex = 7;
            OrderByLabel.Tag = "3";
            OrderByLabel.Text = "Order By :";
            OrderByLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // OrderByComboBox
            //
          
            OrderByComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            OrderByComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            OrderByComboBox.FormattingEnabled = true;
            OrderByComboBox.Location = new System.Drawing.Point(451, 33);
            OrderByComboBox.Name = "OrderByComboBox";
            OrderByComboBox.Size = new System.Drawing.Size(118, 21);
            OrderByComboBox.TabIndex = 8;
            OrderByComboBox.Tag = "3";
            //
            // NameLable
            //
            NameLable.Location = new System.Drawing.Point(205, 59);
            NameLable.Name = "NameLable";
            NameLable.Size = new System.Drawing.Size(72, 18);
            NameLable.TabIndex = 11;
            NameLable.Tag = "";
            NameLable.Text = "Name :";
            NameLable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // NameTextBox
            //
            NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NameTextBox.Location = new System.Drawing.Point(283, 60);
            NameTextBox.Name = "NameTextBox";
            NameTextBox.Size = new System.Drawing.Size(111, 20);
            NameTextBox.TabIndex = 12;
            //
            // SurnameLabel
            //
            SurnameLabel.Location = new System.Drawing.Point(3, 59);
            SurnameLabel.Name = "SurnameLabel";
            SurnameLabel.Size = new System.Drawing.Size(79, 18);
            SurnameLabel.TabIndex = 9;
            SurnameLabel.Tag = "";
            SurnameLabel.Text = "Surname :";
            SurnameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // SurnameTextBox
            //
            SurnameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SurnameTextBox.Location = new System.Drawing.Point(88, 60);
            SurnameTextBox.Name = "SurnameTextBox";
            SurnameTextBox.Size = new System.Drawing.Size(111, 20);
            SurnameTextBox.TabIndex = 10;
            //
            // GRNoLabel
            //
            GRNoLabel.Location = new System.Drawing.Point(3, 33);
            GRNoLabel.Name = "GRNoLabel";
            GRNoLabel.Size = new System.Drawing.Size(79, 18);
            GRNoLabel.TabIndex = 5;
            GRNoLabel.Tag = "";
            GRNoLabel.Text = "GRNo. :";
            GRNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // GrNoTextBox
            //
            GrNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GrNoTextBox.Location = new System.Drawing.Point(88, 34);
            GrNoTextBox.Name = "GrNoTextBox";
            GrNoTextBox.Size = new System.Drawing.Size(266, 20);
            GrNoTextBox.TabIndex = 6;
            GrNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GrNoTextBox_KeyPress);
            //
            // DivisionLabel
            //
            DivisionLabel.Location = new System.Drawing.Point(205, 7);
            DivisionLabel.Name = "DivisionLabel";
            DivisionLabel.Size = new System.Drawing.Size(72, 18);
            DivisionLabel.TabIndex = 2;
            DivisionLabel.Text = "Division :";
            DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // StandardLabel
            //
            StandardLabel.Location = new System.Drawing.Point(3, 7);
            StandardLabel.Name = "StandardLabel";
            StandardLabel.Size = new System.Drawing.Size(79, 18);
            StandardLabel.TabIndex = 0;
            StandardLabel.Text = "Standard :";
            StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // DivisionComboBox
            //
            DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            DivisionComboBox.FormattingEnabled = true;
            DivisionComboBox.Location = new System.Drawing.Point(283, 7);
            DivisionComboBox.Name = "DivisionComboBox";
            DivisionComboBox.Size = new System.Drawing.Size(102, 21);
            DivisionComboBox.TabIndex = 3;
            //
            // StandardComboBox
            //
            StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            StandardComboBox.FormattingEnabled = true;
            StandardComboBox.Location = new System.Drawing.Point(88, 7);
            StandardComboBox.Name = "StandardComboBox";
            StandardComboBox.Size = new System.Drawing.Size(111, 21);
            StandardComboBox.TabIndex = 1;
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);

            //
            // DetailPanel
            //
            DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left))));
            DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            DetailPanel.Controls.Add(DetailGridView);
            DetailPanel.Location = new System.Drawing.Point(18, 127);
            DetailPanel.Name = "DetailPanel";
            DetailPanel.Size = new System.Drawing.Size(586, 351);
            DetailPanel.TabIndex = 1;
            //
            // DetailGridView
            //
            DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            DetailGridView.Location = new System.Drawing.Point(0, 0);
            DetailGridView.Name = "DetailGridView";
            DetailGridView.Size = new System.Drawing.Size(584, 349);
            DetailGridView.TabIndex = 0;
            DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            DetailGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEnter);
            DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
            DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
            //
            // GrnoRollnoDivisionAllotmentForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 495);
            this.ControlBox = false;
            this.Controls.Add(DetailPanel);
            this.Controls.Add(HeadingPanel);
            this.Name = "GrnoRollnoDivisionAllotmentForm";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.GrnoRollnoDivisionAllotmentForm_Activated);
            this.Load += new System.EventHandler(this.GrnoRollnoDivisionAllotmentForm_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region member variables constants
        /// <summary>
        /// Column positions as built by ArrangeDetailGrid. The literal indices used by the
        /// validation, key and save code (0 sId, 1 DivId, 3 GrNo, 4 RollNo, 5 DivName) equal these
        /// values, so any reordering must change both.
        /// </summary>
        private const int S_ID = 0;
        private const int DIV_ID = 1;
        private const int S_NAME = 2;
        private const int S_GRNO = 3;
        private const int S_ROLLNO = 4;
        private const int DIV_CHOICE = 5;
        private const int COL_MODIFYDELETE = 6;
        #endregion

        #endregion
    }
}
