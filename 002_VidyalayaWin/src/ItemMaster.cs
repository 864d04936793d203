/*
 * Item master maintenance form: it binds controls on MainPanel to columns of the itemMaster table
 * and lets the shared toolbar logic in MDIMain and clsEventManager drive add, edit, save, delete
 * and find. PageLoadEvent fills the DCObj list (one clsDataManager per bound control), configures
 * EventMng with control and table names as strings, and hands both to MDIMain. The toolbar then
 * calls the EventMng_* methods here: AddNew, Edit and Delete refuse to run while
 * ModMain.gvarChangeYear is set, Validate checks for duplicate codes and empty combos, and
 * AfterSave stores an opening value and refreshes the stock figures. Search runs on FindPanel:
 * btnSearch fills FindGridView, and Ok or a double-click passes the hidden item id back through
 * EventMng.DataControls.SearchRowIDValue. State is shared through AppGlobel.Cache, the static
 * clsEventManager.Cancel/Handled/Skip flags and the static MDIMain.mvarActiveFormMode.
 */
#region Namespace Declaration

using System;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.Drawing;
using VidyalayaWin.Class;
using System.Collections.Generic;

#endregion

namespace VidyalayaWin
{
    public partial class ItemMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterViewOk, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete
    {
        #region Local Variables

        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName in PageLoadEvent, so a caller has to set it before the
        /// form's Load event runs.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave only does its work while this is empty; nothing in this class assigns
        /// it.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// One clsDataManager per bound control, added in PageLoadEvent in on-screen order and
        /// passed to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Scratch query text shared by several methods; each one overwrites it before use, so it
        /// carries no state between calls.
        /// </summary>
        string SSQL = string.Empty;
        DataSet ds = new DataSet();

        #endregion

        #region Object Instantiations

        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separately constructed MDIMain, not the form's MdiParent; toolbar routines such as
        /// FormEvent, UpdateToolbarStatus and toolStrip1_ItemClicked are reached through it.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Holds this form's settings for the toolbar logic and is published to AppGlobel.Cache
        /// under the key "EventMng" both at load and on every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper(); 
        #endregion
      

