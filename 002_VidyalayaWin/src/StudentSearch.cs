/*
 * Lets the user find a student by standard, division, surname, name and father's name, and hands
 * the chosen row's first-column number to the rest of the program through
 * AppGlobel.Cache["GrNoDialog"]. On load the form fills the standard list for the current
 * department, localises captions and defines the grid columns. After that, each standard or
 * division pick (index above 0) and each keystroke in the three text boxes reruns ShowStudentData,
 * which rebuilds the query in the shared SSQL field and rebinds the grid. The Enter key, a
 * double-click, the grid's Enter and OK all funnel into OkSearchButton_Click, which stores the
 * number and closes. Cancel instead empties the cache entry.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class StudentSearch : Form, EventMng_Find, EventMng_ExitForm
    {
        #region Defining

        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Scratch buffer for SQL text shared by every query method; each one overwrites it
        /// completely before running it.
        /// </summary>
        string SSQL = "";
        /// <summary>
        /// Name of the combo box that last received Enter while all three text boxes were empty;
        /// ProcessCmdKey uses it so the first Enter on a combo stays put and the second one tabs
        /// onward.
        /// </summary>
        string LastActiveControl = "";

        #endregion

        #region New Defined Methods and Events
        public StudentSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to this form's Activated event despite its name, so focus returns to the surname
        /// box each time the form becomes active.
        /// </summary>
        private void BirthCertificateEnglish_Activated(object sender, EventArgs e)
        {
            txtSurName.Focus();
        }

        /// <summary>
        /// Same effect as btnCancel_Click: empties the cached selection before closing.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            AppGlobel.Cache["GrNoDialog"] = string.Empty;
            Close();
        }

        private void BirthCertificateEnglish_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Runs the setup steps in order: list contents first, then captions, then the grid layout.
        /// ArrangeFindGrid only defines columns; rows appear once ShowStudentData or another query
        /// binds a table. Any exception is logged and swallowed, so the form still opens with
        /// whatever steps had finished.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                MainPanel.Visible = true;

                CommonObj.ApplyColorScheme(this);
                txtSurName.Focus();
                FillCombo();

                SetLabelCaption();
                ArrangeFindGrid();
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }

        /// <summary>
        /// A nonzero AppGlobel.gVarDeptId takes precedence; otherwise the department comes from the
        /// cached DeptId string, the same rule every query in this form follows.
        /// </summary>
        public void FillCombo()
        {
            try
            {
                if (AppGlobel.gVarDeptId == 0)
                {
                    SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                    // Index 0 acts as "no standard filter" throughout this form, because the
                    // handlers and ShowStudentData act only on indexes above 0.
                    if (cboStandard.SelectedIndex > 0) cboStandard.SelectedIndex = 0;
                }
                else
                {
                    SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.gVarDeptId + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                    if (cboStandard.SelectedIndex > 0) cboStandard.SelectedIndex = 0;
                }
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }

        /// <summary>
        /// Only a real standard (index above 0) reloads the division list for that standard, for
        /// example stdId 7 gives "where stdId = 7". It then selects division index 0, meaning no
        /// division filter, and searches. The division handler ignores index 0, so this path runs
        /// one search, not two. Going back to index 0 leaves the divisions and grid untouched.
        /// </summary>
        private void cboStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboStandard.SelectedIndex > 0)
                {
                    SSQL = "Select divId,divName from Division where stdId = " + cboStandard.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboDivision, SSQL, "divId", "divName", "", 0, "", false);
                    if (cboDivision.Items.Count > 0) cboDivision.SelectedIndex = 0;
                    ShowStudentData();
                }
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }

        /// <summary>
        /// Selecting index 0 does not refresh the grid, so the previous results stay until another
        /// filter changes.
        /// </summary>
        private void cboDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboDivision.SelectedIndex > 0)
                {
                    ShowStudentData();
                }
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }

        /// <summary>
        /// When the cached language id is "2", the designer captions are replaced with the
        /// alternate-language strings below; for any other id they stay as designed.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                SearchLabel.Text = "×íË";
                NameLabel.Text = "ÌâÑ";
                SurNameLabel.Text = "áÃ»";
                FatherLabel.Text = "ãÍÈâÌç ÌâÑ";
                btnOk.Text = "áí»ë";
                btnCancel.Text = "»ënÖÔ";
                lblStandard.Text = "ËíÓÇ";
                lblDivision.Text = "Õ½ú";
            }
        }
        #region Reset Datagrid.
        /// <summary>
        /// Lists every student in the department, joined to Standard for the STD column and ordered
        /// by Grno. Unlike ShowStudentData it applies no name, division or Active filter.
        /// </summary>
        public void ShowData()
        {
            try
            {
                if (AppGlobel.gVarDeptId == 0)
                {
                    SSQL = "select GRNO,NAME ,FATHER,SURNAME,stdName as STD,FeeCardNo from student  inner join Standard on student.Stdid= Standard.Stdid where student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by Grno";                
                }
                else
                {
                    SSQL = "select GRNO,NAME ,FATHER,SURNAME,stdName as STD,FeeCardNo from student  inner join Standard on student.Stdid= Standard.Stdid where student.deptId = " + AppGlobel.gVarDeptId + " order by Grno";                
                }
                DataTable dsEngFind = new DataTable();
                // Binds the first table of the result; the grid shows only the columns defined in
                // ArrangeFindGrid, matched by their DataPropertyName values.
                dsEngFind = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dsEngFind;                
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }
        /// <summary>
        /// Rebuilds the grid's columns from scratch. Columns are cleared first so repeated calls do
        /// not duplicate them, and AutoGenerateColumns is off so extra query columns stay hidden.
        /// The first column is FeecardNo when ModMain.gVarFeeCardNo is 1, otherwise GrNo. This
        /// matters because OkSearchButton_Click reads Cells[0], so the number returned is a fee
        /// card number or a GR number depending on that flag.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                string IdNo = "";
                // Picks the header for the identifier column from the fee-card flag and the
                // language, giving one of four captions.
                if (ModMain.gVarFeeCardNo == 1)
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        IdNo = "»âÅô Ìï.";
                    }
                    else
                    {
                        IdNo = "Fee Card No";
                    }
                else
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        IdNo = "‘.áâÓ.Ìï.";
                    }
                    else
                    {
                        IdNo = "Gr No";
                    }
                }
                // Both language branches add the same five columns in the same order (identifier,
                // STD, Surname, Name, Father); only the header texts differ.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (ModMain.gVarFeeCardNo == 1)
                    {
                        col = new DataGridViewTextBoxColumn();
                        col.Name = "FeecardNo";
                        col.DataPropertyName = col.Name;
                        col.HeaderText = IdNo;
                        FindGridView.Columns.Add(col);
                    }
                    else
                    {
                        col = new DataGridViewTextBoxColumn();
                        col.Name = "GrNo";
                        col.DataPropertyName = col.Name;
                        col.HeaderText = IdNo;
                        FindGridView.Columns.Add(col);
                    }

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "STD";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Surname";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "áÃ»";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Name";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Father";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ãÍÈâÌç ÌâÑ";
                    FindGridView.Columns.Add(col);

                }
                else
                {
                    if (ModMain.gVarFeeCardNo == 1)
                    {
                        col = new DataGridViewTextBoxColumn();
                        col.Name = "FeecardNo";
                        col.DataPropertyName = col.Name;
                        col.HeaderText = IdNo;
                        FindGridView.Columns.Add(col);
                    }
                    else
                    {
                        col = new DataGridViewTextBoxColumn();
                        col.Name = "GrNo";
                        col.DataPropertyName = col.Name;
                        col.HeaderText = IdNo;
                        FindGridView.Columns.Add(col);
                    }

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "STD";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "STD";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Surname";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "SURNAME";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Name";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "NAME";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Father";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "FATHER";
                    FindGridView.Columns.Add(col);
                }
                // Cells use the default font settings and headers use the optional font settings
                // from ModMain, applied to every column just added.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                // The shared arrangement is applied first, so the row, edit and width settings
                // that follow are set after it.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                // Widths are integer percentages of the grid width: 12 + 17 + 23 × 3 = 98%. With
                // the designer width of 898, that gives 107 for the identifier, 152 for STD and
                // 206 for each name column, since the division truncates.
                if (ModMain.gVarFeeCardNo == 1)
                {
                    FindGridView.Columns["FeecardNo"].Width = FindGridView.Width * 12 / 100;
                }
                else
                {
                    FindGridView.Columns["GrNo"].Width = FindGridView.Width * 12 / 100;
                }
                FindGridView.Columns["Name"].Width = FindGridView.Width * 23 / 100;
                FindGridView.Columns["Father"].Width = FindGridView.Width * 23 / 100;
                FindGridView.Columns["Surname"].Width = FindGridView.Width * 23 / 100;
                FindGridView.Columns["STD"].Width = FindGridView.Width * 17 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion        
        #endregion

        #region Overrided Methods

        /// <summary>
        /// Handler called through the EventMng_Find interface. It runs the same unfiltered
        /// department query as ShowData, then clears the static Handled and Cancel flags on
        /// clsEventManager. If the query throws, the catch logs it and the flags keep their earlier
        /// values.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                if (AppGlobel.gVarDeptId == 0)
                {
                    SSQL = "select GRNO,NAME ,FATHER,SURNAME,stdName as STD,FeeCardNo from student  inner join Standard on student.Stdid= Standard.Stdid where student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by Grno";
                }
                else
                {
                    SSQL = "select GRNO,NAME ,FATHER,SURNAME,stdName as STD,FeeCardNo from student  inner join Standard on student.Stdid= Standard.Stdid where student.deptId = " + AppGlobel.gVarDeptId + " order by Grno";
                }
                DataTable dsEngFind = new DataTable();
                dsEngFind = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dsEngFind;
                
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }

        /// <summary>
        /// Closes without touching GrNoDialog, so any earlier cached value stays.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }

        #endregion

        /// <summary>
        /// In language "2", each character typed into a control whose Tag is not "3" is replaced
        /// with the result of sulekhKeyBoard before the text box receives it. The three text boxes
        /// set no Tag, so they all get this mapping.
        /// </summary>
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && (CommonObj.checknullstring(this.ActiveControl.Tag) != "3"))
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }

        /// <summary>
        /// KeyDown fires before KeyPress for the same key, so NumPadBool is already set to reflect
        /// whether the key came from the numeric keypad or its arithmetic keys when Form_KeyPress
        /// calls sulekhKeyBoard.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && (CommonObj.checknullstring(this.ActiveControl.Tag) != "3"))
                {
                    if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
                // The Down arrow moves focus into the grid, so the user can pick a row with the
                // keyboard. This part runs in every language.
                try
                {
                    if (e.KeyData == Keys.Down)
                        FindGridView.Focus();
                }
                catch (Exception ec1)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec1, false);
                }
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }

        /// <summary>
        /// Enter with all three text boxes empty works as field navigation. On a combo, the first
        /// Enter only records the combo's name and a later Enter on the same combo sends Tab;
        /// elsewhere Tab is sent at once. For example, Enter on cboStandard sets LastActiveControl
        /// to "cboStandard", and Enter again tabs on. Because that name is never reset, coming back
        /// later to the same combo tabs on the first Enter. Enter with any text selects the current
        /// grid row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return && CommonObj.checknullstring(txtSurName.Text) == "" && CommonObj.checknullstring(txtName.Text) == "" && CommonObj.checknullstring(txtFather.Text) == "")
                {
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        if (LastActiveControl != CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            LastActiveControl = CommonObj.checknullstring(this.ActiveControl.Name);
                        }
                        else
                        {
                            SendKeys.Send("{Tab}");                            
                        }
                    }
                    else
                    {
                        SendKeys.Send("{Tab}");                        
                    }
                }
                else if (keyData == Keys.Return)
                {
                    if (FindGridView.Rows.Count > 0)
                        OkSearchButton_Click(null, null);
                }
                // Escape sets MDIMain.isModel and closes without clearing GrNoDialog.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    Close();
                }
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
            // Reached after the try/catch in every case, so each key is still passed on to the
            // base processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Takes the row of the first selected cell (the grid selects whole rows) and parses its
        /// first column as a long. For example, "1042" is cached as "1042", then a FeeReceipt is
        /// created, SetFeecardno is called on it and the form closes. A zero value returns and
        /// leaves the form open. An empty or non-numeric cell, or no selected cell, throws; the
        /// error is logged and the form stays open.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long gr_no = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int rightIndex = FindGridView.SelectedCells[0].RowIndex;
                    gr_no = long.Parse(FindGridView.Rows[rightIndex].Cells[0].Value.ToString());

                    if (gr_no == 0)
                        return;
                    
                        AppGlobel.Cache["GrNoDialog"] = gr_no.ToString();
                    FeeReceipt Fr = new FeeReceipt();
                    Fr.SetFeecardno();
                    Close();
                }
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }

        /// <summary>
        /// Has no try of its own; OkSearchButton_Click catches and logs its own failures.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Empties GrNoDialog so no earlier selection is left in the cache.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            AppGlobel.Cache["GrNoDialog"] = string.Empty;
            Close();
        }
        /// <summary>
        /// Inner joins to Standard and Division, so only students with both rows appear; STD shows
        /// the standard and division names with two spaces between, such as "5  A". Each text box
        /// adds a prefix match: "Pat" gives Name like 'Pat%', and quotes are doubled so D'Souza
        /// becomes 'D''Souza%'. An empty box adds like '%', which still excludes rows where that
        /// column is NULL. Combos filter only at index above 0, and only Active = 1 rows are
        /// returned, ordered by Grno then NAMEENG.
        /// </summary>
        public void ShowStudentData()
        {
            try
            {
                if (AppGlobel.gVarDeptId == 0)
                {
                    SSQL = " select GRNO,NAME ,FATHER,SURNAME,stdName + '  ' + DIVNAME as STD,FeeCardNo from student  inner join Standard on student.Stdid= Standard.Stdid   inner join Division on student.divid= Division.divid where student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                }
                else
                {
                    SSQL = " select GRNO,NAME ,FATHER,SURNAME,stdName + '  ' + DIVNAME as STD,FeeCardNo from student  inner join Standard on student.Stdid= Standard.Stdid inner join Division on student.divid= Division.divid where student.deptId = " + AppGlobel.gVarDeptId;
                }
                if (!string.IsNullOrEmpty(txtName.Text))
                    SSQL = SSQL + " and Name like '" + txtName.Text.Replace("'", "''") + "%'";
                else
                    SSQL += " and Name like '%'";
                if (!string.IsNullOrEmpty(txtFather.Text))
                    SSQL = SSQL + " and Father like '" + txtFather.Text.Replace("'", "''") + "%'";
                else
                    SSQL += " and Father like '%'";
                if (!string.IsNullOrEmpty(txtSurName.Text))
                    SSQL = SSQL + " and Surname like '" + txtSurName.Text.Replace("'", "''") + "%'";
                else
                    SSQL += " and Surname like '%'";

                if (cboStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + "  and student.stdId =" + cboStandard.SelectedValue;
                }
                if (cboDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + "  and student.divId =" + cboDivision.SelectedValue;
                }
                SSQL = SSQL + " AND Active = 1 order by Grno,NAMEENG";

                DataTable dsEngFind = new DataTable();
                dsEngFind = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dsEngFind;
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }
        /// <summary>
        /// Shared by all three text boxes, so every edit, including each keystroke, runs a fresh
        /// query.
        /// </summary>
        private void Common_TextChanged(object sender, EventArgs e)
        {
            ShowStudentData();
        }

        /// <summary>
        /// Enter inside the grid takes the selected row, provided the grid has any rows.
        /// </summary>
        private void FindGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                    if (FindGridView.Rows.Count > 0)
                        OkSearchButton_Click(null, null);
            }
            catch (Exception ec)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ec, false);
            }
        }
    }
}
