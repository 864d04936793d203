/*
 * Edits committee-member rows of the adCommittee table (advertisement, name, designation) inside a
 * shared toolbar framework driven by clsEventManager. On Load, PageLoadEvent registers each input
 * control with its column and error text as clsDataManager entries, passes them to MDIMain, and
 * sets EventMng's table, key field and control names; fillcombo then fills both advertisement
 * combos from adEntry. The framework calls the EventMng_* methods around add, edit, validate, save
 * and find, and most of them steer it by setting clsEventManager's static Cancel, Handled and Skip
 * flags. The find panel queries into FindGridView and hands the chosen row id back through
 * EventMng.DataControls.SearchRowIDValue. EventMng_Save stores the chosen advertisement in the
 * registry, and EventMng_AfterAddNew reads it back to preselect it.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;

namespace VidyalayaWin
{
    public partial class CommitteeEntry : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Set to "adCommittee" in PageLoadEvent and copied into EventMng.DataControls.MainTable
        /// there.
        /// </summary>
        public string mvarMainTable = string.Empty;        
        /// <summary>
        /// Reused for each control in PageLoadEvent: reassigned just before each clsDataManager.Add
        /// call that receives it.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng in PageLoadEvent, so a caller must set it before the form's Load
        /// event fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Only read in EventMng_AfterSave, where an empty value lets the quick-entry handling run.
        /// </summary>
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query text for fillcombo and SearchButton_Click; each method overwrites it before
        /// use.
        /// </summary>
        private string SSQL = string.Empty;
    
        /// <summary>
        /// One clsDataManager per bound control, added in PageLoadEvent in the order id,
        /// advertisement, name, designation, then handed to MDIMain.passList.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A new MDIMain instance rather than the form's MdiParent; used for toolbar status,
        /// simulated toolbar clicks and FormEvent calls.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager; it is inserted into AppGlobel.Cache under "EventMng" both on
        /// load and on every activation.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        public CommitteeEntry()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs each time the form becomes active: relays out the panels, rebuilds the grid
        /// columns, and re-publishes EventMng so the cache holds this form's manager while it is
        /// active.
        /// </summary>
        private void CommitteeEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                // Find panel takes half the form width: 519 pixels of 1038.
                FindPanel.Width = this.Width / 2;
                // Centres the panel horizontally: with a width of 1038 this is 519 - 259 = 260,
                // using integer division.
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                // The panel is 60 pixels shorter than the form and starts 25 pixels from the top.
                FindPanel.Height = this.Height - 60;
                FindPanel.Visible = false;


                // The find panel starts hidden on each activation, while the entry panel is
                // centred by the shared helper.
                CommonObj.CenterMainFrame(MainPanel, this, null);
                FindGridView.Left = 25;
                // The grid keeps a 25-pixel margin on both sides of the panel.
                FindGridView.Width = FindPanel.Width - 50;
                // Stretches the grid down to 10 pixels above the OK button.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Columns are rebuilt after the width change because ArrangeFindGrid sizes them
                // from the grid's current width.
                ArrangeFindGrid();

                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void CommitteeEntry_Load(object sender, EventArgs e)
        {
            // Registration runs before the combos are filled, so EventMng is configured before any
            // data is loaded.
            PageLoadEvent();
            fillcombo();            
        }
        public void fillcombo()
        {
            try
            {
                // Language and department ids come from AppGlobel.Cache; long.Parse throws if
                // either entry is missing or not numeric.
                SSQL = "select postType,AdId from adEntry where LngId = " + long.Parse(AppGlobel.Cache["LngId"].ToString()) + " AND DEPTID = " + long.Parse(AppGlobel.Cache["DeptId"].ToString());
                // AdId becomes the value and postType the display text; the same query fills the
                // search combo, so both lists hold the same items in the same order.
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbAdvertisement, SSQL, "AdId", "postType", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbsearchad, SSQL, "AdId", "postType", "", 0, "", false);
            }
            catch (Exception )
            {
            }
        }
        public void PageLoadEvent()
        {            
            try
            {
                clsDataManager ClsDMObj;
                EventMng.mvarMenuName = mvarMenuName;
                // The form opens as a blank form with printing disabled and nothing marked dirty.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                mvarMainTable = "adCommittee";

                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                // Controls and panels are given to the framework by name as strings, so renaming
                // IdTextBox, txtdesignation, FindGridView, MainPanel or FindPanel in the designer
                // requires updating these literals too.
                EventMng.DataControls.LastControlName = "txtdesignation";
                EventMng.DataControls.FirstControlName = "IdTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // adComId is the key column of adCommittee for both the framework and the find
                // grid's hidden first column.
                EventMng.DataControls.TableRowIDField = "adComId";
                EventMng.DataControls.MainTable = mvarMainTable;

                ClsDMObj = new clsDataManager();
                ClsDMObj.TableRowIDField = "adComId";
                //--------------------------------------------------------
                // Header Details
                //--------------------------------------------------------
                ClsDMObj = new clsDataManager();
                // The id box is registered with false and no message, while the other three
                // controls pass true together with an error text.
                ClsDMObj.Add(IdTextBox, "adComId", "", false, "", true, "", "");
                DCObj.Add(ClsDMObj);

                sErrorText = "Please Select the Advertisement !!!";
                ClsDMObj = new clsDataManager();
                // Bound to the adid column; the value saved is the combo's AdId value member.
                ClsDMObj.Add(cmbAdvertisement, "adid", "", true, sErrorText, true, "", sErrorTextGuj);                
                DCObj.Add(ClsDMObj);
               
                sErrorText = "Please Enter the Name !!!";
                ClsDMObj = new clsDataManager();
                ClsDMObj.Add(txtname, "Name", "", true, sErrorText, true, "", sErrorTextGuj);                
                DCObj.Add(ClsDMObj);

                sErrorText = "Please Enter the Designation !!!";
                ClsDMObj = new clsDataManager();
                ClsDMObj.Add(txtdesignation, "designation", "", true, sErrorText, true, "", sErrorTextGuj);                
                DCObj.Add(ClsDMObj);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();

                // Published before passList so the cache already holds this form's manager.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MainForm = new MDIMain();
                MainForm.passList(DCObj);                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }            
        }
        private void SetLabelCaption()
        {
            // The three labels whose fields EventMng_Validate requires are shown in red.
            lblAdvertise.ForeColor = System.Drawing.Color.Red;
            lblDesignation.ForeColor = System.Drawing.Color.Red;
            lblName.ForeColor = System.Drawing.Color.Red;

            // When the cached language id is "2", captions are swapped for the strings below;
            // ArrangeFindGrid uses the same test and strings for its column headers.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblAdvertise.Text = "ÁâÚëÓâÈ";
                lblName.Text = "ÌâÑ";
                lblDesignation.Text = "Úâë]âë";
                lblQAdvertise.Text = "ÁâÚëÓâÈ";
                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                SearchButton.Text = "×íË";               
            }
        }

        /// <summary>
        /// Blocks a new record while ModMain.gvarChangeYear is set, raising all three framework
        /// flags so the add does not go ahead.
        /// </summary>
        public void EventMng_AddNew()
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
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        public void EventMng_AfterAddNew()
        {
            try
            {
                // The next id comes from GetMaxId on adcomid; the box is disabled below so the
                // user cannot change it.
                IdTextBox.Text = DbConnectObj.GetMaxId("adcomid", "adCommittee", "").ToString();
                txtname.Text = string.Empty;
                // Fields are cleared first; the registry lookup below may then replace this
                // default selection.
                if (cmbAdvertisement.SelectedIndex > 0) cmbAdvertisement.SelectedIndex = 0;
                txtdesignation.Text = string.Empty;

                IdTextBox.Enabled = false;
                cmbAdvertisement.Focus();

                string CAdvertisement = "";

                // Reads the AdId last saved by EventMng_Save; a null result is treated as "".
                CAdvertisement = (string)Common.GetSettingFromRegistry(Application.ProductName, "cboAdvertisement", "");
                if (CAdvertisement == null) CAdvertisement = "";
                int CAdvertisements = 0;

                DataTable dtCharity = (DataTable)cmbAdvertisement.DataSource;

                if (dtCharity != null)
                {
                    // Walks the combo's DataTable in row order, counting the index, and selects
                    // the first row whose value member matches; for example, rows with AdId 5, 7
                    // and 9 and a saved "7" select index 1. If nothing matches, the earlier
                    // selection stays.
                    foreach (DataRow dr in dtCharity.Rows)
                    {
                        if (dr[cmbAdvertisement.ValueMember.ToString()].ToString() == CAdvertisement.ToString())
                        {
                            cmbAdvertisement.SelectedIndex = CAdvertisements;
                            break;
                        }
                        CAdvertisements = CAdvertisements + 1;
                    }
                }
                else
                {
                    // With no bound table, the selection is cleared.
                    cmbAdvertisement.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
               AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Nothing runs after an edit; the method exists to fill the EventMng_AfterEdit contract.
        /// </summary>
        public void EventMng_AfterEdit()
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
        /// Checks advertisement, name and designation in that order, stopping at the first failure
        /// with a message, focus on the field and all three flags set.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // Index 0 is rejected just like -1, so only the second and later entries count as
                // a selection.
                if (cmbAdvertisement.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select the Advertisement !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbAdvertisement.Focus();
                    return;
                }
               
                if (CommonObj.checknullstring(txtname.Text) == "")
                {
                    MessageBox.Show("Please Enter the Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtname.Focus();
                    return;
                }

                if (CommonObj.checknullstring(txtdesignation.Text) == "")
                {
                    MessageBox.Show("Please Enter the Designation !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtdesignation.Focus();
                    return;
                }
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                // On an exception, Cancel is still set so the save does not proceed.
                clsEventManager.Cancel = true;
            }
        }
        /// <summary>
        /// Only when the form was not opened with an AccessFrom value and quick-entry mode is on:
        /// after an add it resets to blank and simulates an "AddSave" toolbar click, after an edit
        /// a "Next" click, then sets Cancel.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton ClickBtns = new ToolStripButton();
                            ClickBtns.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(ClickBtns, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton ClickBtns = new ToolStripButton();
                            ClickBtns.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(ClickBtns, null);
                            clsEventManager.Cancel = true;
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
        /// The same year-change lock as EventMng_AddNew, applied to editing.
        /// </summary>
        public void EventMng_Edit()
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
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        public void EventMng_GetAllMaxValue()
        {
            // The same id calculation as EventMng_AfterAddNew, offered for the framework to call
            // on its own.
            IdTextBox.Text = DbConnectObj.GetMaxId("adcomid", "adCommittee", "").ToString();
        }
        public void EventMng_Save()
        {
            try
            {
                // Replaces a null designation with an empty string before the framework saves it.
                if (string.IsNullOrEmpty(txtdesignation.Text)) txtdesignation.Text = "";
                // Remembers the advertisement for the next add; if nothing is selected,
                // SelectedValue.ToString() throws and the catch skips the registry write.
                Common.SaveSettingInRegistry(Application.ProductName, "cboAdvertisement", cmbAdvertisement.SelectedValue.ToString());
            }
            catch (Exception)
            {
            }
        }
        public void EventMng_PrintReport()
        {
            try
            {
            // Exports the find grid's rows, captioned with the parent's CurrentUILabel text; the
            // cast requires the MdiParent to be an MDIMain.
            ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Fills the grid using the current search filter, switches to view/print mode and clears
        /// Handled and Cancel so the framework continues its find handling.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                SearchButton_Click(null, null);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {            
                // Closing the find panel is passed on to the framework as a view-cancel toolbar
                // event.
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }        
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long FindRowIDValue = 0;
                if (FindGridView.Rows.Count <= 0) return;
                // Uses the row of the first selected cell and reads column 0, the hidden adComId;
                // an id of 0 does nothing.
                int j = FindGridView.SelectedCells[0].RowIndex;
                FindRowIDValue = long.Parse(FindGridView.Rows[j].Cells[0].Value.ToString());              
                if (FindRowIDValue == 0) return;
                // The chosen id is stored on EventMng before the view-OK event so the framework
                // can load that record.
                EventMng.DataControls.SearchRowIDValue = FindRowIDValue.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// A double-click acts like pressing OK, but only when the grid has rows.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn colms = new DataGridViewTextBoxColumn();
                // With auto-generation off, only the three columns built here appear, whatever
                // else the query returns.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                //------------------------------------------------------------------------------------
                colms = new DataGridViewTextBoxColumn();
                colms.Name = "adComId";
                colms.DataPropertyName = colms.Name;
                colms.HeaderText = "adComId";
                FindGridView.Columns.Add(colms);
                // The id column stays hidden but remains column 0, which OkSearchButton_Click
                // reads.
                colms.Visible = false;
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    colms = new DataGridViewTextBoxColumn();
                    colms.Name = "Name";
                    colms.DataPropertyName = colms.Name;
                    colms.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(colms);

                    colms = new DataGridViewTextBoxColumn();
                    colms.Name = "Designation";
                    colms.DataPropertyName = colms.Name;
                    colms.HeaderText = "Úâë]âë";
                    FindGridView.Columns.Add(colms);
                }
                else
                {
                    colms = new DataGridViewTextBoxColumn();
                    colms.Name = "Name";
                    colms.DataPropertyName = colms.Name;
                    colms.HeaderText = "Name";
                    FindGridView.Columns.Add(colms);

                    colms = new DataGridViewTextBoxColumn();
                    colms.Name = "Designation";
                    colms.DataPropertyName = colms.Name;
                    colms.HeaderText = "Designation";
                    FindGridView.Columns.Add(colms);
                }
                //------------------------------------------------------------------------------------
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                FindGridView.Columns["adComId"].Visible = false;
                // Splits the width 60/40; with the grid 469 pixels wide, Name gets 281 and
                // Designation 187.
                FindGridView.Columns["Name"].Width = (FindGridView.Width * 60 / 100);
                FindGridView.Columns["Designation"].Width = FindGridView.Width * 40 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {                
                // Lists every committee row; a filter on adid is added only when the search combo
                // is past index 0 and its value parses as a long.
                SSQL = "Select adcomid,Name,designation From adCommittee";
                long SearchAdId;
                if (cmbsearchad.SelectedIndex > 0 && long.TryParse(Convert.ToString(cmbsearchad.SelectedValue), out SearchAdId))
                {
                    SSQL += " where adid = " + SearchAdId + "";
                }
                DataTable dt = new DataTable();
                DbConnect Db = new DbConnect();
                dt = Db.GetDataSet(SSQL).Tables[0];
                // Clearing the source before assigning the new table makes the grid rebind even
                // when the same kind of table is given again.
                FindGridView.DataSource = null;
                FindGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void DriverPhoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 8 (backspace) always passes; any other key that does not parse as a
            // single digit is blocked.
            if (e.KeyChar != 8)
            {
                int digit;

                if (!int.TryParse(e.KeyChar.ToString(), out digit))
                {
                    e.Handled = true;
                }
            }
        }
        private void ConductorPhoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
    }
}