        /// <summary>
        /// Only builds the designer controls; data bindings and combo lists are set up later by the
        /// Load handler.
        /// </summary>
        public ItemMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-runs layout each time the form is activated. FindPanel is sized from the form, e.g. a
        /// form 1000 wide gives a FindPanel 900 wide and a search box panel and grid each 850 wide,
        /// both inset 25 from its left edge.
        /// </summary>
        private void ItemMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                panel1.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width - 100).ToString());
                FindPanel.Left = 50;
                FindPanel.Height = this.Height - 50;
                // Hiding FindPanel on every activation means returning to this form always shows
                // MainPanel, not the last search.
                FindPanel.Visible = false;

                panel1.Top = 25;
                panel1.Width = FindPanel.Width - 50;
                panel1.Left = 25;

                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // OkSearchButton is anchored to FindPanel's bottom, so its Top is read after the
                // panel's height change above; the grid ends 10 pixels above it.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // Rebuilds the grid columns and reloads the search group combo, so any group
                // selected in the search area is cleared on each activation.
                ArrangeFindGrid();

                // Re-inserting here, not only at load, puts this form's EventMng back into the
                // cache whenever the form becomes active again.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ItemMaster_Load(object sender, EventArgs e)
        {
            // All data setup lives in PageLoadEvent; Load fires before the first Activated, so the
            // bindings exist before the grid is arranged.
            PageLoadEvent();
        }

        /// <summary>
        /// Configures EventMng and the control-to-column list; the order of steps matters because
        /// FillCombo must fill the lists before the bound combos are used and EventMng is cached
        /// only once fully configured.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                var objDataManager = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;

                // Starts with no record loaded, printing disabled and nothing marked as changed.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // These settings are control names held as strings, so they must match the
                // designer Name values exactly; renaming a control in the designer without
                // updating them breaks lookups by name.
                EventMng.DataControls.LastControlName = "txtRemark";
                EventMng.DataControls.FirstControlName = "txtItemCode";
                EventMng.DataControls.FirstSearchControlName = "txtSearchItemCode";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "ItemId";
                EventMng.DataControls.MainTable = "itemMaster";


                // Each entry pairs a control with an itemMaster column. The fourth argument is
                // true, with a message, for item code, item name and stock type, and true without
                // a message for ItemId; unit, group and location pass false here and are checked
                // in EventMng_Validate instead.
                objDataManager = new clsDataManager();
                // IdTextBox is invisible but bound to the row id; AddNew, AfterAddNew and
                // GetAllMaxValue fill it from DbConnect.GetMaxId.
                objDataManager.Add(IdTextBox, "ItemId", "", true, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtItemCode, "ItemCode", "", true, "Please Enter the Item Code !!!", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtItemName, "ItemName", "", true, "Please Enter the Item Name !!!", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                // Combos bind to id columns; FillCombo loads them with the id, converted to text,
                // as the value and Cdesc as the shown text.
                objDataManager.Add(cboUnit, "ItemUnitId", "", false, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(cboItemGroup, "ItemGroupId", "", false, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtOpneingStock, "OpeningStock", "", false, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtRate, "rate", "", false, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtMinQty, "minQty", "", false, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtMaxQty, "maxQty", "", false, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtReorderQty, "ReOrderQty", "", false, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                // Current stock and stock value are bound but disabled in the designer; AfterSave
                // refills them from modGeneral.StockUpdate.
                objDataManager.Add(txtCurrentStock, "stock", "", false, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtStockValue, "stockValue", "", false, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(cboLocation, "locationId", "", false, "", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(cmbStockType, "StockTypeId", "SV", true, "Select the Stock Type !!!", true, "", "");
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtRemark, "Remark", "", false, "", true, "", "");
                DCObj.Add(objDataManager);
                //Other Setting
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                FillCombo();

                // Called after FillCombo so the combo lists are already loaded when the form's
                // edit lock is applied.
                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);

                // Runs after ApplyColorScheme, so the red label colours set there are the last
                // colours applied in this method.
                setLableCaption();

                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain objMytoolstrip = new MDIMain();
                // Hands the binding list to MDIMain through a new MDIMain instance.
                objMytoolstrip.passList(DCObj);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Marks in red the labels of every field that blocks a save: item code and name through
        /// their clsDataManager entries, and unit, group, location and stock type through
        /// EventMng_Validate. When the cached LngId is "2", every caption, including the search
        /// panel's, is replaced with the fixed strings below; otherwise the designer text stays.
        /// </summary>
        private void setLableCaption()
        {
            try
            {
                lblUnit.ForeColor = Color.Red;
                lblItemGroup.ForeColor = Color.Red;
                lblLocatoin.ForeColor = Color.Red;
                lblStockType.ForeColor = Color.Red;
                lblItemCode.ForeColor = Color.Red;
                lblItemName.ForeColor = Color.Red;
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblItemCode.Text = "áâåÃÑ »íÅ";
                    lblItemName.Text = "áâåÃÑ ÌâÑ";
                    lblUnit.Text = "áë»Ñ";
                    lblItemGroup.Text = "áâåÃÑ ½ýçÍ";
                    lblOpeningStock.Text = "é¾ÅÈí sÃí»";
                    lblRate.Text = "ÐâÕ";
                    lblMinQty.Text = "Ô¾çÈÑ ÁTÉí";
                    lblMaxQty.Text = "ïïÑÚtÑ ÁTÉí";
                    lblReoderQty.Text = "ïïýÓä áíÅÓ ÁTÉí";
                    lblCurrent.Text = "ÚâÔÌí ÁTÉí";
                    lblStockValue.Text = "ïÑâÔ »äïÑÈ";
                    lblStockType.Text = "sÃí» Íý»âÓ";
                    lblRemark.Text = "ÌíË";
                    lblLocatoin.Text = "Ôí»ë×Ì";
                    SearchLabel.Text = "×íË";
                    lblSearchIncode.Text = "áâåÃÑ »íÅ";
                    lblItemSearch.Text = "áâåÃÑ ÌâÑ";
                    lblItemSearchGroup.Text = "áâåÃÑ ½ýçÍ";
                    btnSearch.Text = "×íË";
                    OkSearchButton.Text = "»ënÖÔ";
                    CancelSearchButton.Text="áí»ë";
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Toolbar add request. While the year-change lock is on, it shows a warning and sets
        /// Cancel, Handled and Skip together, the pattern this class uses everywhere to stop the
        /// toolbar action; otherwise it fills IdTextBox with the id from GetMaxId.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                IdTextBox.Text = DbConnectObj.GetMaxId("ItemId", "ItemMaster", "").ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// After the toolbar has cleared the form for a new record, the id is fetched again, the id
        /// box is locked and stock type is enabled because it can only be chosen for new items.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("ItemId", "ItemMaster", "").ToString();
                IdTextBox.Enabled = false;
                cmbStockType.Enabled = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Stock type becomes read-only in edit mode, so an existing item keeps its type; stock and
        /// value stay disabled because AfterSave recomputes them.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                txtCurrentStock.Enabled = false;
                txtStockValue.Enabled = false;
                cmbStockType.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Checks run in a fixed order (duplicate code, unit, group, location, stock type) and the
        /// first failure returns, so the user sees one message per save attempt and focus moves to
        /// the offending combo.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string SSQL = string.Empty;
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    SSQL = string.Empty;
                    // Doubling single quotes keeps the typed code inside the SQL string literal,
                    // e.g. A'1 becomes 'A''1'. In add mode any existing row with this code counts
                    // as a duplicate.
                    SSQL = "Select itemId From itemMaster Where Itemcode = '" + txtItemCode.Text.Replace("'", "''") + "'";
                    DbConnect ObjConn = new DbConnect();
                    DataSet ds = new DataSet();
                    ds = ObjConn.GetDataSet(SSQL);
                    // A true result from Checknullds is taken to mean the code is already used.
                    if (CommonObj.Checknullds(ds) == true)
                    {
                        MessageBox.Show("Code already exists !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    SSQL = string.Empty;
                    // In edit mode the record's own id is excluded, so editing item 5 without
                    // changing its code finds no row unless another item has the same code.
                    SSQL = "Select itemId From itemMaster Where Itemcode = '" + txtItemCode.Text.Replace("'", "''") + "' and itemId <> '" + IdTextBox.Text.Replace("'", "''") + "'";
                    DbConnect ObjConn = new DbConnect();
                    DataSet ds = new DataSet();
                    ds = ObjConn.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds) == true)
                    {
                        MessageBox.Show("Name in use !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                // Index 0 is rejected as well as -1 (no selection), so the first list entry never
                // counts as a choice; the same rule applies to the three combos after this one.
                if (cboUnit.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Item Unit !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cboUnit.Focus();
                    return;
                }
                if (cboItemGroup.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Item Group !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cboItemGroup.Focus();
                    return;
                }
                if (cboLocation.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Item Location !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cboLocation.Focus();
                    return;
                }
                if (cmbStockType.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Item Stock Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbStockType.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
            }
        }

        /// <summary>
        /// Post-save work, done only while AccessFrom is empty: store the opening value, refresh
        /// stock and, in quick-entry mode, move straight on to the next record.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    // Empty boxes are written back as "0" so the product below is computed from
                    // visible values.
                    if (txtOpneingStock.Text == "") txtOpneingStock.Text = "0";
                    if (txtRate.Text == "") txtRate.Text = "0";
                    // Opening value is opening stock times rate in whole numbers, e.g. 12 × 25 =
                    // 300. The key filters below allow only digits, so decimals cannot be typed
                    // into either box.
                    int opneingValue = CommonObj.checknullint(txtOpneingStock.Text) * CommonObj.checknullint(txtRate.Text);
                    SSQL = "UPDATE itemMaster SET "
                        + " OpeningValue= " + opneingValue
                        + " WHERE ItemId= " + long.Parse(IdTextBox.Text);
                    // The UPDATE statement is sent through GetDataSet; the returned dataset
                    // replaces the shared ds field.
                    ds = DbConnectObj.GetDataSet(SSQL);

                    string vStock = "";
                    string vStockValue = "";
                    string vAvgRate = "";
                    // StockUpdate returns stock, stock value and average rate through ref strings;
                    // only the first two are shown, in the disabled boxes.
                    modGeneral.StockUpdate(IdTextBox.Text, ref vStock, ref vStockValue, ref vAvgRate);
                    txtCurrentStock.Text = vStock;
                    txtStockValue.Text = vStockValue;

                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            // In quick-entry add mode the form is reset to blank and an "AddSave"
                            // toolbar click is simulated, so another new record starts at once;
                            // Cancel is then set for the caller.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // Only the button's Name is set before the click handler is called
                            // directly with no event args, so the Name alone selects the action.
                            ToolStripButton tsButton = new ToolStripButton();
                            tsButton.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tsButton, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // In quick-entry edit mode a "Next" toolbar click is simulated in the
                            // same way, moving on to the following record.
                            clsEventManager.Cancel = false;
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tsButton = new ToolStripButton();
                            tsButton.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tsButton, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// No per-form work is needed after a found record is opened; the interface requires the
        /// method.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
        }

        /// <summary>
        /// Toolbar edit request; blocked with the same warning and the three flags while the
        /// year-change lock is on.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Refills the hidden id box with the latest GetMaxId value when the toolbar asks for it.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("ItemId", "ItemMaster", "").ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// No custom save step; the interface requires the method.
        /// </summary>
        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Toolbar delete request. After the year-lock check, the item id is looked up in the
        /// issue, inward and outward detail tables.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                long itemId = long.Parse(IdTextBox.Text);
                // The checks do not return early, so an item referenced in more than one of these
                // tables shows one message per table, each setting the same three flags.
                SSQL = "select itemId from itemIssueDetail where itemId = " + itemId;
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds) == true)
                    {
                        MessageBox.Show("Can Not Delete Referred in Item Issue", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                    }
                }

                SSQL = "select itemId from itemInwardDetail where itemId = " + itemId;
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds) == true)
                    {
                        MessageBox.Show("Can Not Delete Referred in Item Inward", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                    }
                }

                SSQL = "select itemId from itemOutwardDetail where itemId =" + itemId;
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds) == true)
                    {
                        MessageBox.Show("Can Not Delete Referred in Item Outward", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Sends the rows currently in FindGridView to ModMainObj.ExcelExport, titled with the MDI
        /// parent's CurrentUILabel text; the cast requires this form to be an MDI child, and any
        /// error is silently ignored.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toolbar exit simply closes the form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Switches to view/print mode and clears Handled and Cancel, which are static and could
        /// still be true from an earlier blocked action.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;

                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Builds the search query from the three filters and binds the result to FindGridView.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModMain.gVarInventoryCommonForAllDept == 1)
                {
                    // This branch has no WHERE, so the "and" filters appended below extend the
                    // inner join's ON condition, which for an inner join filters rows the same way
                    // as a WHERE would.
                    SSQL = @" select IM.ItemId,IM.ItemCode,IM.ItemName,IG.cDesc AS[ItemGroup]  from itemMaster IM inner join mstItemGroup IG on IM.ItemGroupId = IG.id ";
                }
                else
                {
                    // Otherwise items are limited to the cached organisation and department, and
                    // groups to the cached language.
                    SSQL = @" select IM.ItemId,IM.ItemCode,IM.ItemName,IG.cDesc AS[ItemGroup]  from itemMaster IM inner join mstItemGroup IG on IM.ItemGroupId = IG.id where IM.itemGroupId = IG.id and orgId =" + AppGlobel.Cache["OrgId"] + " and deptId =" + AppGlobel.Cache["DeptId"] + " and IG.LngID = " + AppGlobel.Cache["LngId"] + "";
                }
                if (txtSearchItemCode.Text != "")
                {
                    // Code and name filters are substring matches, e.g. typing PEN matches
                    // BLUEPEN01; quotes are doubled as in Validate.
                    SSQL += "and IM.itemcode like'%" + txtSearchItemCode.Text.Replace("'", "''") + "%'";
                }
                if (txtSearchItemName.Text != "")
                {
                    SSQL += "and IM.itemName like'%" + txtSearchItemName.Text.Replace("'", "''") + "%'";
                }
                if (cboSearchItemGroup.SelectedIndex > 0)
                {
                    // SelectedValue is the id text loaded into the combo, so it is appended as is;
                    // index 0 means no group filter.
                    SSQL += "and IM.ItemGroupId = " + cboSearchItemGroup.SelectedValue;
                }
                // Results are sorted by group id, then by item code.
                SSQL += " order by ITEMGROUPiD,itemcode";

                DataTable DT = new DataTable();
                DT = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // Since AutoGenerateColumns is off, only the four columns added in ArrangeFindGrid
                // are shown, each picked from the table by its DataPropertyName.
                FindGridView.DataSource = DT;

                FindGridView.Visible = true;
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds FindGridView's columns with captions chosen by the cached LngId, then reloads
        /// the search group combo and fixes the column widths.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn col1 = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemID";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ItemID";
                    FindGridView.Columns.Add(col1);
                    // The hidden id column is added first in both branches because
                    // OkSearchButton_Click reads the id from Cells[0].
                    col1.Visible = false;

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemCode";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "áâåÃÑ »íÅ";
                    FindGridView.Columns.Add(col1);

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemName";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "áâåÃÑ ÌâÑ";
                    FindGridView.Columns.Add(col1);

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemGroup";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "áâåÃÑ ½ýçÍ";
                    FindGridView.Columns.Add(col1);
                }
                else
                {
                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemID";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ItemID";
                    FindGridView.Columns.Add(col1);
                    col1.Visible = false;

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemCode";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "Item Code";
                    FindGridView.Columns.Add(col1);

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemName";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "Item Name";
                    FindGridView.Columns.Add(col1);

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemGroup";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "Item Group";
                    FindGridView.Columns.Add(col1);
                }
                // Every column gets the default cell font and the optional header font from
                // ModMain's global settings.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                // The search group list uses the same query as cboItemGroup in FillCombo, limited
                // to the cached language.
                SSQL = "Select Convert(nvarchar(10),id) AS id,Cdesc from mstItemGroup where LngId =" + AppGlobel.Cache["LngId"] + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboSearchItemGroup, SSQL, "id", "Cdesc", "", 0, "", true);
                ds = DbConnectObj.GetDataSet(SSQL);

                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // These lookups depend on the column Names set above. Widths split 28/36/36
                // percent in integer arithmetic, multiplying before dividing, e.g. a grid 850 wide
                // gives 238, 306 and 306.
                FindGridView.Columns["ItemCode"].Width = FindGridView.Width * 28/100;
                FindGridView.Columns["ItemName"].Width = FindGridView.Width * 36 / 100;
                FindGridView.Columns["ItemGroup"].Width = FindGridView.Width * 36 / 100;
                FindGridView.ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Takes the row of the first selected cell, reads the hidden id from cell 0 and, if it is
        /// non-zero, stores it in SearchRowIDValue and fires btnViewOk so the toolbar logic loads
        /// that item.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long rsdid=0;
                if(FindGridView.Rows.Count>0)
                {
                    int rn=FindGridView.SelectedCells[0].RowIndex;
                    rsdid=long.Parse(FindGridView.Rows[rn].Cells[0].Value.ToString());
                    if (rsdid != 0)
                    {
                        EventMng.DataControls.SearchRowIDValue = rsdid.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reuses the Ok handler, which works from the current selection rather than from
        /// e.RowIndex.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }
            catch { }
        }

        /// <summary>
        /// Loads the four combos with the id converted to text as the value and the description as
        /// the shown text. Unit, group and location lists are limited to the cached language; stock
        /// types are not.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),id) AS id,Cdesc from mstItemUnit where LngId = " + AppGlobel.Cache["LngId"] + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboUnit, SSQL, "id", "Cdesc", "", 0, "", true);

                SSQL = "Select Convert(nvarchar(10),id) AS id,Cdesc from mstItemGroup where LngId =" + AppGlobel.Cache["LngId"] + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboItemGroup, SSQL, "id", "Cdesc", "", 0, "", true);

                SSQL = "Select Convert(nvarchar(10),id) AS id,Cdesc from mstItemLocation where LngId =" + AppGlobel.Cache["LngId"] + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboLocation, SSQL, "id", "Cdesc", "", 0, "", true);

                SSQL = "Select Convert(nvarchar(10),StockTypeID) AS StockTypeID,StockTypeDesc from itemStockType";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStockType, SSQL, "StockTypeID", "StockTypeDesc", "", 0, "", true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lets through control keys such as Backspace and digits only; setting Handled drops any
        /// other key, so a decimal point or minus sign cannot be typed and only non-negative whole
        /// numbers can be entered.
        /// </summary>
        private void txtOpneingStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!Char.IsControl(e.KeyChar)) && (!Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the rate, which keeps the input whole so the opening value
        /// computed in AfterSave is an integer product.
        /// </summary>
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!Char.IsControl(e.KeyChar)) && (!Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the minimum quantity.
        /// </summary>
        private void txtMinQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!Char.IsControl(e.KeyChar)) && (!Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the maximum quantity.
        /// </summary>
        private void txtMaxQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!Char.IsControl(e.KeyChar)) && (!Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the reorder quantity.
        /// </summary>
        private void txtReorderQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!Char.IsControl(e.KeyChar)) && (!Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Closes the search through the toolbar's btnViewCancel event instead of hiding FindPanel
        /// directly.
        /// </summary>
        private void CancelSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
