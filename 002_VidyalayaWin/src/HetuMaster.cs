/*
 * Lets the user check one or more standards and terms, pick a subject, and edit up to twenty
 * numbered text entries that are stored in the msthetu table for every checked standard and term
 * pair. Load fills the standard and term lists and builds the grid columns. The View button fills
 * a 20-row grid from existing msthetu rows. The toolbar save path (EventMng_Validate) inserts or
 * updates each non-empty row and deletes rows that were emptied but still carry a stored Id. View
 * and save share the grid layout through cell indexes 0 (CodeNo), 1 (text) and 2 (hidden Id), and
 * both read the checked items as they are at that moment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Brimeria.VidyalayaWinFramework;
using System.Data;
using System.Drawing;
using System.Linq;

namespace VidyalayaWin
{
    public partial class HetuMaster : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Global Variable

        /// <summary>
        /// Toolbar event manager for this form; Load sets its menu name, control names and frame
        /// names before anything else runs.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Shared buffer for query text, overwritten by every handler that builds SQL, so it never
        /// holds a value from one call to the next.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Used by FillCombo; View and save declare their own local ds, which hides this field
        /// inside those methods.
        /// </summary>
        DataSet ds = new DataSet();
        
        /// <summary>
        /// Positions match the column order built by ArrangeDetailGrid: CodeNo, Hetu, then the
        /// hidden MODIFYDELETECOLUMN.
        /// </summary>
        const int COL_Group1 = 0;
        const int COL_Group2 = 1;
        const int COL_MODIFYDELETE = 2;
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        
        DataSet DsFordyncmiccolumn = new DataSet();
        #endregion Global Variable

        #region FormEvent
        public HetuMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the form into blank mode, registers names with the event manager, sets
        /// language-specific captions, fills the lists and builds the grid, then applies edit lock
        /// and colours; any exception is logged instead of stopping the form from opening.
        /// </summary>
        private void HetuMaster_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "MnuFee_Form(10)";

                // The mode is set before the toolbar refresh because UpdateToolbarStatus is passed
                // the current mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;

                // Names registered with the event manager; MainFrameName and FindFrameName match
                // the heading and detail panels of this form.
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

                setLableCaption();

                FillCombo();
                ArrangeDetailGrid();

                CommonObj.UpdateFormEditLock(this, true);
                // Keyboard preview stays off during load and is only switched on once the form is
                // activated.
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Runs each time the form gains focus, so the layout and toolbar state are rebuilt on
        /// every activation, not just the first.
        /// </summary>
        private void HetuMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                // CenterMainFrame runs first, but the assignments that follow set the final size
                // and position of both panels.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Example: form Width 1000 gives HeadingPanel width 700 and Left 500 - 350 = 150,
                // so the panel is centred.
                HeadingPanel.Width = (this.Width / 2 + 200);
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // DetailPanel sits directly under HeadingPanel; with the designer height of 113
                // its top is 25 + 113 = 138, and its height is the form height less 113 and a
                // 90-pixel margin.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                KeyPreview = true;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
               
                // Only the listed buttons are enabled, so the toolbar offers save, exit, print and
                // help for this form.
                MDIMainObj.EnableToolbarButtons("AddSave,Exit,Print,Help");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Only language id "2" replaces the three captions; for any other language the designer
        /// text stays.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblStandard.Text = "ËíÓÇ"; 
                lblsubject.Text = "ãÕØÒ"; 
                lblterm.Text = " ÖÝ ";
             }
        }

        #endregion FormEvent

        #region Private Function

        /// <summary>
        /// Binds the department's standards to the standard list and builds the two term items in
        /// memory; the term values 3001 and 3004 become the termid used in every msthetu query and
        /// insert.
        /// </summary>
        private void FillCombo()
        {
            
            try
            {
                SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() ;
                ds = DbConnectObj.GetDataSet(SSQL);
                // The binding is cleared first so that, if the query returns nothing and
                // Checknullds fails, the list is left empty rather than showing old data.
                lststandard.DataSource = null;
                if (CommonObj.Checknullds(ds))
                {
                    lststandard.DataSource = ds.Tables[0];
                    lststandard.DisplayMember = "stdName";
                    lststandard.ValueMember = "stdId";
                }

                List<ddlclass> items = new List<ddlclass>();
                ddlclass ItemObj;

                // Both languages use the same two values, so stored rows match whichever language
                // was active when they were saved.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    ItemObj = new ddlclass(); ItemObj.text = "ÍýÉÑ ÖÝ";  ItemObj.value = 3001; items.Add(ItemObj);
                    ItemObj = new ddlclass(); ItemObj.text = "©äÈäÒ ÖÝ"; ItemObj.value = 3004; items.Add(ItemObj);
                }
                else
                {
                    ItemObj = new ddlclass(); ItemObj.text = "First Term";  ItemObj.value = 3001; items.Add(ItemObj);
                    ItemObj = new ddlclass(); ItemObj.text = "Second Term"; ItemObj.value = 3004; items.Add(ItemObj);
                }
                lstterm.DataSource = items; 
                lstterm.DisplayMember = "text";
                lstterm.ValueMember = "value";

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Reloads subjects whenever the highlighted standard changes; the query takes
        /// lststandard.SelectedValue, joins mstSubject to subSetting on subId, filters by
        /// department and orders by subOrder.
        /// </summary>
        private void lststandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbSubject.DataSource = null;
                // With no standard checked the subject combo is left unbound.
                if (lststandard.CheckedItems.Count > 0)
                {
                    SSQL = "SELECT subId,cDesc  from mstSubject, subSetting " +
                                         " where mstSubject.Id = subSetting.subId " +
                                         " and subSetting.stdId =  " + lststandard.SelectedValue +
                                         " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + 
                                         " order by subSetting.subOrder ";
                    // Save and View both treat SelectedIndex 0 as "no subject", so only entries
                    // after the first item count as a chosen subject.
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbSubject, SSQL, "subId", "cDesc", "", 0, "", false);
                }
                // Rows are cleared on every change, so unsaved grid edits are lost when the
                // standard selection changes.
                DetailGridView.Rows.Clear();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Repeats the same reload as SelectedIndexChanged, so a click that does not change the
        /// selected index still refreshes the subject list and clears the grid.
        /// </summary>
        private void lststandard_Click(object sender, EventArgs e)
        {
            try
            {
                cmbSubject.DataSource = null;
                if (lststandard.CheckedItems.Count > 0)
                {
                    SSQL = "SELECT subId,cDesc  from mstSubject, subSetting " +
                                         " where mstSubject.Id = subSetting.subId " +
                                         " and subSetting.stdId =  " + lststandard.SelectedValue +
                                         " and deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                                         " order by subSetting.subOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbSubject, SSQL, "subId", "cDesc", "", 0, "", false);
                }
                DetailGridView.Rows.Clear();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }


        /// <summary>
        /// Clears and rebuilds the three unbound text columns with language-specific headers, sets
        /// fonts and widths, and locks row adding and deleting so the grid holds only the rows View
        /// creates.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dyCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dyCol = new DataGridViewTextBoxColumn();
                    dyCol.Name = "CodeNo";
                    dyCol.DataPropertyName = dyCol.Name;
                    dyCol.HeaderText = "»íÅ ÌïÏÓ";
                    dyCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dyCol);
                    dyCol = new DataGridViewTextBoxColumn();
                    dyCol.Name = "Hetu";
                    dyCol.DataPropertyName = dyCol.Name;
                    dyCol.HeaderText = "ÚëÈç ";
                    dyCol.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(dyCol);
                    dyCol = new DataGridViewTextBoxColumn();
                    dyCol.Name = "MODIFYDELETECOLUMN";
                    dyCol.DataPropertyName = dyCol.Name;
                    dyCol.HeaderText = "MODIFYDELETECOLUMN";
                    dyCol.ValueType = Type.GetType("System.Int32");
                    // The third column keeps the msthetu Id loaded by View; it is hidden but its
                    // cells stay readable, which save relies on to detect cleared rows.
                    DetailGridView.Columns.Add(dyCol);
                    dyCol.Visible = false;
                }
                else
                {
                    dyCol = new DataGridViewTextBoxColumn();
                    dyCol.Name = "CodeNo";
                    dyCol.DataPropertyName = dyCol.Name;
                    dyCol.HeaderText = "CodeNo";
                    dyCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dyCol);
                    dyCol = new DataGridViewTextBoxColumn();
                    dyCol.Name = "Hetu";
                    dyCol.DataPropertyName = dyCol.Name;
                    dyCol.HeaderText = "Hetu";
                    dyCol.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(dyCol);
                    dyCol = new DataGridViewTextBoxColumn();
                    dyCol.Name = "MODIFYDELETECOLUMN";
                    dyCol.DataPropertyName = dyCol.Name;
                    dyCol.HeaderText = "MODIFYDELETECOLUMN";
                    dyCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dyCol);
                    dyCol.Visible = false;
                }
               

                // Every column gets gVarDefaultFontName for its cells; Column_KeyPress compares
                // against this same font name, so this loop is what turns on key mapping for the
                // grid's editable cells.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                // The shared grid settings are applied first, so the width, read-only and row
                // settings below take effect after them.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                // Example: a grid width of 704 gives CodeNo 704*30/100 = 211 and Hetu 704*70/100 =
                // 492 pixels.
                DetailGridView.Columns["CodeNo"].Width = (DetailGridView.Width * 30) / 100;
                DetailGridView.Columns["Hetu"].Width = (DetailGridView.Width * 70) / 100;
                DetailGridView.ReadOnly = false;
                // CodeNo is fixed because it is the row's key in msthetu; only the text column is
                // editable.
                DetailGridView.Columns["CodeNo"].ReadOnly = true;
                DetailGridView.Columns["Hetu"].ReadOnly = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }




        #endregion Private Function

        #region DataControlEvent

        /// <summary>
        /// Save handler called through the event manager; checks standard, subject and term in that
        /// order, and each failed check shows a message, sets the three cancel flags, focuses the
        /// control and returns before anything is written.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                if (!(lststandard.CheckedItems.Count > 0))
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // All three flags are set on every exit path of this method, including success
                    // and exceptions.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    lststandard.Focus();
                    return;
                }
                
                if (!(cmbSubject.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbSubject.Focus();
                    return;
                }

                if (!(lstterm.CheckedItems.Count > 0))
                {
                    MessageBox.Show("Select Term !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    lstterm.Focus();
                    return;
                }
            
                DataSet ds = new DataSet();
                // The No button is the default, so pressing Enter on the prompt does not write
                // anything.
                if (MessageBox.Show("R U SURE TO SAVE HetuMaster ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==  DialogResult.Yes)
                {

                    // Each non-empty row is written once for every checked standard and checked
                    // term; for example 2 standards, 2 terms and 3 filled rows give 12 lookups and
                    // 12 insert or update statements.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[1].Value) != "")
                        {
                            foreach (object item in lststandard.CheckedItems)
                            {
                                System.Data.DataRowView dd = item as System.Data.DataRowView;
                                foreach (object item1 in lstterm.CheckedItems)
                                {
                                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[1].Value) != "")
                                    {
                                        ddlclass term = (ddlclass)item1;
                                        // A record is identified by stdid, subid, termid and
                                        // CodeNo, with CodeNo taken from cell 0 of the row.
                                        SSQL = "select * from msthetu where stdid =" + dd["stdId"].ToString() + " and subid=" + cmbSubject.SelectedValue + " and termid =" + term.value + " and Codeno =" + DetailGridView.Rows[i].Cells[0].Value.ToString();
                                        ds = DbConnectObj.GetDataSet(SSQL);
                                        if (ds.Tables[0].Rows.Count <= 0)
                                        {
                                            // The insert stores the current date and time as a
                                            // number from DateToNumber, while the update below
                                            // stores only DateTime.Now.Date.
                                            Int64 dtNow = VbFunction.DateToNumber(DateTime.Now.ToString());
                                            // Id comes from GetMaxId over the whole table and
                                            // OrderIndex from GetMaxId limited to the same
                                            // standard, subject and term; CodeNo and Code are both
                                            // the row position i+1, and single quotes in the text
                                            // are doubled, so "Ram's" becomes 'Ram''s'.
                                            SSQL = "Insert into msthetu (Id,OrderIndex,CodeNo,Code,StdId,subId,TermId,LngId,AddUser,AddDate,cDesc) values (" +
                                                DbConnectObj.GetMaxId("Id", "MstHetu", "").ToString() + "," +
                                                DbConnectObj.GetMaxId("OrderIndex", "MstHetu", "stdid =" + dd["stdId"].ToString() + " and subid=" + cmbSubject.SelectedValue + " and termid =" + term.value).ToString() + "," +
                                                (i + 1) + "," +
                                                (i + 1) + "," + 
                                                dd["stdId"].ToString() + "," +
                                                cmbSubject.SelectedValue + "," +
                                                term.value + "," +
                                                AppGlobel.Cache["LngId"].ToString() + "," +
                                                AppGlobel.Cache["UserCode"].ToString() + "," +
                                                dtNow + ",'" +
                                                DetailGridView.Rows[i].Cells[1].Value.ToString().Replace("'", "''") + "')";
                                            // GetDataSet is used here to run the insert statement.
                                            DbConnectObj.GetDataSet(SSQL);
                                        }
                                        else
                                        {
                                            // Rewrites the key columns with the same values and
                                            // sets CodeNo and Code to i+1; because View places
                                            // CodeNo n in row n-1, cell 0 and i+1 agree for rows
                                            // it loaded.
                                            SSQL = " update msthetu set CodeNo = " + (i + 1) +
                                                " ,Code = " + (i + 1) +
                                                ", StdId = " + dd["stdId"].ToString() +
                                                " , subId = " + cmbSubject.SelectedValue +
                                                " , TermId = " + term.value +
                                                " ,LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                                " ,EditUser = " + AppGlobel.Cache["UserCode"].ToString() +
                                                ",EditDate=" + VbFunction.DateToNumber(System.DateTime.Now.Date.ToString()).ToString() +
                                                ",cDesc = '" + DetailGridView.Rows[i].Cells[1].Value.ToString().Replace("'", "''") +
                                                "' where stdid =" + dd["stdId"].ToString() + " and subid=" + cmbSubject.SelectedValue + " and termid =" + term.value + " and Codeno =" + DetailGridView.Rows[i].Cells[0].Value.ToString();
                                            DbConnectObj.GetDataSet(SSQL);

                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A row with empty text but a stored Id existed when viewed, so its
                            // record is deleted for every checked standard and term; rows with
                            // neither text nor Id are skipped.
                            if(CommonObj.checknullstring(DetailGridView.Rows[i].Cells[2].Value) != "")
                            {
                                foreach (object item in lststandard.CheckedItems)
                                {
                                    System.Data.DataRowView dd = item as System.Data.DataRowView;
                                    foreach (object item1 in lstterm.CheckedItems)
                                    {
                                        ddlclass term = (ddlclass)item1;
                                        DbConnectObj.GetDataSet("Delete from mstHetu where stdid =" + dd["stdId"].ToString() + " and subid=" + cmbSubject.SelectedValue + " and termid =" + term.value + " and Codeno =" + DetailGridView.Rows[i].Cells[0].Value.ToString());
                                    }
                                }
                            }
                        }

                    }
                }
                // Afterwards the same three flags are set as on the failure paths.
                MessageBox.Show("HetuMaster Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                 clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                // Any failure part-way through leaves the statements already run in place and is
                // logged here.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Exports the grid to Excel, titled with the MDI parent's CurrentUILabel text; if the
        /// parent is not an MDIMain the cast throws and the catch logs it.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Called by the event manager when the user chooses Exit on the toolbar.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion DataControlEvent

        #region OtherControlEvent

        /// <summary>
        /// DataGridView reuses its editing TextBox across cells, so both handlers are removed
        /// before they are added again; without this each edit would attach another copy and keys
        /// would be processed more than once.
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
            catch { }
        }

        /// <summary>
        /// For language "2", when the current column uses the default font, the typed character is
        /// replaced by the result of sulekhKeyBoard before it reaches the cell.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch { }
        }

        /// <summary>
        /// For language "2" and an active control whose Tag is not "3", records whether the key
        /// came from the numeric keypad or its + - * / keys; KeyDown fires before KeyPress, so
        /// NumPadBool is set before the mapping for the same key runs.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if (((int)e.KeyCode >= (int)Keys.NumPad0 && (int)e.KeyCode <= (int)Keys.NumPad9) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide  || e.KeyCode == Keys.Subtract  || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch { }
        }


        /// <summary>
        /// Attaching this empty handler stops the grid from showing its default error dialog, so
        /// data errors in cells are dropped without notice.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Checks the same three selections as save, rebuilds the columns, makes sure there are 20
        /// rows numbered 1 to 20, then loads the stored text and Id for each checked standard and
        /// term into the row matching its CodeNo.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
               

                if (!(lststandard.CheckedItems.Count > 0))
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    lststandard.Focus();
                    return;
                }

                if (!(cmbSubject.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbSubject.Focus();
                    return;
                }

                if (!(lstterm.CheckedItems.Count > 0))
                {
                    MessageBox.Show("Select Term !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    lstterm.Focus();
                    return;
                }

                if (lststandard.CheckedItems.Count <= 0)
                    return;
                if (lstterm.CheckedItems.Count <= 0)
                    return;
                if (cmbSubject.SelectedIndex <= 0)
                    return;
                ArrangeDetailGrid();

                DataSet ds = new DataSet();
                int j, i;
                // Rows are only added while fewer than 20 exist, so the grid never grows beyond 20
                // rows however often View is pressed.
                for (i = 0; i < 20; i++)
                {
                    if (DetailGridView.Rows.Count < 20)
                    {
                        
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows[i].Cells[0].Value = (i + 1);
                        DetailGridView.Rows[i].Cells[1].Value = "";
                        DetailGridView.Rows[i].Cells[2].Value = "";
                    }
                }
                
                // Later standard and term pairs overwrite earlier ones in the same row; for
                // example if one pair has CodeNo 4 "x" and a later pair has CodeNo 4 "y", row 4
                // ends up with "y" and the later pair's Id.
                foreach (object item in lststandard.CheckedItems)
                {
                    System.Data.DataRowView dd = item as System.Data.DataRowView;
                    foreach (object item1 in lstterm.CheckedItems)
                    {
                        ddlclass term = (ddlclass)item1;
                        SSQL = "select * from msthetu where stdid =" + dd["stdId"].ToString() + " and subid=" + cmbSubject.SelectedValue + " and termid =" + term.value + " Order by CodeNo"; 
                        ds = DbConnectObj.GetDataSet(SSQL);
                        j = 1;
                        if (CommonObj.Checknullds(ds))
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                // Records with CodeNo above 20 have no row and are skipped.
                                if (CommonObj.checknullint(dr["CODENO"]) <= 20)
                                {
                                    if (DetailGridView.Rows.Count < 21)
                                    {
                                        j = CommonObj.checknullint(dr["CODENO"]);
                                        DetailGridView.Rows[(j - 1)].Cells[0].Value = dr["CodeNo"].ToString();
                                        DetailGridView.Rows[(j - 1)].Cells[1].Value = dr["cDesc"].ToString();
                                        // The stored Id goes into the hidden column so save can
                                        // delete this record if the user clears its text.
                                        DetailGridView.Rows[(j - 1)].Cells[2].Value = dr["Id"].ToString();
                                    }
                                }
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

        #endregion OtherControlEvent
    }
}
