/*
 * Runs a Windows Forms screen for recording stock items issued to an employee, with a header
 * (issue code, date, employee, from-location) and a detail grid of item, quantity, destination
 * location and remark. A shared clsEventManager drives the screen through the EventMng_* interface
 * methods. Header controls are registered with it in PageLoadEvent, while detail rows are checked
 * against stock and written straight to itemIssueDetail inside EventMng_Validate. A search panel
 * builds a filtered SQL query, and choosing a row hands its id back to the event manager to load
 * the record. Changing the hidden id box reloads the detail grid, so anything that sets that id
 * also refreshes the grid.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Reflection;
using System.Web;
using VidyalayaNetWin;
using System.Linq;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The event manager calls the interface methods below at each toolbar step. Every check that
    /// must stop the step sets clsEventManager.Cancel, Handled and Skip together and then returns;
    /// handlers that must let the step go on leave them unset or clear them.
    /// </summary>
    public class ItemIssue : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find,
                                                     EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue,
                                                     EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
    {
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query buffer. Many methods overwrite it in turn, so its value is only meaningful
        /// right after it is assigned.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Grid cell last clicked or last edited. CellClick and CellEndEdit write it;
        /// comboBox1_SelectedIndexChanged and DetailGridView_CellValidating read it instead of
        /// their own event arguments.
        /// </summary>
        int rowid, columnid;
        /// <summary>
        /// One clsDataManager per header control. Each maps a control to a column of the ItemIssue
        /// table, a type code, a required flag and a message. The list is handed to MDIMain through
        /// passList at load.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        DataSet ds = new DataSet();
        /// <summary>
        /// Set just before the form closes. The cell validating and end-edit handlers return at
        /// once when it is set, so closing with an open cell edit raises no stock or duplicate
        /// messages.
        /// </summary>
        bool blnExit = false;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.TextBox IssueCodeTextBox;
        private System.Windows.Forms.Label IssueCodelabel;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.ComboBox EmpcomboBox;
        private System.Windows.Forms.MaskedTextBox txtdate;
        private System.Windows.Forms.Label Emplabel;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label EmpTypeLabel;
        private System.Windows.Forms.ComboBox FLocationComboBox;
        private System.Windows.Forms.ComboBox EmpTypComboBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox SIssueCodetextBox;
        private System.Windows.Forms.Label lblIssueCode;
        private System.Windows.Forms.ComboBox SempComboBox;
        private System.Windows.Forms.Label lblqEmployee;
        private System.Windows.Forms.Label lblQEmployeeType;
        private System.Windows.Forms.ComboBox SemptypcomboBox;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.MaskedTextBox txtSearchToDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox txtSearchFromDate;
        private System.Windows.Forms.Label lblIssueDate;
        private Label label2;
        private System.ComponentModel.IContainer components = null;


        public ItemIssue()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Form Events

        /// <summary>
        /// Runs each time the form becomes active, not only once. The panels are resized to the
        /// current form size and both grids have their columns rebuilt from scratch on every
        /// activation.
        /// </summary>
        private void ItemIssue_Activated(object sender, System.EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                panel1.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                this.FindPanel.Top = 25;
                this.FindPanel.Width = CommonObj.checknullint((this.Width - 100).ToString());
                this.FindPanel.Left = 50;
                this.FindPanel.Height = this.Height - 50;
                // The search panel starts hidden. The event manager is told its name through
                // FindFrameName in PageLoadEvent.
                this.FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this, null);

                this.panel1.Top = 25;
                this.panel1.Width = FindPanel.Width - 50;
                this.panel1.Left = 25;


                this.MainPanel.Height = this.Height - 50;
                this.MainPanel.Width = this.Width - 100;
                this.MainPanel.Left = 50;
                this.MainPanel.Top = 25;


                //FindGridView
                this.FindGridView.Left = 25;
                this.FindGridView.Width = FindPanel.Width - 50;
                // The find grid is stretched down to 10 pixels above the OK button. This keeps the
                // anchored buttons visible after FindPanel is resized above.
                this.FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                ArrangeFindGrid();
                ArrangeDetailGrid();

                // Re-registers this form's manager under the shared "EventMng" cache key on every
                // activation. Code that reads that key therefore gets the manager of whichever
                // form was activated last.
                AppGlobel.Cache.Insert("EventMng", this.EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ItemIssue_Load(object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }

        #endregion

        #region PageLoadEvent

        /// <summary>
        /// Configures the event manager for this screen, registers the header controls, fills the
        /// lists and sets defaults. The order matters: FillCombo must run before fillgrid, because
        /// fillgrid only acts when the three combo boxes already have a selection past index 0.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager dmObject;
                // Forms start in blank mode with printing off and no unsaved changes. Department
                // and organisation scoping are on; language scoping is off.
                EventMng.mvarMenuName = mvarMenuName;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // These names tell the event manager where focus starts and ends, which control
                // begins a search, and which key column and table it manages.
                EventMng.DataControls.LastControlName = "EmpcomboBox";
                EventMng.DataControls.FirstControlName = "IssueCodeTextBox";
                EventMng.DataControls.FirstSearchControlName = "SIssueCodetextBox";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.TableRowIDField = "ItemIssueId";
                EventMng.DataControls.MainTable = "ItemIssue";
                dmObject = new clsDataManager();
                dmObject.TableRowIDField = "ItemIssueId";
                dmObject = new clsDataManager();
                // The id entry is the only one with false as the fourth argument. It is registered
                // before sErrorText is first assigned, so its message is the empty initial value.
                dmObject.Add(this.IdTextBox, "ItemIssueId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmObject);


                sErrorText = "Enter The Issue Code";
                sErrorTextGuj = "";
                dmObject = new clsDataManager();
                dmObject.Add(this.IssueCodeTextBox, "ItemIssueCode", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmObject);

                sErrorText = "Ener The Item Issue Date";
                sErrorTextGuj = "";
                dmObject = new clsDataManager();
                // The type codes passed here are "" for the id and code, "D" for the date, "SV"
                // for the employee and "N" for the location. They match the kinds of control each
                // entry uses.
                dmObject.Add(this.txtdate, "ItemIssueDate", "D", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmObject);

                sErrorText = "Select The Employee ";
                sErrorTextGuj = "";
                dmObject = new clsDataManager();
                dmObject.Add(this.EmpcomboBox, "empId", "SV", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmObject);


                sErrorText = "Select From Location";
                sErrorTextGuj = "";
                dmObject = new clsDataManager();
                dmObject.Add(this.FLocationComboBox, "FromLocationId", "N", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmObject);

                
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);
                // Restricts records the event manager loads to issues whose SourceTypeId is null
                // or 0. SearchButton_Click applies the same filter.
                EventMng.DataControls.WhereSQL = " Isnull(itemIssue.SourceTypeId,0)=0";
                FillCombo();
                fillgrid();
                // New forms default the issue date to today in the dd/MM/yyyy form the date box's
                // 00/00/0000 mask expects.
                txtdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                // Registered again here so the cache points at this form's manager even before the
                // first Activated event.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain ObjMdi=new MDIMain();
                ObjMdi.passList(DCObj);

                // When inventory is shared across departments, the from-location combo gets Tag 3.
                // Column_KeyDown compares ActiveControl.Tag with "3" to decide whether to track
                // number-pad keys.
                if (ModMain.gVarInventoryCommonForAllDept==1)
                {
                    FLocationComboBox.Tag = 3;
                }

                SetLabelCaption();
            }
            catch (Exception ex)
            {
                 
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion


        /// <summary>
        /// Loads the employee-type lists for the header and search panel and the from-location
        /// list, all filtered by the cached language id.
        /// </summary>
        void FillCombo()
        {

            try
            {

                SSQL = "select Convert(nvarchar(10),id) AS id,cdesc from mstEmployeeType WHERE LNGID =" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(EmpTypComboBox, SSQL, "Id", "Cdesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(SemptypcomboBox, SSQL, "Id", "Cdesc", "", 0, "", true);
                // Index 1 is chosen rather than 0, because the type handlers treat index 0 as no
                // selection. Setting it fires EmpTypComboBox_SelectedIndexChanged, which fills the
                // employee list for that type.
                if (EmpTypComboBox.Items.Count > 0) EmpTypComboBox.SelectedIndex = 1;
                SSQL = "select id,cdesc from mstItemLocation WHERE LNGID =" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(FLocationComboBox, SSQL, "Id", "Cdesc", "", 0, "", true);

            }
            catch (Exception ex)
            {
                 
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the cached language id is "2", every caption is replaced with alternate-language
        /// text. Any failure is swallowed and leaves the designer's English captions in place.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    IssueCodelabel.Text = "ÁâÕ» »íÅ";
                    lblDate.Text = "ÁâÕ» ÈâÓä¼";
                    EmpTypeLabel.Text = "ã×Ü» Íý»âÓ";
                    Emplabel.Text = "ã×Ü»";

                    lblIssueCode.Text = "ÁâÕ» »íÅ";
                    lblIssueDate.Text = "ÁâÕ» ÈâÓä¼";
                    lblqEmployee.Text = "ã×Ü»";
                    lblQEmployeeType.Text = "ã×Ü» Íý»âÓ";

                    SearchLabel.Text="×íË";
                    SearchButton.Text="×íË";
                    CancelSearchButton.Text = "»ënÖÔ";
                    OkSearchButton.Text = "áí»ë";
                    lblLocation.Text = "Ôí»ë×ÌÉä";

                }
            }
            catch
            {
            }
        }

        #region EventDesigns

        #region Add New
        /// <summary>
        /// Blocks adding a record while ModMain.gvarChangeYear is set. Otherwise it puts GetMaxId's
        /// value for ItemIssueId into the hidden id box.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {

                if (ModMain.gvarChangeYear)
                {
 
                    MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Changing this text fires IdTextBox_TextChanged, which rebinds the detail grid to
                // rows stored under the new id.
                IdTextBox.Text = DbConnectObj.GetMaxId("ItemIssueId", "itemIssue", "").ToString();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }
        #endregion

        #region After AddNew


        /// <summary>
        /// Seeds both the hidden id and the visible issue code with the same GetMaxId value. For
        /// example, if GetMaxId returns 57, the id box and issue code both show 57 until the user
        /// edits the code. The id box is then disabled.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {

                IdTextBox.Text = DbConnectObj.GetMaxId("ItemIssueId", "ItemIssue", "").ToString();
                IssueCodeTextBox.Text = DbConnectObj.GetMaxId("ItemIssueId", "ItemIssue", "").ToString();
                txtdate.Text= DateTime.Now.ToString("dd/MM/yyyy");
                IdTextBox.Enabled = false;

            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Validate
        /// <summary>
        /// Checks the header and every detail row, including available stock, and then writes the
        /// detail rows itself. It deletes the record's existing detail rows and inserts one row per
        /// filled grid line. Any failed check shows a message and sets the stop flags before
        /// anything is written.
        /// </summary>
        public void EventMng_Validate()
        {

            try
            {
                bool blnError = false;
                string strErrorMsg = "";

                
                try
                {
                    // Commits a half-typed cell into the grid first, so the checks below see the
                    // value on screen. Failures here are ignored.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }
                if (IssueCodeTextBox.Text.Length == 0)
                {
                    MessageBox.Show("Enter The Issue Code", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    IssueCodeTextBox.Focus();
                    return;
                }
                // VbFunction.IsDate decides whether the masked text is a real date. An incomplete
                // mask such as "12/  /    " fails here.
                if (VbFunction.IsDate(txtdate.Text) == false)
                {
                    MessageBox.Show("Ener The Item Issue Date", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtdate.Focus();
                    return;
                }

                if (IssueCodeTextBox.Text.Length == 0)
                {
                    MessageBox.Show("Enter The Issue Code", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    IssueCodeTextBox.Focus();
                    return;
                }
                if (FLocationComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Select From Location", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FLocationComboBox.Focus();
                    return;
                }
                if (EmpcomboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Select Employee", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    EmpcomboBox.Focus();
                    return;
                }

                

                // With AllowUserToAddRows left on, the grid always ends with an empty new-entry
                // row. A count of 1 therefore means no detail lines were entered.
                if (DetailGridView.Rows.Count == 1)
                {
                    MessageBox.Show("Please Enter Details of Issue Item");
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }


                int Rcount = 0;

                #region for validating the grid before Saving

                // Stops one short of Rows.Count to skip that trailing new-entry row. Rows whose
                // item code cell is blank are passed over without any checks.
                while (Rcount < DetailGridView.Rows.Count - 1)
                {

                    if (CommonObj.checknullstring(DetailGridView.Rows[Rcount].Cells[0].Value) == "")
                    {
                    }
                    else
                    {
                        // Per-row checks run in a fixed order: destination location (cell 3), item
                        // code (cell 0), quantity (cell 2), then item name (cell 1). The first
                        // failure stops the loop and its message is shown once after the loop.
                        if (CommonObj.checknullstring(DetailGridView.Rows[Rcount].Cells[3].Value) == "")
                        {
                            blnError = true;
                            strErrorMsg = "ToLocation Should not be blank";
                            break;
                        }

                        if (CommonObj.checknullstring(DetailGridView.Rows[Rcount].Cells[0].Value) == "")
                        {
                            blnError = true;
                            strErrorMsg = "item code should not be blank";
                            break;
                        }
                        if (CommonObj.checknullstring(DetailGridView.Rows[Rcount].Cells[2].Value) == "")
                        {
                            blnError = true;
                            strErrorMsg = "Please Enter Quantity";
                            break;
                        }

                        if (CommonObj.checknullstring(DetailGridView.Rows[Rcount].Cells[1].Value) == "")
                        {
                            blnError = true;
                            strErrorMsg = "itemname should not be blank";
                            break;
                        }



                        DataSet dsStock = new DataSet();
                        SSQL = "select stock from itemmaster where ItemCode = '" + CommonObj.checknullstring(DetailGridView.Rows[Rcount].Cells[0].Value).Replace("'", "''") + "'";
                        dsStock = DbConnectObj.GetDataSet(SSQL);

                        DataSet dsIssue = new DataSet();

                        // Sums Qty over every saved detail row for this item, across all issues.
                        // When editing, that includes the rows already saved for the record being
                        // edited.
                        SSQL = "Select ISNULL(SUM(Qty),0) as Qty from itemIssueDetail where itemId =( select top 1 itemid from itemMaster where itemcode = '" + CommonObj.checknullstring(DetailGridView.Rows[Rcount].Cells[0].Value).Replace("'", "''") + "')";

                        dsIssue = DbConnectObj.GetDataSet(SSQL);

                        if (dsStock != null)
                        {
                            if (CommonObj.Checknullds(dsStock) == true)
                            {
                                string qtyStock = dsStock.Tables[0].Rows[0]["Stock"].ToString();
                                
                                int issueQty = 0;

                                if (dsIssue != null)
                                {
                                    if (dsIssue.Tables[0].Rows.Count > 0)
                                    {
                                        issueQty = CommonObj.checknullint(dsIssue.Tables[0].Rows[0]["Qty"]);
                                    }
                                }

                                string qtyEnter = CommonObj.checknullstring(DetailGridView.Rows[Rcount].Cells[2].Value);
                                
                                int StockAvail = 0;

                                // Available stock is the item's Stock minus that saved total. For
                                // example, Stock 50 with 30 already issued gives 20. Entering 25
                                // fails the test below, the quantity cell is reset to 0, and the
                                // message reports "Available Stock =20".
                                StockAvail = CommonObj.checknullint(qtyStock) - issueQty;

                                // A blank quantity skips the stock test here; the earlier quantity
                                // check already rejects blanks.
                                if (qtyEnter != "")
                                {
                                    if (StockAvail < CommonObj.checknullint(qtyEnter))
                                    {
                                        DetailGridView.Rows[Rcount].Cells[2].Value = 0;
                                        blnError = true;
                                        strErrorMsg = "Item Qty More than Available Stock" + System.Environment.NewLine + "Available Stock =" + StockAvail;
                                        break;
                                    }
                                    
                                }

                            }

                        }

                      
                    }
                    Rcount++;
                }

                #endregion

                if (blnError == true)
                {
                    MessageBox.Show(strErrorMsg + " !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // In add mode the id is fetched from GetMaxId once more just before writing. If
                // the value differs from the box, IdTextBox_TextChanged fires and rebinds the grid
                // from the database before the insert loop reads it.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    IdTextBox.Text = DbConnectObj.GetMaxId("ItemIssueId", "ItemIssue", "").ToString();
                }

                
                        // All detail rows of this issue are deleted and then re-inserted from the
                        // grid. Edits, removals and reordering are all saved as a full
                        // replacement.
                        SSQL = " Delete from itemIssueDetail where itemissueid = '" + IdTextBox.Text+"'";
                        DbConnectObj.GetDataSet(SSQL);

                        Rcount = 0;
                        // Same bounds as the check loop: the trailing new-entry row and rows with
                        // a blank item code are skipped.
                        while (Rcount < DetailGridView.Rows.Count - 1)
                        {



                            if (CommonObj.checknullstring(DetailGridView.Rows[Rcount].Cells[0].Value) == "")
                            {
                            }
                            else
                            {


                                string ItemIssueId = IdTextBox.Text;

                                // The item id is looked up by code with top 1. The quantity goes
                                // through decimal and InvariantCulture so a fractional value
                                // always uses a dot, for example 2.5 becomes "2.5". The add date
                                // is today's ddMMyyyy digits written as a bare number, so a
                                // leading zero in the day is dropped.
                                SSQL = " Insert into itemIssueDetail (itemIssueId,itemId,Qty,remark,ToLocation,adduser,adddate)   select " + ItemIssueId + ", ( select top 1 itemid from itemMaster where itemcode = '" + DetailGridView.Rows[Rcount].Cells[0].Value.ToString().Replace("'", "''") + "')," + Convert.ToDecimal(DetailGridView.Rows[Rcount].Cells[2].Value).ToString(CultureInfo.InvariantCulture) + ",'" + CommonObj.checknullstring(DetailGridView.Rows[Rcount].Cells[4].Value).Replace("'", "''") + "','" + DetailGridView.Rows[Rcount].Cells[3].Value.ToString().Replace("'", "''") + "'," + AppGlobel.Cache["UserCode"].ToString() + "," + DateTime.Now.ToString("ddMMyyyy");
                                DbConnectObj.GetDataSet(SSQL);
                            }


                            Rcount++;
                        }


            }

            catch (Exception ex)
            {
                
                // Any exception during checks or writes is logged and the stop flags are set, so
                // the event manager does not go on to its own save of the header.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }

        }

        #endregion

        /// <summary>
        /// After a save in quick-entry mode, the form returns to blank mode and the toolbar is
        /// driven as if a button were clicked. That button is "AddSave" after an add and "Next"
        /// after an edit. Cancel is set so the event manager's own follow-up is stopped.
        /// </summary>
        public void EventMng_AfterSave()
        {

            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        // A throwaway ToolStripButton carries only the Name that
                        // MDIMain.toolStrip1_ItemClicked receives.
                        ToolStripButton obj = new ToolStripButton();
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            obj.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(obj, null);
                            clsEventManager.Cancel = true;

                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);


                            obj.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(obj, null);
                            clsEventManager.Cancel = true;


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
        /// Editing is refused while ModMain.gvarChangeYear is set; otherwise the handler leaves the
        /// event manager's flags untouched.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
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
                 
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Refreshes the hidden id from GetMaxId, which also reloads the detail grid through
        /// IdTextBox_TextChanged.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("ItemIssueId", "itemIssue", "").ToString();

            }


            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Exports the current search results grid to Excel, titled with the MDI parent's
        /// CurrentUILabel text. Any failure, including a parent that is not MDIMain, is silently
        /// ignored.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(this.FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// blnExit is set before Close so the grid's cell handlers that run while the form closes
        /// return without checks.
        /// </summary>
        public void EventMng_ExitForm()
        {
            blnExit = true;
            this.Close();
        }

        public void EventMng_AfterViewOk()
        {
        }

        /// <summary>
        /// Switches the shared form mode to view/print and clears Handled and Cancel so the event
        /// manager goes on with its own find step.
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
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Removes the current issue after confirmation: detail rows first, then the header row,
        /// then two user-log entries built from the header fields. The form is cleared and the stop
        /// flags are set whether or not the user confirmed, so the event manager never runs a
        /// delete of its own.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {

                    MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (MessageBox.Show("Are you sure to Delete This Record ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {


                    // Child detail rows are removed before the header that they reference by
                    // itemIssueId.
                    DbConnectObj.GetDataSet("delete  from itemIssueDetail where itemIssueId = " + IdTextBox.Text);

                    DbConnectObj.GetDataSet("delete  from itemIssue where ItemIssueId = " + IdTextBox.Text);

                    ModMainObj.CreateUserLog("itemIssue", CommonObj.checknullstring("ItemIssueId-" + IdTextBox.Text + ",itemIssueCode-" + IssueCodeTextBox.Text + ",itemIssueDate-" + txtdate.Text + ",empId-" + EmpcomboBox.SelectedValue + ",empType-" + EmpTypComboBox.SelectedValue), "DELETE", "");
                    ModMainObj.CreateUserLog("itemIssueDetail", CommonObj.checknullstring("ItemIssueId-" + IdTextBox.Text + ",itemIssueCode-" + IssueCodeTextBox.Text + ",itemIssueDate-" + txtdate.Text + ",empId-" + EmpcomboBox.SelectedValue + ",empType-" + EmpTypComboBox.SelectedValue), "DELETE", "");
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                }
                CommonObj.ClearFormContent(this);

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

       

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard disposal: designer components are released only when called from Dispose,
            // not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion


        #region MyRegion

        /// <summary>
        /// Makes Enter move across the detail grid instead of performing its normal action. Enter
        /// in the last column (remark, index 4) jumps to column 0 of the next row. If there is no
        /// current cell or no next row, the exception is caught and false is returned without
        /// calling the base method.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                int cellIndex = DetailGridView.CurrentCell.ColumnIndex;
                int rowIndex = DetailGridView.CurrentCell.RowIndex;

                if (keyData == Keys.Return)
                {
                    if (cellIndex == DetailGridView.Columns.Count - 1)
                    {
                        // For example, Enter in row 2, column 4 moves to row 3, column 0.
                        DetailGridView.CurrentCell = DetailGridView[0, rowIndex + 1];
                    }
                    else
                    {
                        DetailGridView.CurrentCell = DetailGridView[cellIndex + 1, rowIndex];
                    }
                    return true;
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);



            }
            catch
            {
                return false;
            }
        }


        #endregion


        #region FindGrid Events

        /// <summary>
        /// Passes the search panel's Cancel to MDIMain as the toolbar's view-cancel action; errors
        /// are ignored.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes the first selected cell's row and reads its column 0. ArrangeFindGrid keeps the
        /// hidden ItemIssueId there. The id becomes SearchRowIDValue and the toolbar's view-OK
        /// action loads that record; an id of 0 does nothing.
        /// </summary>
        private void OkSearchButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                long lngRetVal = 0; ;
                if (FindGridView.Rows.Count > 0)
                {
                    int i = FindGridView.SelectedCells[0].RowIndex;
                    lngRetVal = long.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());
                    if (lngRetVal == 0) return;
                    this.EventMng.DataControls.SearchRowIDValue = lngRetVal.ToString();
                    this.MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// A double-click on any row behaves like pressing OK with the current selection.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender,  DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the find grid's columns by hand, with auto-generation off. Each DataPropertyName
        /// matches a column name from SearchButton_Click's query. ItemIssueId must stay first and
        /// hidden, since OkSearchButton_Click reads Cells[0].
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
                    col1.Name = "ItemIssueId";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ItemIssueId";
                    FindGridView.Columns.Add(col1);
                    col1.Visible = false;

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemIssueCode";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ÁâÕ» »íÅ";
                    FindGridView.Columns.Add(col1);

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemIssueDate";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ÁâÕ» ÈâÓä¼";
                    FindGridView.Columns.Add(col1);
                    // The dd-MM-yyyy format applies when the bound value is a date, as produced by
                    // dbo.fGetDateFromNumber in the search query.
                    col1.DefaultCellStyle.Format = "dd-MM-yyyy";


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


                }
                else
                {
                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemIssueId";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ItemIssueId";
                    FindGridView.Columns.Add(col1);
                    col1.Visible = false;

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemIssueCode";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ItemIssueCode";
                    FindGridView.Columns.Add(col1);

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemIssueDate";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ItemIssueDate";
                    FindGridView.Columns.Add(col1);
                    col1.DefaultCellStyle.Format = "dd-MM-yyyy";


                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemCode";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ItemCode";
                    FindGridView.Columns.Add(col1);

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemName";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ItemName";
                    FindGridView.Columns.Add(col1);

                }
                // Cell text uses the default font and headers use the optional font.
                // Column_KeyPress checks this cell font to decide whether to remap keys.
                for (int j = 0; j < FindGridView.Columns.Count; j++)
                {
                    FindGridView.Columns[j].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[j].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion


        #region DetailGrid Event

        /// <summary>
        /// Builds the detail grid's five columns in a fixed order: 0 item code, 1 item name, 2
        /// quantity, 3 destination location, 4 remark. Validation, saving, key handling and the
        /// overlay combo all address cells by these indexes.
        /// </summary>
        private void ArrangeDetailGrid()
        {

            try
            {
                DataGridViewColumn col1 = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();


                DataSet ds;


                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    // Items with StockTypeId 2 are never offered. Unless inventory is shared
                    // across departments, the list is also limited to the cached department.
                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where StockTypeId != 2";
                    }
                    else
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString()+" and StockTypeId != 2";
                    }

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    BindingSource itembindingsource = new BindingSource();
                    itembindingsource.DataSource = ds.Tables[0];


                    combo = new DataGridViewComboBoxColumn();
                    combo.Name = "ItemCode";
                    combo.DataSource = itembindingsource;
                    combo.DisplayMember = "ItemCode";
                    // Here both members hold the item code, because cDesc is only an alias of
                    // ItemCode in the query. Swapping DisplayMember and ValueMember, as the other
                    // language branch does, changes nothing.
                    combo.ValueMember = "cDesc";
                    combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    combo.DataPropertyName = combo.Name;
                    combo.HeaderText = "áâåÃÑ »íÅ";
                    combo.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(combo);


                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemName";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "áâåÃÑ ÌâÑ";
                    DetailGridView.Columns.Add(col1);

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "Qty";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ÁTÉí";
                    DetailGridView.Columns.Add(col1);




                    SSQL = " Select codeNo, cdesc  FROM mstItemLocation where Lngid = " + AppGlobel.Cache["LngId"].ToString();

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    BindingSource Locderbindingsource = new BindingSource();
                    Locderbindingsource.DataSource = ds.Tables[0];


                    combo = new DataGridViewComboBoxColumn();
                    combo.Name = "Location";
                    combo.DataSource = Locderbindingsource;
                    combo.DisplayMember = "cdesc";
                    // Display and value are both the location's description, so the text saved as
                    // ToLocation is cdesc, not codeNo.
                    combo.ValueMember = "cdesc";
                    combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    combo.DataPropertyName = "Location";
                    combo.HeaderText = "Ôí»ë×ÌÑâï";
                    combo.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(combo);


                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "remark";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ÌíïË";
                    DetailGridView.Columns.Add(col1);

                }
                else
                {


                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where StockTypeId != 2";
                    }
                    else
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString()+" and StockTypeId != 2";
                    }

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);


                    combo = new DataGridViewComboBoxColumn();
                    combo.Name = "ItemCode";
                    combo.DataSource = ds.Tables[0];
                    combo.DisplayMember = "cDesc";
                    combo.ValueMember = "ItemCode";
                    combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    combo.DataPropertyName = combo.Name;
                    combo.HeaderText = "ItemCode";
                    DetailGridView.Columns.Add(combo);


                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "ItemName";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "ItemName";
                    DetailGridView.Columns.Add(col1);

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "Qty";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "Qty";
                    DetailGridView.Columns.Add(col1);


                    SSQL = " Select codeNo, cdesc  FROM mstItemLocation where Lngid = " + AppGlobel.Cache["LngId"].ToString();

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    combo = new DataGridViewComboBoxColumn();
                    combo.Name = "Location";
                    combo.DataSource = ds.Tables[0];
                    combo.DisplayMember = "cdesc";
                    combo.ValueMember = "cdesc";
                    combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    combo.DataPropertyName = "Location";
                    combo.HeaderText = "Location";
                    DetailGridView.Columns.Add(combo);

                    col1 = new DataGridViewTextBoxColumn();
                    col1.Name = "remark";
                    col1.DataPropertyName = col1.Name;
                    col1.HeaderText = "Remark";
                    DetailGridView.Columns.Add(col1);

                }


                // Sorting is disabled on every detail column, so row order stays as entered and
                // the index-based loops see rows in that order.
                for (int j = 0; j < DetailGridView.Columns.Count; j++)
                {


                    DetailGridView.Columns[j].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[j].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    DetailGridView.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;

                // AllowUserToAddRows is not turned off here, which keeps the trailing new-entry
                // row that the Validate loops leave out.
                DetailGridView.ReadOnly = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Binds the detail grid to the stored rows of the current id, but only when location,
        /// employee type and employee all have a selection past index 0.
        /// </summary>
        private void fillgrid()
        {
            try
            {
                if (FLocationComboBox.SelectedIndex > 0 && EmpTypComboBox.SelectedIndex > 0 && EmpcomboBox.SelectedIndex > 0)
                {
                    string SSQL2 = "";
                    System.Data.DataSet ds1 = new System.Data.DataSet();
                    SSQL2= "select i.ItemIssueId,ItemIssueCode as ItemCode,ItemName as ItemName,ToLocation as Location,IM.remark,OpeningStock as Qty from itemIssue I inner join itemIssueDetail ID on I.itemIssueId=ID.itemIssueId inner join itemMaster IM on IM.itemid=id.itemId where i.itemIssueId=" + IdTextBox.Text;
                    ds1 = DbConnectObj.GetDataSet(SSQL2);
                    DetailGridView.DataSource = ds1.Tables[0];
                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion


        /// <summary>
        /// Builds the search query from the filter panel and binds the result to the find grid. The
        /// grid is emptied first, so a failure leaves it blank rather than showing stale rows.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                

                FindGridView.DataSource = null;

                if (ModMain.gVarInventoryCommonForAllDept == 1)
                {
                    SSQL = "select itemMaster.itemName,itemMaster.itemCode, itemIssue.itemIssueId,itemIssue.itemIssueCode,dbo.fGetDateFromNumber(itemIssue.itemIssueDate) As itemIssueDate,emp.surName + ' ' + emp.Name + ' ' + emp.father as empName from itemIssue,emp,itemIssueDetail,itemMaster where Isnull(itemIssue.SourceTypeId,0)=0 AND ItemIssue.empId = emp.Id and itemIssue.itemIssueId = itemIssueDetail.itemIssueid and itemIssueDetail.itemId = itemMaster.itemId ";
                }
                else
                {
                    // Outside shared-inventory mode, results are limited to the cached
                    // organisation and department and to organisations of the cached language.
                    SSQL = "select itemMaster.itemName,itemMaster.itemCode, itemIssue.itemIssueId,itemIssue.itemIssueCode,dbo.fGetDateFromNumber(itemIssue.itemIssueDate) As itemIssueDate,emp.surName + ' ' + emp.Name + ' ' + emp.father as empName from itemIssue,emp,itemIssueDetail,itemMaster where Isnull(itemIssue.SourceTypeId,0)=0 AND ItemIssue.empId = emp.Id and itemIssue.itemIssueId = itemIssueDetail.itemIssueid and itemIssueDetail.itemId = itemMaster.itemId And ItemIssue.OrgId in (Select OrgId from ORganization where Lngid = " + AppGlobel.Cache["LngId"].ToString() + ")" + "and itemIssue.orgId = " + AppGlobel.Cache["OrgId"].ToString() + "and itemIssue.deptId  =" + AppGlobel.Cache["DeptId"].ToString();
                }
                

                if (!string.IsNullOrEmpty(SIssueCodetextBox.Text.ToString()))
                {
                    // The issue code text is parsed as an integer before use, so non-numeric input
                    // throws. The exception is logged and the grid stays empty; a code of 12
                    // matches any code containing 12.
                    SSQL = SSQL + " and itemIssue.itemIssueCode like '%" + int.Parse(SIssueCodetextBox.Text.Replace("'", "''")) + "%'";
                }
                // A date bound is added only when all eight mask digits are filled.
                // VbFunction.DateToNumber turns it into the numeric form stored in itemIssueDate,
                // so both bounds are inclusive numeric comparisons.
                if (txtSearchFromDate.MaskCompleted)
                    SSQL = SSQL + " And itemIssue.itemIssueDate>= " + VbFunction.DateToNumber(txtSearchFromDate.Text);
                if (txtSearchToDate.MaskCompleted)
                    SSQL = SSQL + " And itemIssue.itemIssueDate<= " + VbFunction.DateToNumber(txtSearchToDate.Text);


                // Index 0 of the search type and employee lists means no filter; only a later
                // selection adds a condition.
                if (this.SemptypcomboBox.SelectedIndex > 0)
                {
                    SSQL = SSQL + "and emp.typeId=" + this.SemptypcomboBox.SelectedValue + "";
                }



                if (SempComboBox.SelectedIndex > 0)
                {
                    SSQL = SSQL + "and ItemIssue.empId=" + this.SempComboBox.SelectedValue + "";
                }
                SSQL += "Order By ItemIssue.itemIssueid";


                System.Data.DataTable dt = new System.Data.DataTable();
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];


                FindGridView.DataSource = dt;


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }




        /// <summary>
        /// Reloads the header employee list with employees of the chosen type and then selects
        /// index 1. Index 0 of the type list leaves the employee list as it was.
        /// </summary>
        private void EmpTypComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (EmpTypComboBox.SelectedIndex > 0)
                {

                    SSQL = ("select Convert(nvarchar(10),id) AS id,emp.surname + ' ' + emp.name + ' ' + emp.father as empName from emp where typeId = " + EmpTypComboBox.SelectedValue.ToString());
                    DbConnectObj.LoadDropDownListValuesWithQuery(EmpcomboBox, SSQL, "id", "empName", "", 0, "", false);
                }
                if (EmpcomboBox.Items.Count > 0) EmpcomboBox.SelectedIndex =1;


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same as the header handler but for the search panel's employee list, and without
        /// choosing a default employee.
        /// </summary>
        private void SemptypcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (SemptypcomboBox.SelectedIndex > 0)
                {

                    SSQL = ("select Convert(nvarchar(10),id) AS id,emp.surname + ' ' + emp.name + ' ' + emp.father as empName from emp where typeId = " + SemptypcomboBox.SelectedValue.ToString());
                    DbConnectObj.LoadDropDownListValuesWithQuery(SempComboBox, SSQL, "id", "empName", "", 0, "", false);
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fires on every change of the hidden id, whether from add-new, a search pick or a save.
        /// It rebinds the detail grid to the stored rows for that id within the cached department;
        /// an id with no rows gives an empty grid.
        /// </summary>
        private void IdTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string SSQL2 = "";
                System.Data.DataSet ds1 = new System.Data.DataSet();
                DetailGridView.Enabled = true;
                SSQL2 = "select convert(varchar(10),i.ItemIssueId) as ItemIssueId,convert(varchar(10),ItemCode) as ItemCode,ItemName as ItemName,ToLocation as Location,ID.remark,ID.Qty as Qty from itemIssue I inner join itemIssueDetail ID on I.itemIssueId=ID.itemIssueId inner join itemMaster IM on IM.itemid=id.itemId where I.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and i.itemIssueId='" + IdTextBox.Text + "'";
                ds1 = DbConnectObj.GetDataSet(SSQL2);
                DetailGridView.DataSource = ds1.Tables[0];

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Remembers the clicked cell for the overlay combo and the validation handler, which both
        /// rely on it rather than on their own event arguments.
        /// </summary>
        private void DetailGridView_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {


                rowid = e.RowIndex;
                columnid = e.ColumnIndex;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Lays comboBox1 over a detail cell as an editor. Column 3 gets the location list and
        /// column 0 gets the same item list as the grid column; any other column just hides the
        /// combo. Both the grid and the combo sit in MainPanel, so the cell rectangle plus the
        /// grid's offset gives the combo's position.
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            int xPos, yPos, cWidth, cHeight;
            System.Drawing.Rectangle rect;
            try
            {
                if (iColumnIndex == 3)
                {
                    SSQL = " Select codeNo, cdesc  FROM mstItemLocation where Lngid = " + AppGlobel.Cache["LngId"].ToString();
                    DbConnectObj.LoadDropDownListValuesWithQuery(comboBox1, SSQL, "codeNo", "cdesc", "", 0, "", true);

                }
                else if (iColumnIndex == 0)
                {
                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where StockTypeId != 2";
                    }
                    else
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString()+" and StockTypeId != 2";
                    }

                    DbConnectObj.LoadDropDownListValuesWithQuery(comboBox1, SSQL, "ItemCode", "cDesc", "", 0, "", true);

                }
                else
                {
                    comboBox1.Visible = false;
                    return;
                }
                xPos = 0;
                yPos = 0;
                cWidth = 0;
                cHeight = 0;
                rect = new Rectangle();
                rect = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                xPos = rect.X + DetailGridView.Left;
                yPos = rect.Y + DetailGridView.Top;
                cWidth = rect.Width;
                cHeight = rect.Height;
                comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                try
                {
                    // Preselects the cell's current value. A failure here is logged on its own so
                    // the combo is still positioned and shown.
                    comboBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                }

                comboBox1.SetBounds(xPos, yPos, cWidth, cHeight);
                comboBox1.Visible = true;

                comboBox1.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Writes the overlay combo's choice into the cell recorded in rowid and columnid. The
        /// remark cell (index 4) is always reset to a single space first, and index 0 is treated as
        /// no choice.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {

                DetailGridView.Rows[rowid].Cells[4].Value = " ";
                if (comboBox1.SelectedIndex > 0)
                {
                    if (columnid == 0)

                    {
                        DataSet ds = new DataSet();
                        DetailGridView.Rows[rowid].Cells[columnid].Value = comboBox1.Text;
                        SSQL = "SELECT top 1 ItemName FROM itemMaster where ItemCode = '" + comboBox1.SelectedValue + "' and StockTypeId != 2";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        // Choosing an item code also fills the item name (cell 1) from itemMaster,
                        // excluding StockTypeId 2.
                        DetailGridView.Rows[rowid].Cells[1].Value = ds.Tables[0].Rows[0][0].ToString();

                    }
                    else if (columnid == 3)
                    {
                        DetailGridView.Rows[rowid].Cells[columnid].Value = comboBox1.Text;
                    }

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Hides the overlay combo on scroll, since its fixed position would no longer line up with
        /// the cell underneath.
        /// </summary>
        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {
            comboBox1.Visible = false;
        }

        /// <summary>
        /// Validates the pending edit before it is committed. Branches are picked by the recorded
        /// columnid, not e.ColumnIndex. In the code column it rejects a code already present in
        /// another row; in the quantity column it repeats the stock check against the uncommitted
        /// text.
        /// </summary>
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            try
            {
                if (blnExit == true) return;
                if (columnid == 0)
                {
                    for (int item = 0; item <= DetailGridView.Rows.Count - 1; item++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[item].Cells[0].Value) != "" && CommonObj.checknullstring(e.FormattedValue) != "")
                        {
                            // A row is not compared with itself, so re-confirming the same code in
                            // its own row passes.
                            if (DetailGridView.Rows[item].Cells[0].Value.ToString() == CommonObj.checknullstring(e.FormattedValue) && item != e.RowIndex)
                            {
                                MessageBox.Show("Item Already Added !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                DetailGridView.Rows[e.RowIndex].Cells[0].Value = "";
                                DetailGridView.Rows[e.RowIndex].Cells[1].Value = "";
                                if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
                                // Cancelling keeps the cell in edit mode after the code and name
                                // cells have been cleared.
                                e.Cancel = true;
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }

                else if (columnid == 2)
                {
                    

                    DataSet ds = new DataSet();
                    SSQL = "select stock from itemmaster where ItemCode = '" + CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value).Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSet(SSQL);

                    DataSet ds1 = new DataSet();

                    SSQL = "Select ISNULL(SUM(Qty),0) as Qty from itemIssueDetail where itemId =( select top 1 itemid from itemMaster where itemcode = '" + CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value).Replace("'", "''") + "')";

                    ds1 = DbConnectObj.GetDataSet(SSQL);

                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds) ==true)
                        {
                            string qtyStock = ds.Tables[0].Rows[0]["Stock"].ToString();
                            int issueQty = 0;

                            if (ds1 != null)
                            {
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    issueQty = CommonObj.checknullint(ds1.Tables[0].Rows[0]["Qty"]);
                                }
                            }
                            
                            // The quantity is read from the edit control's formatted value,
                            // because the cell's own value is not committed yet at this point.
                            string qtyEnter = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();
                            
                            int StockAvail = 0;

                            // Same arithmetic as in Validate. For example, Stock 40 with 35 issued
                            // gives 5 available; typing 8 resets the quantity to 0 and shows
                            // "Available Stock =5".
                            StockAvail = CommonObj.checknullint(qtyStock) - issueQty;

                            if (qtyEnter != "")
                            {
                                if (StockAvail < CommonObj.checknullint(qtyEnter))
                                {
                                    DetailGridView.Rows[e.RowIndex].Cells[2].Value = 0;
                                    MessageBox.Show("Item Qty More than Available Stock" + System.Environment.NewLine + "Available Stock =" + StockAvail, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                                
                            }

                        }

                    }
                }



            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Editing controls are reused from cell to cell. The key handlers are therefore removed
        /// before being added again so each key is handled once. Only text box editors get them, so
        /// the combo box columns are left alone.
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
            catch
            {
            }


        }



        /// <summary>
        /// In language 2, when the column uses the default font, each typed character is mapped
        /// through CommonFunctionWin.sulekhKeyBoard. In the quantity column only digits and control
        /// keys are accepted, so no decimal point or minus sign can be typed.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
                if (DetailGridView.CurrentCell.ColumnIndex == 2)
                {
                    if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                )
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
        /// In language 2, unless the active control's Tag is "3", it records in
        /// CommonFunctionWin.NumPadBool whether the key came from the number pad (digits or the
        /// four operator keys).
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {

                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyCode >= System.Windows.Forms.Keys.NumPad0 && e.KeyCode <= System.Windows.Forms.Keys.NumPad9)

                    || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract ||
                        e.KeyCode == Keys.Multiply)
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
        /// Having any handler for DataError stops the grid from showing its default error dialog,
        /// for example when a bound code is not in a combo column's list.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Runs after an edit is committed, records the cell, and then acts on the column. An item
        /// code fills in the item name. A quantity gets the same stock check as in Validate, so an
        /// oversized amount is reset to 0 even if validation let it through.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
            try
            {

                rowid = e.RowIndex;
                columnid = e.ColumnIndex;
                if (blnExit == true) return;

                
                if (columnid == 0)
                {

                    System.Data.DataSet ds = new DataSet();
                  
                    SSQL = "SELECT top 1 ItemName FROM itemMaster where ItemCode = '" + CommonObj.checknullstring(DetailGridView.Rows[rowid].Cells[0].Value).Replace("'", "''") + "' and StockTypeId != 2";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // The name is filled only when the lookup returns data by
                    // CommonObj.Checknullds; an unknown code leaves the previous name in place.
                    if (CommonObj.Checknullds(ds) == true) DetailGridView.Rows[rowid].Cells[1].Value = ds.Tables[0].Rows[0][0];

                }
                if (columnid == 2)
                {
                    

                    DataSet ds = new DataSet();
                    SSQL = "select stock from itemmaster where ItemCode = '" + CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value).Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSet(SSQL);

                    DataSet ds1 = new DataSet();

                    SSQL = "Select ISNULL(SUM(Qty),0) as Qty from itemIssueDetail where itemId =( select top 1 itemid from itemMaster where itemcode = '" + CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value).Replace("'", "''") + "')";

                    ds1 = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds) == true)
                    {
                        string qtyStock = ds.Tables[0].Rows[0]["Stock"].ToString();
                        int issueQty = 0;

                        if (ds1 != null)
                        {
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                issueQty = CommonObj.checknullint(ds1.Tables[0].Rows[0]["Qty"]);
                            }
                        }
                        
                        string qtyEnter = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();
                        
                        int StockAvail = 0;

                        StockAvail = CommonObj.checknullint(qtyStock) - issueQty;

                        if (qtyEnter != "")
                        {
                            if (StockAvail < CommonObj.checknullint(qtyEnter))
                            {
                                DetailGridView.Rows[e.RowIndex].Cells[2].Value = 0;
                                MessageBox.Show("Item Qty More than Available Stock" + System.Environment.NewLine + "Available Stock =" + StockAvail, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                            
                        }

                    }

                }
            }
            catch
            {
            }

        }

        #region Windows Form Designer generated code

        private static string blankText = string.Empty;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.FindPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.SIssueCodetextBox = new System.Windows.Forms.TextBox();
            this.lblIssueCode = new System.Windows.Forms.Label();
            this.SempComboBox = new System.Windows.Forms.ComboBox();
            this.lblqEmployee = new System.Windows.Forms.Label();
            this.lblQEmployeeType = new System.Windows.Forms.Label();
            this.SemptypcomboBox = new System.Windows.Forms.ComboBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.txtSearchToDate = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearchFromDate = new System.Windows.Forms.MaskedTextBox();
            this.lblIssueDate = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.IssueCodeTextBox = new System.Windows.Forms.TextBox();
            this.IssueCodelabel = new System.Windows.Forms.Label();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.EmpcomboBox = new System.Windows.Forms.ComboBox();
            this.txtdate = new System.Windows.Forms.MaskedTextBox();
            this.Emplabel = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.EmpTypeLabel = new System.Windows.Forms.Label();
            this.FLocationComboBox = new System.Windows.Forms.ComboBox();
            this.EmpTypComboBox = new System.Windows.Forms.ComboBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.FindPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.HeadingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.panel1);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 351);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(710, 355);
            this.FindPanel.TabIndex = 1;
            this.FindPanel.Tag = "";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.SIssueCodetextBox);
            this.panel1.Controls.Add(this.lblIssueCode);
            this.panel1.Controls.Add(this.SempComboBox);
            this.panel1.Controls.Add(this.lblqEmployee);
            this.panel1.Controls.Add(this.lblQEmployeeType);
            this.panel1.Controls.Add(this.SemptypcomboBox);
            this.panel1.Controls.Add(this.SearchButton);
            this.panel1.Controls.Add(this.txtSearchToDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtSearchFromDate);
            this.panel1.Controls.Add(this.lblIssueDate);
            this.panel1.Location = new System.Drawing.Point(5, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 97);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(369, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 11;
            this.label2.Tag = "3";
            this.label2.Text = ">=";
            // 
            // SIssueCodetextBox
            // 
            this.SIssueCodetextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SIssueCodetextBox.Location = new System.Drawing.Point(97, 11);
            this.SIssueCodetextBox.Name = "SIssueCodetextBox";
            this.SIssueCodetextBox.Size = new System.Drawing.Size(97, 20);
            this.SIssueCodetextBox.TabIndex = 1;
            this.SIssueCodetextBox.Tag = "";
            // 
            // lblIssueCode
            // 
            this.lblIssueCode.Location = new System.Drawing.Point(4, 13);
            this.lblIssueCode.Name = "lblIssueCode";
            this.lblIssueCode.Size = new System.Drawing.Size(90, 18);
            this.lblIssueCode.TabIndex = 0;
            this.lblIssueCode.Tag = "";
            this.lblIssueCode.Text = "Issue Code :";
            this.lblIssueCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SempComboBox
            // 
            this.SempComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SempComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SempComboBox.FormattingEnabled = true;
            this.SempComboBox.Location = new System.Drawing.Point(97, 42);
            this.SempComboBox.Name = "SempComboBox";
            this.SempComboBox.Size = new System.Drawing.Size(190, 21);
            this.SempComboBox.TabIndex = 5;
            this.SempComboBox.Tag = "";
            // 
            // lblqEmployee
            // 
            this.lblqEmployee.Location = new System.Drawing.Point(4, 45);
            this.lblqEmployee.Name = "lblqEmployee";
            this.lblqEmployee.Size = new System.Drawing.Size(90, 18);
            this.lblqEmployee.TabIndex = 4;
            this.lblqEmployee.Tag = "";
            this.lblqEmployee.Text = "Employee :";
            this.lblqEmployee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQEmployeeType
            // 
            this.lblQEmployeeType.Location = new System.Drawing.Point(200, 13);
            this.lblQEmployeeType.Name = "lblQEmployeeType";
            this.lblQEmployeeType.Size = new System.Drawing.Size(120, 18);
            this.lblQEmployeeType.TabIndex = 2;
            this.lblQEmployeeType.Tag = "";
            this.lblQEmployeeType.Text = "Employee Type :";
            this.lblQEmployeeType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SemptypcomboBox
            // 
            this.SemptypcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SemptypcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SemptypcomboBox.FormattingEnabled = true;
            this.SemptypcomboBox.Location = new System.Drawing.Point(323, 11);
            this.SemptypcomboBox.Name = "SemptypcomboBox";
            this.SemptypcomboBox.Size = new System.Drawing.Size(178, 21);
            this.SemptypcomboBox.TabIndex = 3;
            this.SemptypcomboBox.Tag = "";
            this.SemptypcomboBox.SelectedIndexChanged += new System.EventHandler(this.SemptypcomboBox_SelectedIndexChanged);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(526, 69);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(99, 23);
            this.SearchButton.TabIndex = 10;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // txtSearchToDate
            // 
            this.txtSearchToDate.Location = new System.Drawing.Point(527, 41);
            this.txtSearchToDate.Mask = "00/00/0000";
            this.txtSearchToDate.Name = "txtSearchToDate";
            this.txtSearchToDate.Size = new System.Drawing.Size(98, 20);
            this.txtSearchToDate.TabIndex = 9;
            this.txtSearchToDate.Tag = "3";
            this.txtSearchToDate.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(502, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 8;
            this.label1.Tag = "3";
            this.label1.Text = "<=";
            // 
            // txtSearchFromDate
            // 
            this.txtSearchFromDate.Location = new System.Drawing.Point(396, 41);
            this.txtSearchFromDate.Mask = "00/00/0000";
            this.txtSearchFromDate.Name = "txtSearchFromDate";
            this.txtSearchFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtSearchFromDate.TabIndex = 7;
            this.txtSearchFromDate.Tag = "3";
            this.txtSearchFromDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.Location = new System.Drawing.Point(293, 45);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(70, 18);
            this.lblIssueDate.TabIndex = 6;
            this.lblIssueDate.Tag = "";
            this.lblIssueDate.Text = "Date :";
            this.lblIssueDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 3);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(5, 129);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(700, 149);
            this.FindGridView.TabIndex = 2;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.comboBox1);
            this.MainPanel.Controls.Add(this.HeadingPanel);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(710, 347);
            this.MainPanel.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(522, 127);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.IssueCodeTextBox);
            this.HeadingPanel.Controls.Add(this.IssueCodelabel);
            this.HeadingPanel.Controls.Add(this.IdTextBox);
            this.HeadingPanel.Controls.Add(this.EmpcomboBox);
            this.HeadingPanel.Controls.Add(this.txtdate);
            this.HeadingPanel.Controls.Add(this.Emplabel);
            this.HeadingPanel.Controls.Add(this.lblDate);
            this.HeadingPanel.Controls.Add(this.lblLocation);
            this.HeadingPanel.Controls.Add(this.EmpTypeLabel);
            this.HeadingPanel.Controls.Add(this.FLocationComboBox);
            this.HeadingPanel.Controls.Add(this.EmpTypComboBox);
            this.HeadingPanel.Location = new System.Drawing.Point(9, 10);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(690, 80);
            this.HeadingPanel.TabIndex = 1;
            // 
            // IssueCodeTextBox
            // 
            this.IssueCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueCodeTextBox.Location = new System.Drawing.Point(145, 8);
            this.IssueCodeTextBox.Name = "IssueCodeTextBox";
            this.IssueCodeTextBox.Size = new System.Drawing.Size(97, 20);
            this.IssueCodeTextBox.TabIndex = 2;
            this.IssueCodeTextBox.Tag = "";
            // 
            // IssueCodelabel
            // 
            this.IssueCodelabel.Location = new System.Drawing.Point(38, 10);
            this.IssueCodelabel.Name = "IssueCodelabel";
            this.IssueCodelabel.Size = new System.Drawing.Size(101, 18);
            this.IssueCodelabel.TabIndex = 1;
            this.IssueCodelabel.Tag = "";
            this.IssueCodelabel.Text = "Issue Code :";
            this.IssueCodelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(3, 8);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(29, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Visible = false;
            this.IdTextBox.TextChanged += new System.EventHandler(this.IdTextBox_TextChanged);
            // 
            // EmpcomboBox
            // 
            this.EmpcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.EmpcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EmpcomboBox.FormattingEnabled = true;
            this.EmpcomboBox.Location = new System.Drawing.Point(373, 41);
            this.EmpcomboBox.Name = "EmpcomboBox";
            this.EmpcomboBox.Size = new System.Drawing.Size(344, 21);
            this.EmpcomboBox.TabIndex = 10;
            this.EmpcomboBox.Tag = "";
            // 
            // txtdate
            // 
            this.txtdate.Location = new System.Drawing.Point(353, 7);
            this.txtdate.Mask = "00/00/0000";
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(100, 20);
            this.txtdate.TabIndex = 4;
            this.txtdate.Tag = "3";
            this.txtdate.ValidatingType = typeof(System.DateTime);
            // 
            // Emplabel
            // 
            this.Emplabel.Location = new System.Drawing.Point(281, 44);
            this.Emplabel.Name = "Emplabel";
            this.Emplabel.Size = new System.Drawing.Size(86, 18);
            this.Emplabel.TabIndex = 9;
            this.Emplabel.Tag = "";
            this.Emplabel.Text = "Employee :";
            this.Emplabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(252, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(95, 18);
            this.lblDate.TabIndex = 3;
            this.lblDate.Tag = "";
            this.lblDate.Text = "Date :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(459, 8);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(108, 18);
            this.lblLocation.TabIndex = 5;
            this.lblLocation.Tag = "";
            this.lblLocation.Text = "From Location :";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EmpTypeLabel
            // 
            this.EmpTypeLabel.Location = new System.Drawing.Point(28, 44);
            this.EmpTypeLabel.Name = "EmpTypeLabel";
            this.EmpTypeLabel.Size = new System.Drawing.Size(111, 18);
            this.EmpTypeLabel.TabIndex = 7;
            this.EmpTypeLabel.Tag = "";
            this.EmpTypeLabel.Text = "Employee Type :";
            this.EmpTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FLocationComboBox
            // 
            this.FLocationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.FLocationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FLocationComboBox.FormattingEnabled = true;
            this.FLocationComboBox.Location = new System.Drawing.Point(573, 5);
            this.FLocationComboBox.Name = "FLocationComboBox";
            this.FLocationComboBox.Size = new System.Drawing.Size(144, 21);
            this.FLocationComboBox.TabIndex = 6;
            this.FLocationComboBox.Tag = "";
            // 
            // EmpTypComboBox
            // 
            this.EmpTypComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.EmpTypComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EmpTypComboBox.FormattingEnabled = true;
            this.EmpTypComboBox.Location = new System.Drawing.Point(146, 41);
            this.EmpTypComboBox.Name = "EmpTypComboBox";
            this.EmpTypComboBox.Size = new System.Drawing.Size(129, 21);
            this.EmpTypComboBox.TabIndex = 8;
            this.EmpTypComboBox.Tag = "";
            this.EmpTypComboBox.SelectedIndexChanged += new System.EventHandler(this.EmpTypComboBox_SelectedIndexChanged);
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(4, 100);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(699, 228);
            this.DetailGridView.TabIndex = 2;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
            this.DetailGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellValueChanged);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
            // 
            // ItemIssue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(723, 547);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "ItemIssue";
            this.Activated += new System.EventHandler(this.ItemIssue_Activated);
            this.Load += new System.EventHandler(this.ItemIssue_Load);
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
