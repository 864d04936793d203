/*
 * Deletes fee receipts for one receipt book, either for a whole standard, for one division, or for
 * the pupils ticked in the grid. Choosing a standard fills the division and receipt-book lists and
 * rebuilds the grid columns; choosing a division loads that division's pupils into the grid. The
 * delete button works out the scope from the current selections and asks for three confirmations.
 * It then copies the affected receipts and their fee lines into archive tables through
 * FeeReceiptDelete, deletes detail rows before receipt rows, and resets the matching feeChoice
 * paid flags. The EventMng_* methods are toolbar hooks: add and edit are refused while the
 * year-change lock is set, export sends the grid to Excel, and several hooks are empty.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using Brimeria.VidyalayaWinFramework;
using System.Data;

namespace VidyalayaWin
{
    public partial class DeleteFeeReceipt : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Scratch SQL text shared by every method; FeeReceiptDelete overwrites it, so callers must
        /// build their own delete statements only after that call returns.
        /// </summary>
        string SSQL = string.Empty;
        System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Created here with new, so it is a separate object from the MdiParent cast in
        /// EventMng_PrintReport; the form mode it works with is the static
        /// MDIMain.mvarActiveFormMode.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Holds the pupil list that FillGrid binds to the grid; FeeReceiptDelete declares its own
        /// local ds, so this field is not touched there.
        /// </summary>
        private DataSet ds = new DataSet();
        public DeleteFeeReceipt()
        {
            InitializeComponent();
        }
        private void DeleteFeeReceipt_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }
        /// <summary>
        /// Runs each time the form gains focus, so the layout, grid columns and cached event
        /// manager are reapplied after switching back from another MDI child.
        /// </summary>
        private void DeleteFeeReceipt_Activated(object sender, EventArgs e)
        {
            try
            {
 
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                // These sizes override the centring call above. Example: a form 880 wide gives a
                // panel 470 wide with Left = 440 - 235 = 205, so the panel sits centred.
                MainPanel.Height = Height - 140;
                MainPanel.Width = Width / 2 + 30;
                MainPanel.Left = Width / 2 - MainPanel.Width / 2;
                MainPanel.Top = 25;
                
                // Rebuilds the columns on every activation. AutoGenerateColumns is off, so the
                // rebuilt columns reconnect to any bound table through their DataPropertyName
                // values.
                ArrangeDetailGrid();

                // Puts this form's clsEventManager in the shared cache under "EventMng" each time
                // the form is activated.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                CommonObj.ApplyColorScheme(this); //Change Color Scheme As Per Setting
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Order matters: the standard list must exist before FillGrid, and FillGrid only binds
        /// when both the standard and division combos already have a selection past index 0, which
        /// is normally not the case at first load.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                FillCombo();
                FillGrid();
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void SetLabelCaption()
        {
            // Only language id "2" gets replacement captions; any other id keeps the designer
            // text. A missing "LngId" entry throws here, and PageLoadEvent logs the error.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                rbstandard.Text = "ËíÓÇ ÍÖïÊ »ÓÕïç";
                rbdivision.Text = "Õ½ú ÍÖïÊ »ÓÕí";
                rbstudent.Text = "ãÕËâÉäú ÍÖïÊ »ÓÕâ";
                grpReciptBook.Text = "ÓÖäÊ Ïç»";

                BtnSelectAll.Text = "ÍÖïÊ";
                BtnDeselectAll.Text = "Ìâ ÍÖïÊ";
                btnDeleteReceipt.Text = "Îä ÓÖäÊ ÓÊ »ÓÕä";
            }
        }
       
        private void FillCombo()
        {
            try
            {
                // Lists the standards of the department stored in the cache, ordered by stdgrpNo.
                // The ids come back as nvarchar strings, which later code turns back into numbers
                // with Convert.ToInt32.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + Convert.ToInt32(AppGlobel.Cache["DeptId"]) + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Same list loading as CmbStandard_SelectedIndexChanged, except that the grid's data
        /// source is not cleared afterwards.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is treated as no standard chosen, as it is in every combo check in this
                // form.
                if (CmbStandard.SelectedIndex > 0)
                {
                    CmbDivision.Enabled = true;

                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + Convert.ToInt32(CmbStandard.SelectedValue) + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", false);

                    SSQL = "select Distinct FeeStructure.feeStructureId,FeeStructure.stDepName AS cDesc " +
                        " from feeSetting,FeeStructure " +
                        " where feeSetting.FeeStructureId = FeeStructure.FeeStructureId " +
                        " and feeSetting.stdId = " + Convert.ToInt32(CmbStandard.SelectedValue) + " and FeeStructure.LngId = " + Convert.ToInt32(AppGlobel.Cache["LngId"]);
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbFeeReceiptBook, SSQL, "feeStructureId", "cDesc", "", 0, "", false);


                    ArrangeDetailGrid();
                }
                else
                {
                    CmbDivision.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AddNew()
        {
            try
            {
                // While the year-change lock is set, raises the Cancel, Handled and Skip flags on
                // clsEventManager and returns before any add-new work.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterAddNew()
        {
            try
            {
                
            }
            catch
            {
            }
        }
        /// <summary>
        /// Used as the save hook. It checks the standard, division and receipt-book combos in that
        /// order; the first one still at index 0 shows a message, takes focus and stops the method.
        /// </summary>
        public void EventMng_Validate()
        {//Validate before save
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    CmbStandard.Focus();
                    return;
                }

                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    CmbDivision.Focus();
                    return;
                }

                if (CmbFeeReceiptBook.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Shift !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                   
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    CmbFeeReceiptBook.Focus();
                    return;
                }

                // Sends one UPDATE per grid row, reading the "Present" and "DprId" cells of each
                // row.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    SSQL = "UPDATE DPR SET Present = " + Convert.ToInt32(DetailGridView.Rows[i].Cells["Present"].Value) +
                        " WHERE DprId = " + Convert.ToInt32(DetailGridView.Rows[i].Cells["DprId"].Value);
                    DbConnectObj.GetDataSet(SSQL);
                }
                MessageBox.Show("Receipt Saved Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The flags are raised after a completed pass as well, not only after a failed
                // check.
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
            catch
            {
                // Any exception goes unlogged here; it only raises the same three flags.
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
        }
        public void EventMng_AfterSave()
        {
            try
            {
                // The quick-entry shortcut runs only when AccessFrom is empty.
                if (AccessFrom == "")
                {//Called From Main Menu
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        //Add New
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            // Sets the form back to blank, then imitates a toolbar click by
                            // passing a ToolStripButton named "AddSave" to toolStrip1_ItemClicked,
                            // which starts the next entry.
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true); ToolStripButton OBJ = new ToolStripButton(); OBJ.Name = "AddSave"; MDIMainObj.toolStrip1_ItemClicked(OBJ, null);
                            clsEventManager.Cancel = true; //Avoid Previous Control To Execute
                        }
                        //Edit
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            // Same pattern as the add case, but the imitated button is named
                            // "Next".
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true); ToolStripButton OBJ = new ToolStripButton(); OBJ.Name = "Next"; MDIMainObj.toolStrip1_ItemClicked(OBJ, null);
                            clsEventManager.Cancel = true; //Avoid Previous Control To Execute
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_Edit()
        {
            try
            {
                // Same year-change lock as EventMng_AddNew: editing is refused and the three flags
                // are raised.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                
            }
            catch { }
        }
        public void EventMng_Save()
        {
            try
            {
                
            }
            catch { }
        }
        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the grid as it is displayed, titled with the MDI parent's current label.
                // The cast throws if the form is not a child of an MDIMain, and the true flag is
                // passed to ErrorLog for that failure.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        public void EventMng_ExitForm()
        {
            Close();
        }
        public void EventMng_Find()
        {
        }
        public  void EventMng_AfterViewOk()
        {
        }

        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            // Sends a view-cancel toolbar event through MDIMainObj.
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Loads the pupils of the chosen standard and division into ds, which becomes the grid's
        /// source.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Both combos must be past their index-0 entry; otherwise the grid keeps whatever
                // source it had before.
                if ((CmbStandard.SelectedIndex > 0) && (CmbDivision.SelectedIndex > 0))
                {
                    // Choice comes back as an empty string, so every pupil starts unticked. The
                    // grid's empty DataError handler keeps that string from raising an error
                    // dialog in the checkbox column.
                    SSQL = "select sid,'' as Choice,feeCardNo,"
                            + ModMain.gVarFullNameFormatString + " as Name "
                            + "from Student " 
                            + " Where stdId = '" + Convert.ToInt32(CmbStandard.SelectedValue)
                            + "' and divId = '" + Convert.ToInt32(CmbDivision.SelectedValue)
                            + "' order by Feecardno asc ";
                            


                    ds = DbConnectObj.GetDataSet(SSQL);
                    // Binds the first table of the result. Columns are taken from
                    // ArrangeDetailGrid, not generated from the table.
                    DetailGridView.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void ArrangeDetailGrid()
        {
            try
            {
                //Bind number as per Language
                DataGridViewColumn c1 = new DataGridViewTextBoxColumn();

                // Column generation is turned off before the columns are cleared, so binding a
                // table later cannot add extra columns next to the four defined below.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                // Both branches build the same four columns with the same names and data
                // properties and differ only in header text. The delete code relies on the names
                // "Choice" and "Sid".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DataGridViewCheckBoxColumn dcs;
                    DataGridViewTextBoxColumn Dt;

                    Dt = new DataGridViewTextBoxColumn();
                    Dt.Name = "Sid";
                    Dt.DataPropertyName = Dt.Name;
                    Dt.HeaderText = "Sid";
                    DetailGridView.Columns.Add(Dt);

                    dcs = new DataGridViewCheckBoxColumn();
                    dcs.Name = "Choice";
                    dcs.DataPropertyName = dcs.Name;
                    dcs.HeaderText = "ÍÖïÊ"; ;
                    DetailGridView.Columns.Add(dcs);
                    dcs.Width = 50;

                    Dt = new DataGridViewTextBoxColumn();
                    Dt.Name = "FeeCardNo";
                    Dt.DataPropertyName = Dt.Name;
                    Dt.HeaderText = " Îä »âÅú ÌïÏÓ";
                    DetailGridView.Columns.Add(Dt);
                    Dt.Width = 50;

                    Dt = new DataGridViewTextBoxColumn();
                    Dt.Name = "Name";
                    Dt.DataPropertyName = Dt.Name;
                    Dt.HeaderText = "ÌâÑ";
                    DetailGridView.Columns.Add(Dt);
                }
                else
                {
                    DataGridViewCheckBoxColumn dcs = new DataGridViewCheckBoxColumn();
                    DataGridViewTextBoxColumn Dt;

                    Dt = new DataGridViewTextBoxColumn();
                    Dt.Name = "Sid";
                    Dt.DataPropertyName = Dt.Name;
                    Dt.HeaderText = "Sid";
                    DetailGridView.Columns.Add(Dt);

                    dcs = new DataGridViewCheckBoxColumn();
                    dcs.Name = "Choice";
                    dcs.DataPropertyName = dcs.Name;
                    dcs.HeaderText = "Choice";
                    DetailGridView.Columns.Add(dcs);
                    dcs.Width = 50;

                    Dt = new DataGridViewTextBoxColumn();
                    Dt.Name = "FeeCardNo";
                    Dt.DataPropertyName = Dt.Name;
                    Dt.HeaderText = "FeeCardNo";
                    DetailGridView.Columns.Add(Dt);
                    Dt.Width = 50;

                    Dt = new DataGridViewTextBoxColumn();
                    Dt.Name = "Name";
                    Dt.DataPropertyName = Dt.Name;
                    Dt.HeaderText = "Name";
                    DetailGridView.Columns.Add(Dt);
                }


                // Cell text uses the default font settings from ModMain, and header text uses the
                // optional font settings.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                // These settings come after ArrangeDatagrid, so they hold whatever that call set.
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid stays editable as a whole so the Choice checkboxes can be ticked; Name
                // and FeeCardNo are then locked one by one.
                DetailGridView.ReadOnly = false;
                // Sid is hidden but must stay in the grid, because the pupil delete reads each
                // row's pupil id from it.
                DetailGridView.Columns["Sid"].Visible = false;
                DetailGridView.Columns["FeeCardNo"].ReadOnly = true;
                DetailGridView.Columns["Name"].ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Forwards to EventMng_Find, which has an empty body.
            EventMng_Find();
        }

        private void CmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Reloads the pupils for the chosen standard and division; FillGrid does nothing
                // while either combo is at index 0.
                FillGrid();
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Having a handler, even an empty one, stops the grid from showing its own error dialog
        /// for cell values it cannot format or parse.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Ticks every row by setting the cell value. The delete handler later reads the ticks
        /// from the grid cells.
        /// </summary>
        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Only cell values change here; the bound DataTable rows are not written to, and
                // any cast or lookup error is swallowed.
                for (int i = 0; i <= this.DetailGridView.Rows.Count - 1; i++)
                {
                    ((DataGridViewCheckBoxCell)this.DetailGridView.Rows[i].Cells["Choice"]).Value = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Mirror of BtnSelectAll_Click: sets every Choice cell to false, with errors swallowed.
        /// </summary>
        private void BtnDeselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= this.DetailGridView.Rows.Count - 1; i++)
                {
                    ((DataGridViewCheckBoxCell)this.DetailGridView.Rows[i].Cells["Choice"]).Value = false;
                }
            }
            catch { }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new standard reloads the division and receipt-book lists, so a division or receipt
        /// book picked for the previous standard cannot stay selected.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex > 0)
                {
                    CmbDivision.Enabled = true;

                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + Convert.ToInt32(CmbStandard.SelectedValue) + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", false);

                    // Lists only the receipt books that have fee settings for this standard, in
                    // the current language. Distinct gives one entry per book even when the book
                    // has several fee settings.
                    SSQL = "select Distinct FeeStructure.feeStructureId,FeeStructure.stDepName AS cDesc " +
                        " from feeSetting,FeeStructure " +
                        " where feeSetting.FeeStructureId = FeeStructure.FeeStructureId " +
                        " and feeSetting.stdId = " + Convert.ToInt32(CmbStandard.SelectedValue) + " and FeeStructure.LngId = " + Convert.ToInt32(AppGlobel.Cache["LngId"]);
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbFeeReceiptBook, SSQL, "feeStructureId", "cDesc", "", 0, "", false);


                    // Columns are rebuilt first, and the source is then cleared. This runs after
                    // the division reload, so whatever that reload did, the grid is empty until a
                    // division is picked.
                    ArrangeDetailGrid();
                    DetailGridView.DataSource = null;    
                }
                else
                {
                    // With no standard chosen, the division combo is disabled, but its items and
                    // the grid are left as they were.
                    CmbDivision.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Deletes receipts of the selected receipt book. The scope comes from the radio buttons,
        /// and the code below can change which one is checked.
        /// </summary>
        private void btnDeleteReceipt_Click(object sender, EventArgs e)
        { 
            try
            {

                // The three radio buttons share MainPanel, so checking one unchecks the others. A
                // chosen division therefore switches the scope to division.
                if (CmbDivision.SelectedIndex > 0)
                {
                    rbdivision.Checked = true;
                }

                // Counts ticked Choice cells. Only whether the total is above zero is used, so the
                // repeated outer loop changes the count but not the outcome.
                int _check = 0;
                for (int countrow = 0; countrow < DetailGridView.Rows.Count; countrow++)
                {
                    foreach (DataGridViewRow row in DetailGridView.Rows)
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells["Choice"];

                        if (cell.Value != null && cell.Value.ToString().ToLower() == "true")
                        {
                            _check++;
                        }
                    }
                }

                // Ticked rows win over a chosen division. Example: with division A selected and
                // two pupils ticked, rbdivision is checked first and then rbstudent, so only those
                // two pupils' receipts are deleted.
                if (_check > 0)
                {
                    rbstudent.Checked = true;
                }

                // The year-change lock is checked after the scope is chosen but before any
                // confirmation or database call.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Every scope needs a receipt book, because all queries below filter on its
                // FeeStructureId.
                if (CmbFeeReceiptBook.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Fee Receipt Book  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbFeeReceiptBook.Focus();
                    return;
                }

                if (rbstandard.Checked == true)
                {
                    if (CmbStandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select Standard  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbStandard.Focus();
                        return;
                    }
                    // Three Yes/No prompts, each defaulting to No (Button2). Any No ends the
                    // method before anything is archived.
                    if (MessageBox.Show("Delete The Receipt ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    if (MessageBox.Show("It will Permenantly Lost Data!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    if (MessageBox.Show("You Can Not Revert Back The Change !!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    Cursor.Current = Cursors.WaitCursor;

                    // Archives first, because the archive queries read the rows that the deletes
                    // below remove. The status text is "DeleteReceipt-" followed by the current
                    // date in dd/MM/yyyy form.
                    FeeReceiptDelete(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), 0, 0, "DeleteReceipt-" + DateTime.Now.ToString("dd/MM/yyyy"));

                    // Detail rows are found by joining through FeeReceipt on stdId and receipt
                    // book, so they must be deleted while their FeeReceipt rows still exist;
                    // reversing the two deletes would leave the detail rows behind.
                    SSQL = "Delete FeeReceiptDetail from FeeReceipt,FeeReceiptDetail " +
                        " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                        " and feeReceipt.stdId = " + Convert.ToInt32(CmbStandard.SelectedValue) +
                        " And FeeReceipt.FeeStructureId =" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete FeeReceipt from FeeReceipt Where stdId = " + Convert.ToInt32(CmbStandard.SelectedValue) +
                    " And FeeReceipt.FeeStructureId =" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);

                    // Marks the standard's fee choices for this receipt book as unpaid again,
                    // stamping UpdatedDateTime in yyyy-MM-dd form.
                    SSQL = "update feeChoice set paid = 0,UpdatedDateTime='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where stdId = " + Convert.ToInt32(CmbStandard.SelectedValue) +
                       " And FeeSettingid in (Select FeeSettingid From FeeSetting Where StdId =" + Convert.ToInt32(CmbStandard.SelectedValue) + " And FeeStructureId =" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue) + ")";
                    DbConnectObj.GetDataSet(SSQL);

                    Cursor.Current = Cursors.Default;
                    // Each statement above is sent separately through GetDataSet, and nothing in
                    // this method rolls back earlier statements if a later one fails.
                    MessageBox.Show("Receipt Deleted  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (rbdivision.Checked == true)
                {
                    // A division-scope delete needs both a standard and a division. A division
                    // chosen in the combo already sent the code here unless rows were ticked.
                    if (CmbStandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select Standard  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbStandard.Focus();
                        return;
                    }

                    if (CmbDivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select Division  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbDivision.Focus();
                        return;
                    }

                    if (MessageBox.Show("Delete The Receipt ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    if (MessageBox.Show("It will Permenantly Lost Data!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    if (MessageBox.Show("You Can Not Revert Back The Change !!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    Cursor.Current = Cursors.WaitCursor;

                    // The archive call is filtered by division id only, while the deletes below
                    // filter on standard, division and receipt book.
                    FeeReceiptDelete(0, CommonObj.checknullint(CmbDivision.SelectedValue.ToString()), 0, "DeleteReceipt-" + DateTime.Now.ToString("dd/MM/yyyy"));

                    // Pupils are matched through student.divId, because FeeReceipt is joined on
                    // sId here and has no division filter in these queries.
                    SSQL = "Delete FeeReceiptDetail from FeeReceipt,FeeReceiptDetail,student " +
                        " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                        " and FeeReceipt.sId = student.sId " +
                        " and feeReceipt.stdId = " + Convert.ToInt32(CmbStandard.SelectedValue) +
                        " and student.divId = " + Convert.ToInt32(CmbDivision.SelectedValue) +
                        " And FeeReceipt.FeeStructureId =" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete FeeReceipt from FeeReceipt,student Where student.stdId = " + Convert.ToInt32(CmbStandard.SelectedValue) +
                    " and FeeReceipt.sId = student.sId" +
                    " and student.divId = " + Convert.ToInt32(CmbDivision.SelectedValue) +
                     " And FeeReceipt.FeeStructureId =" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);

                    // Resets paid for every pupil in the division, limited to fee settings of this
                    // standard and receipt book.
                    SSQL = "update feeChoice set paid = 0,UpdatedDateTime='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where sId in "
                       + "( Select sId from student where divId = " + Convert.ToInt32(CmbDivision.SelectedValue) + ") AND FeeSettingid in (Select FeeSettingid From FeeSetting Where StdId =" + Convert.ToInt32(CmbStandard.SelectedValue) + " And FeeStructureId =" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue) + ")";
                    DbConnectObj.GetDataSet(SSQL);

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Receipt Deleted  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (rbstudent.Checked == true)
                {
                    // Pupil scope still requires both combos, even though only the ticked rows'
                    // Sid values and the receipt book pick the receipts.
                    if (CmbStandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select Standard  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbStandard.Focus();
                        return;
                    }

                    if (CmbDivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select Division  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbDivision.Focus();
                        return;
                    }

                    if (MessageBox.Show("Delete The Receipt ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    if (MessageBox.Show("It will Permenantly Lost Data!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    if (MessageBox.Show("You Can Not Revert Back The Change !!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                    Cursor.Current = Cursors.WaitCursor;

                    
                    // Choice and Sid are both read from grid row i, so they always belong to the
                    // same pupil, whatever the grid's sort order.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        // Unticked cells may hold null, an empty string or false; only a value
                        // whose text is "true" in any letter case counts as ticked.
                        if (!string.IsNullOrEmpty(Convert.ToString(DetailGridView.Rows[i].Cells["Choice"].Value)))
                        {
                            if (Convert.ToString(DetailGridView.Rows[i].Cells["Choice"].Value).ToLower() == "true")
                            {
                                // Each ticked pupil is archived and then deleted in turn, so a
                                // failure part-way leaves the earlier pupils already deleted.
                                FeeReceiptDelete(0, 0, CommonObj.checknullint(DetailGridView.Rows[i].Cells["Sid"].Value.ToString()), "DeleteReceipt-" + DateTime.Now.ToString("dd/MM/yyyy"));

                                SSQL = "Delete FeeReceiptDetail from FeeReceipt,FeeReceiptDetail " +
                                    " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                                    " and feeReceipt.sid = " + Convert.ToInt32(DetailGridView.Rows[i].Cells["Sid"].Value) +
                                    " And FeeReceipt.FeeStructureId =" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue);
                                DbConnectObj.GetDataSet(SSQL);

                                SSQL = "Delete FeeReceipt from FeeReceipt  where feeReceipt.sId = " + Convert.ToInt32(DetailGridView.Rows[i].Cells["Sid"].Value) +
                                " And FeeReceipt.FeeStructureId =" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue);
                                DbConnectObj.GetDataSet(SSQL);

                                // This reset writes no UpdatedDateTime, unlike the standard and
                                // division branches.
                                SSQL = "update feeChoice set paid = 0 where sId = " + Convert.ToInt32(DetailGridView.Rows[i].Cells["Sid"].Value) +
                                    " And FeeSettingid in (Select FeeSettingid From FeeSetting Where StdId =" + Convert.ToInt32(CmbStandard.SelectedValue) + " And FeeStructureId =" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue) + ")";
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }

                    // Shown once after the loop, even when no row was ticked.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Receipt Deleted  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Restores the cursor so a failure part-way through does not leave the wait cursor
                // showing; deletes already run stay done.
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Copies the receipts about to be deleted, and their fee lines, into FeeReceiptDelete and
        /// FeeReceiptdetailDelete. Each non-zero argument adds one filter and a zero leaves that
        /// filter out. Example: (0, 7, 0, status) adds only " and S.DivId=7" to the receipt query
        /// and the matching Student sub-select to the detail query.
        /// </summary>
        public void FeeReceiptDelete(int stdid, int divid, int Sid, string GRStatus)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();

                // The 1=0 condition returns no rows but gives a table with the archive table's
                // columns, which the rows below are filled into.
                SSQL = "select * from FeeReceiptDelete where 1=0";
                ds1 = DbConnectObj.GetDataSet(SSQL);

                // The receipt book is applied in the FeeStructure join, and the inner joins drop
                // receipts whose student, standard, adding user or fee structure row is missing.
                // StudentName is surname, name and father joined by spaces.
                SSQL = "select FeeReceiptId,STD.stdName,FR.DeptId,FeeReceiptNo,FeeReceiptDate,S.GRNO,S.surname + ' ' + S.Name + ' ' + S.Father AS StudentName, ReceiptAmount,FS.stOrgName AS ReceiptBook,FeeDiscountAmt,isnull(S.SID,0) as SID " +
                    " from feereceipt FR " +
                    " INNER JOIN Student S ON S.sId = FR.sId" +
                    " INNER JOIN Standard STD ON STD.stdId = S.stdId" +
                    " INNER JOIN Users U ON U.UserCode = FR.AddUser" +
                    " INNER JOIN FeeStructure FS ON FS.feeStructureId = FR.feeStructureId AND FS.FeeStructureId=" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue) + " where 1=1";
                if (stdid != 0)
                {
                    SSQL = SSQL + " and S.StdId=" + stdid;
                }
                if (divid != 0)
                {
                    SSQL = SSQL + " and S.DivId=" + divid;
                }
                if (Sid != 0)
                {
                    SSQL = SSQL + " and S.SId=" + Sid;
                }

                ds = DbConnectObj.GetDataSet(SSQL);
                // For each source receipt a row is added, filled, accepted and sent to InsertDT. A
                // user-log entry is then written, listing ids, amounts, book, standard name and
                // the division combo's value.
                foreach (DataRow ro in ds.Tables[0].Rows)
                {
                    ds1.Tables[0].Rows.Add();
                    ds1.Tables[0].Rows[0]["FeeReceiptId"] = VbFunction.CheckNull(ro["FeeReceiptId"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["Standard"] = VbFunction.CheckNull(ro["stdName"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["DeptId"] = VbFunction.CheckNull(ro["DeptId"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["FeeReceiptNo"] = VbFunction.CheckNull(ro["FeeReceiptNo"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["FeeReceiptDate"] = VbFunction.CheckNull(ro["FeeReceiptDate"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["StudentName"] = VbFunction.CheckNull(ro["StudentName"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["GRNO"] = VbFunction.CheckNull(ro["GRNO"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["ReceiptAmount"] = VbFunction.CheckNull(ro["ReceiptAmount"], true, "").ToString();
                    // Takes the user name from the cache, not from the receipt, so the archive
                    // records who deleted it.
                    ds1.Tables[0].Rows[0]["UserName"] = AppGlobel.Cache["UserName"].ToString();
                    ds1.Tables[0].Rows[0]["ReceiptBook"] = VbFunction.CheckNull(ro["ReceiptBook"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["FeeDiscountAmount"] = VbFunction.CheckNull(ro["FeeDiscountAmt"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["Status"] = GRStatus;
                    ds1.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(ds1, "FeeReceiptDelete");
                    ModMainObj.CreateUserLog("feeReceipt", CommonObj.checknullstring("feereceiptId-" + VbFunction.CheckNull(ro["FeeReceiptId"], true, "").ToString() +
                         ",FeeReceiptNo-" + VbFunction.CheckNull(ro["FeeReceiptNo"], true, "").ToString() +
                        ",sid-" + VbFunction.CheckNull(ro["SID"], true, "").ToString() +
                        ",Grno-" + VbFunction.CheckNull(ro["GRNO"], true, "").ToString() +
                        ",ReceiptAmount-" + VbFunction.CheckNull(ro["ReceiptAmount"], true, "").ToString() +
                        ",Dept-" + VbFunction.CheckNull(ro["DeptId"], true, "").ToString() +
                        ",Re.Bk-" + VbFunction.CheckNull(ro["ReceiptBook"], true, "").ToString() +
                        ",std&div-" + VbFunction.CheckNull(ro["stdName"], true, "").ToString() +"&"+ CmbDivision.SelectedValue)
                        , GRStatus, "");
                    
                }
                // The same empty-schema step as above, this time for the fee-line archive table.
                SSQL = "select * from FeeReceiptdetailDelete where 1=0";
                ds1 = DbConnectObj.GetDataSet(SSQL);
                // Fee lines are picked through feeChoice and FeeSetting for the chosen receipt
                // book, and the standard, division and pupil filters apply to the feeChoice row.
                SSQL = "select FRD.FeeReceiptId, MF.cDesc AS FeeName,FeeAmount " +
                    " from FeeReceiptDetail FRD " +
                    " INNER JOIN feeChoice FC ON FC.feeChoiceId = FRD.FeeChoiceId " +
                    " INNER JOIN FeeSetting FS ON FS.FeesettingId = FC.feeSettingId AND FS.FeeStructureId=" + Convert.ToInt32(CmbFeeReceiptBook.SelectedValue) + " " +
                    " INNER JOIN mstFee MF ON MF.Id = FS.FeeId where 1=1";
                if (stdid != 0)
                {
                    SSQL = SSQL + " and FC.StdId=" + stdid;
                }
                if (divid != 0)
                {
                    SSQL = SSQL + " and FC.Sid IN (Select Sid From Student Where DivID=" + divid + ")";
                }
                if (Sid != 0)
                {
                    SSQL = SSQL + " and FC.SId=" + Sid;
                }

                ds = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow ro in ds.Tables[0].Rows)
                {
                    ds1.Tables[0].Rows.Add();
                    ds1.Tables[0].Rows[0]["FeeReceiptId"] = VbFunction.CheckNull(ro["FeeReceiptId"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["FeeName"] = VbFunction.CheckNull(ro["FeeName"], true, "").ToString();
                    ds1.Tables[0].Rows[0]["FeeAmount"] = VbFunction.CheckNull(ro["FeeAmount"], true, "").ToString();

                    ds1.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(ds1, "FeeReceiptdetailDelete");
                }
             
            }
            catch (Exception ex)
            {
                // Archive errors are logged, without a message box, and passed on so the caller
                // stops before the deletes.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                // Rethrows after logging, so a failed archive is reported by the caller's catch
                // instead of being ignored.
                throw;
            }
        }
    }
}
