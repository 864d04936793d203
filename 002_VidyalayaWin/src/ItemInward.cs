/*
 * Records an inward or outward movement of items: a header with number, code, date and remark, and
 * an editable grid with one line per item, quantity, rate, amount and location. A search panel
 * finds saved records. The form implements the event-manager interfaces, so the MDI toolbar drives
 * it through its EventMng_* methods. AddNew and AfterAddNew fill the id and number, Validate
 * checks the input and rewrites the detail rows, AfterSave and Delete recompute stock, and Find
 * plus the OK button load a record back. mvarInOutName picks between the itemInward and
 * itemOutward table pairs. DCObj links the header controls to their columns for the shared data
 * manager. The EventMng instance is put into AppGlobel.Cache under "EventMng" on load and on each
 * activation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using VidyalayaWin.Class;

namespace VidyalayaWin
{
    public partial class ItemInward : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk,EventMng_Delete
    {
        /// <summary>
        /// Picks which table pair the form uses: itemInward/itemInwardDetail or
        /// itemOutward/itemOutwardDetail. Nearly every query, max-id lookup, delete, caption and
        /// grid header branches on it.
        /// </summary>
        public enum enuInOut
        {
            enuInward, enuOutward
        }
        /// <summary>
        /// Public and defaulting to inward, so a caller can switch the form to outward before Load;
        /// PageLoadEvent, ArrangeFindGrid and ArrangeDetailGrid read it when they build captions
        /// and columns.
        /// </summary>
        public enuInOut mvarInOutName = enuInOut.enuInward;
        /// <summary>
        /// Header table name that is concatenated straight into the FROM and JOIN clauses of
        /// AfterViewOk, FillGrid and btnSearch_Click, and also handed to
        /// EventMng.DataControls.MainTable; it must be assigned before those queries run or they
        /// carry no table name.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Message texts passed with the date entry in PageLoadEvent; the date is the only header
        /// control given an error message.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName during PageLoadEvent.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave only recomputes stock and runs the quick-entry step while this is
        /// empty; nothing in the form assigns it.
        /// </summary>
        string AccessFrom = string.Empty;

        /// <summary>
        /// Shared scratch buffer for SQL text; every method assigns a fresh statement before
        /// running it, so its value between calls carries no meaning.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// One clsDataManager per header control, built in PageLoadEvent and handed to
        /// MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The event manager this form configures in PageLoadEvent and publishes through
        /// AppGlobel.Cache.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Shared result set that Validate, AfterViewOk and IdTextBox_TextChanged each overwrite
        /// with their own query result.
        /// </summary>
        DataSet ds = new DataSet();
        const int BOOKDETAILID = 0;
        const int ModifyDelete = 1;
        const int BOOKISSUEID = 2;
        const int BOOKID = 3;
        const int BookCode = 4;
        const int BookName = 5;
        const int BOOKQTY = 6;
        const int BOOKRATE = 7;
        const int BOOKAMOUNT = 8;
        const int BOOKLOCATION = 9;
        /// <summary>
        /// Row and column of the last clicked detail cell, set by DetailGridView_CellClick and read
        /// by comboBox1_SelectedIndexChanged.
        /// </summary>
        private int rowid;
        private int columnid;
        bool notlastColumn = true;
        /// <summary>
        /// Only builds the controls; all data setup happens later in the Load and Activated
        /// handlers.
        /// </summary>
        public ItemInward()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns any value into text and doubles each single quote so it can sit inside a quoted
        /// SQL literal, e.g. O'Neil becomes O''Neil; a null value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Parses the value as a decimal with the invariant culture and writes it back the same
        /// way, so only a number reaches the SQL text; "12.50" stays "12.50", while "abc" or an
        /// empty string throws FormatException, which the calling method's catch logs.
        /// </summary>
        private static string SqlNumber(object value)
        {
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs every time the form gets focus. It sizes the panels from the current form size,
        /// rebuilds both grids' columns, resets the date and registers EventMng in the cache again.
        /// </summary>
        private void ItemInward_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                //Find Panel
                FindPanel.Top = 25;
                // Find panel is 100 pixels narrower than the form, e.g. a form width of 700 gives
                // 600; the value goes through a string round trip into checknullint.
                FindPanel.Width = CommonObj.checknullint((this.Width - 100).ToString());
                FindPanel.Left = 50;
                FindPanel.Height = this.Height - 50;
                // The search panel starts hidden, and the main entry panel is the one shown on
                // activation.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);

                //Find Panel Control
                panel1.Top = 25;
                // Inner filter panel is inset 25 pixels from each side of the find panel.
                panel1.Width = FindPanel.Width - 50;
                panel1.Left = 25;

                //Main Panel
                MainPanel.Height = this.Height - 50;
                MainPanel.Width = this.Width - 100;
                MainPanel.Left = 50;
                MainPanel.Top = 25;

                //Find Grid
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Grid fills the space down to 10 pixels above the OK button; with OK at 325 and
                // the grid at 141 the height is 174.
                FindGridView.Height = (OkSearchButton.Top - FindGridView.Top) - 10;

                // Both grids are cleared and rebuilt, so their columns follow the current LngId
                // and mvarInOutName on every activation.
                ArrangeFindGrid();
                ArrangeDetailGrid();

                // Changing this text raises txtdate_TextChanged, which rebuilds the detail grid
                // columns again whenever the new text differs from the old.
                txtdate.Text = DateTime.Now.ToString("dd/MM/yyyy");

                // Puts this form's EventMng into the shared cache under "EventMng" each time the
                // form is activated.
                AppGlobel.Cache.Insert("EventMng", EventMng);

            }
            catch (Exception Ex)
            {
                // Errors here are only logged through AuditHelper, and the user sees no message.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Load only delegates to PageLoadEvent, which is public so the same setup can be run from
        /// outside.
        /// </summary>
        private void ItemInward_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

    
        /// <summary>
        /// Configures the event manager, maps header controls to columns, loads the group filter,
        /// applies colours and sets captions for the inward or outward mode. Any exception stops
        /// the setup where it happened and is logged.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DCObj_New;
                EventMng.mvarMenuName = mvarMenuName;
                // The form opens in blank mode, so nothing is in add or edit mode until the
                // toolbar changes it.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;

                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;

                // The event manager is told the first and last entry controls and the first search
                // control by control name, so those names must match the controls' Name values.
                EventMng.DataControls.LastControlName = "txtRemark";
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.FirstControlName = "txtInwardNo";
                EventMng.DataControls.FirstSearchControlName = "cboSearchItemGroup";

                EventMng.DataControls.SearchGridName = "FindGridView";
                // Key column of the header table; the find grid's hidden first column holds the
                // same value and OkSearchButton_Click reads it from there.
                EventMng.DataControls.TableRowIDField = "ItemIssueId";

                EventMng.DataControls.MainTable = mvarMainTable;
                DCObj_New = new clsDataManager();
                DCObj_New.TableRowIDField = "ItemIssueId";


                DCObj_New = new clsDataManager();
                // Each entry pairs one header control with a column name, a type code, a required
                // flag and an error text. Only the date entry passes true for the flag and a
                // message.
                DCObj_New.Add(IdTextBox, "ItemIssueId", "T", false, "", true, "","");
                DCObj.Add(DCObj_New);

                DCObj_New = new clsDataManager();
                DCObj_New.Add(txtInwardNo, "ItemIssueNO", "T", false, "", true, "","");
                DCObj.Add(DCObj_New);

                DCObj_New = new clsDataManager();
                DCObj_New.Add(txtInwardCode, "ItemIssueCode", "T", false, "", true, "","");
                DCObj.Add(DCObj_New);

                sErrorText = "Ener The Item Issue Date";
                sErrorTextGuj = "";
                DCObj_New = new clsDataManager();
                DCObj_New.Add(txtdate, "ItemIssueDate", "D", true, sErrorText, true, "",sErrorTextGuj);
                DCObj.Add(DCObj_New);

                DCObj_New = new clsDataManager();
                DCObj_New.Add(txtRemark, "REMARK", "T", false, "", true, "","");
                DCObj.Add(DCObj_New);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                // Loads the item-group filter before the form is locked and coloured.
                FillCombo();

                CommonObj.UpdateFormEditLock(this, false);

                // KeyPreview lets the form see key events before the focused control does.
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);

                txtdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // A new local MDIMain, not the field of the same name, receives the
                // control-to-column map.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);

                // Sets captions for the chosen mode, and the search number label copies the header
                // number label. SetLabelCaption then replaces them when LngId is "2".
                switch (mvarInOutName)
                {
                    case enuInOut.enuInward:
                        lblInwardNo.Text = "Inward No";
                        lblInwardCode.Text = "Inward Code";
                        lblDate.Text = "Inward Date";
                        lblRemark.Text = "Remark";
                        lblSearchInward.Text = lblInwardNo.Text;
                        break;

                    case enuInOut.enuOutward:
                        lblInwardNo.Text = "Outward No";
                        lblInwardCode.Text = "Outward Code";
                        lblDate.Text = "Outward Date";
                        lblRemark.Text = "Remark";
                        lblSearchInward.Text = lblInwardNo.Text;
                        break;
                }
                SetLabelCaption();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
          
        }
       
        /// <summary>
        /// Fills cboSearchItemGroup with the item groups of the current language; the id is
        /// converted to nvarchar(10), so the combo's values are text.
        /// </summary>
        private void FillCombo()
        {
            try
            {

                // LngId from the cache is concatenated into the query unquoted.
                SSQL = "Select Convert(nvarchar(10),id) AS id,Cdesc from mstItemGroup where LngId = " + AppGlobel.Cache["LngId"];
                DbConnectObj.LoadDropDownListValuesWithQuery(cboSearchItemGroup, SSQL, "id", "Cdesc", "", 0, "",true);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Replaces every caption on the form with fixed texts when LngId is "2"; with any other
        /// language the captions from PageLoadEvent stay. Exceptions are swallowed silently and
        /// leave earlier captions as they were.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {

                if (AppGlobel.Cache["LngId"].ToString() == "2") //Gujarati
                {
                    switch (mvarInOutName)
                    {
                        case enuInOut.enuInward:
                            lblInwardNo.Text = "áâÕ» Ìï.";
                            lblInwardCode.Text = "áâÕ» »íÅ";
                            lblDate.Text = "áâÕ» ÈâÓä¼";
                            lblRemark.Text = "ÌíïË";
                            lblSearchInward.Text = "áâÕ» Ìï.";
                            lblSearchDate.Text = "ÈâÓä¼";
                            lblSearchItem.Text = "áâåÃÑ";
                            lblItemSearchGroup.Text = "áâåÃÑ ½ýçÍ";
                            SearchLabel.Text = "×íË";
                            btnSearch.Text = "×íË";
                            CancelSearchButton.Text = "»ënÖÔ";
                            OkSearchButton.Text = "áí»ë";
                            break;

                        case enuInOut.enuOutward:
                            lblInwardNo.Text = "ÁâÕ» Ìï.";
                            lblInwardCode.Text = "ÁâÕ» »íÅ";
                            lblDate.Text = "ÁâÕ» ÈâÓä¼";
                            lblRemark.Text = "ÌíïË";
                            lblSearchInward.Text = "ÁâÕ» Ìï.";
                            lblSearchDate.Text = "ÈâÓä¼";
                            lblSearchItem.Text = "áâåÃÑ";
                            lblItemSearchGroup.Text = "áâåÃÑ ½ýçÍ";
                            SearchLabel.Text = "×íË";
                            btnSearch.Text = "×íË";
                            CancelSearchButton.Text = "»ënÖÔ";
                            OkSearchButton.Text = "áí»ë";
                            break;
                    }
                }

            }
            catch
            {

            }
        }

        //Called Before Add 
        public void EventMng_AddNew()
        {
            try
            {
                // Setting Cancel, Handled and Skip together is how this form stops a toolbar
                // action; every refusal in this form sets all three.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                switch (mvarInOutName)
                {
                    case enuInOut.enuInward:
                        // Id and number are looked up separately on the same table. Assigning
                        // IdTextBox.Text raises IdTextBox_TextChanged, which reloads the detail
                        // grid for that id.
                        IdTextBox.Text = DbConnectObj.GetMaxId("itemIssueId", "iteminward", "").ToString();
                        txtInwardNo.Text = DbConnectObj.GetMaxId("ItemIssueNo", "itemInward", "").ToString();
                        // The id box is also invisible, so it only carries the key and cannot be
                        // typed into.
                        IdTextBox.Enabled = false;
                        break;

                    case enuInOut.enuOutward:
                        IdTextBox.Text = DbConnectObj.GetMaxId("itemIssueId", "itemOutward", "").ToString();
                        txtInwardNo.Text = DbConnectObj.GetMaxId("ItemIssueNo", "itemOutward", "").ToString();
                        IdTextBox.Enabled = false;
                        break;
                }

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
      
        //After Add  
        public void EventMng_AfterAddNew()
        {
            try
            {
                // Setting the date raises txtdate_TextChanged, which rebuilds the detail grid
                // columns, whenever the text changes.
                txtdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                //---------------Filling Grid-------------------//
                DetailGridView.DataSource = null;
                switch (mvarInOutName)
                {
                    case enuInOut.enuInward:
                        IdTextBox.Text = DbConnectObj.GetMaxId("itemIssueId", "iteminward", "").ToString();
                        txtInwardNo.Text = DbConnectObj.GetMaxId("ItemIssueNo", "itemInward", "").ToString();
                        IdTextBox.Enabled = false;
                        break;

                    case enuInOut.enuOutward:
                        IdTextBox.Text = DbConnectObj.GetMaxId("itemIssueId", "itemOutward", "").ToString();
                        txtInwardNo.Text = DbConnectObj.GetMaxId("ItemIssueNo", "itemOutward", "").ToString();
                        IdTextBox.Enabled = false;
                        break;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        //called before save  
        public void EventMng_Validate()
        {
            try
            {
                try
                {
                    // Commits any cell still being edited so the checks read the typed value; a
                    // commit failure is ignored and the last committed values are checked.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }
                bool Prob = false;
                string ProbStr = "";

                // An empty number or code blocks the save and puts the focus on that box.
                if (txtInwardNo.Text == "")
                {
                    MessageBox.Show("Please Enter Inward No", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtInwardNo.Focus();
                    return;
                }
                if (txtInwardCode.Text == "")
                {
                    MessageBox.Show("Please Enter Inward Code", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtInwardCode.Focus();
                    return;
                    
                }
                // In add mode any existing row with the same number blocks the save, e.g. entering
                // number 12 when 12 already exists in the current table.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    SSQL = string.Empty;
                    if (mvarInOutName == enuInOut.enuInward)
                    {
                        SSQL = "Select itemIssueNo From itemInward Where itemIssueNo = '" + SqlText(txtInwardNo.Text) + "'";
                    }
                    else
                    {
                        SSQL = "Select itemIssueNo From itemOutward Where itemIssueNo = '" + SqlText(txtInwardNo.Text) + "'";
                    }

                    // A local DbConnect is used for this lookup instead of the field.
                    DbConnect DbConnectObj = new DbConnect();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // A result reported by Checknullds counts as an existing number.
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("No already exists !", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        txtInwardNo.Focus();
                        return;
                    }
                }
                // In edit mode the record's own id is left out, so saving a record again with its
                // number unchanged passes, while taking another record's number is refused.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    SSQL = string.Empty;
                    if (mvarInOutName == enuInOut.enuInward)
                    {
                        SSQL = "Select itemIssueNo From itemInward Where itemIssueNo = '" + SqlText(txtInwardNo.Text) + "'" + "and itemIssueId <> '" + SqlText(IdTextBox.Text) + "'";
                    }
                    else
                    {
                        SSQL = "Select itemIssueNo From itemOutward Where itemIssueNo = '" + SqlText(txtInwardNo.Text) + "'" + "and itemIssueId <> '" + SqlText(IdTextBox.Text) + "'";
                    }

                    DbConnect DbConnectObj = new DbConnect();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("No already exists !", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        txtInwardNo.Focus();
                        return;
                    }
                }

                // The masked text (00/00/0000) must parse as a date, so a partly filled mask fails
                // here.
                if (Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txtdate.Text) == false)
                {
                    MessageBox.Show("Please Enter Proper Date", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtdate.Focus();
                    return;
                }
                // The grid allows adding rows, so it holds one empty new row at the bottom; a
                // count of 1 means no line has been entered.
                if (DetailGridView.Rows.Count == 1)
                {
                    MessageBox.Show("Please Enter Details of Inward/Outward !!! ", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Loop stops before the trailing new row. Columns are fixed by ArrangeDetailGrid:
                // 4 item code, 5 name, 6 Qty, 7 RATE, 8 Amount, 9 location. A line with a blank
                // item code is skipped, so it is neither checked nor saved.
                for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[4].Value) == "")
                        continue;

                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[4].Value) == "")
                    {
                        Prob = true;
                        ProbStr = "Item Code Should not be blank";
                        break;
                    }
                    // The checks run in order name, quantity, rate, location, and only the first
                    // failure on the first bad line is reported.
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[5].Value) == "")
                    {
                        Prob = true;
                        ProbStr = "item Name should not be blank";
                        break;
                    }
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[6].Value) == "")
                    {
                        Prob = true;
                        ProbStr = "Please Enter Quantity";
                        break;
                    }
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[7].Value) == "")
                    {
                        Prob = true;
                        ProbStr = "Rate should not be blank";
                        break;
                    }
                    // Location is tested for null or empty text directly rather than through
                    // checknullstring.
                    if (DetailGridView.Rows[i].Cells[9].Value == null || DetailGridView.Rows[i].Cells[9].Value.ToString() == "")
                    {
                        Prob = true;
                        ProbStr = "Location should not be blank";
                        break;
                    }
                }

                // One message names the first problem found, and the save stops there.
                if (Prob)
                {
                    MessageBox.Show(ProbStr + " !!! ", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                //--------------------Save----------------//
                switch (mvarInOutName)
                {
                    // All detail rows for this id are deleted first and each non-blank grid line
                    // is then inserted, so the detail rows are replaced every time a record is
                    // saved, in add or edit mode.
                    case enuInOut.enuInward:
                        SSQL = " Delete from itemInwardDetail where itemissueid = " + SqlNumber(IdTextBox.Text);
                        DbConnectObj.GetDataSet(SSQL);

                        for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                        {
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[4].Value) == "")
                                continue;

                            string NextNo;
                            NextNo = IdTextBox.Text;
                            // INSERT...SELECT finds the item id through a subquery on the code
                            // (top 1 match). Qty and RATE pass through SqlNumber, so non-numeric
                            // text throws and the catch below cancels the save. The location is
                            // stored as its description text, and the add date is today as an
                            // eight-digit yyyyMMdd number.
                            SSQL = " Insert into itemInwardDetail (itemIssueId,itemid,Qty,RATE,remark,Location,adduser,adddate)  select " + SqlNumber(NextNo) + ",( select top 1 itemid from itemMaster where itemcode = '" + SqlText(DetailGridView.Rows[i].Cells["itemcode"].Value.ToString()) + "'),"+ SqlNumber(DetailGridView.Rows[i].Cells["Qty"].Value) + "," + SqlNumber(DetailGridView.Rows[i].Cells["RATE"].Value) + ",'" + SqlText(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["REMARK"].Value)) + "','" + SqlText(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ToLocation"].Value)) + "'," + AppGlobel.Cache["UserCode"].ToString() + "," + DateTime.Now.ToString("yyyyMMdd") + "";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        break;

                    case enuInOut.enuOutward:
                        // Outward mode runs the same delete-then-insert steps against
                        // itemOutwardDetail.
                        SSQL = " Delete from itemOutwardDetail where itemissueid = " + SqlNumber(IdTextBox.Text);
                        DbConnectObj.GetDataSet(SSQL);

                        for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                        {
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[4].Value) == "")
                                continue;

                            string NextNo;
                            NextNo = IdTextBox.Text;
                            SSQL = " Insert into itemOutwardDetail (itemIssueId,itemid,Qty,RATE,remark,location,adduser,adddate)  select " + SqlNumber(NextNo) + ",( select top 1 itemid from itemMaster where itemcode = '" + SqlText(DetailGridView.Rows[i].Cells["itemcode"].Value.ToString()) + "')," + SqlNumber(DetailGridView.Rows[i].Cells["Qty"].Value) + "," + SqlNumber(DetailGridView.Rows[i].Cells["RATE"].Value) + ",'" + SqlText(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["REMARK"].Value)) + "','" + SqlText(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ToLocation"].Value)) + "'," + AppGlobel.Cache["UserCode"].ToString() + "," + DateTime.Now.ToString("yyyyMMdd") + "";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Any exception during checks or writes is logged and the save is cancelled
                // through the three manager flags.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        /// <summary>
        /// After a save it recomputes stock through modGeneral.StockUpdateAll when AccessFrom is
        /// empty. In quick-entry mode it then moves on: after an add it starts the next add, and
        /// after an edit it moves to the next record, each time setting Cancel afterwards.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    string Ssql = "";
                    // The SQL string is passed by reference to the stock routine.
                    modGeneral.StockUpdateAll(ref Ssql);

                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A ToolStripButton with only a Name is handed to the toolbar click
                            // handler with null event args, standing in for a real click on the
                            // button of that name.
                            ToolStripButton Ctl = new ToolStripButton();
                            Ctl.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(Ctl, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // Cancel is cleared before the simulated click and set again after it.
                            clsEventManager.Cancel = false;
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton Ctl = new ToolStripButton();
                            Ctl.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(Ctl, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
      
        /// <summary>
        /// Editing is only refused when the year-change flag is set; otherwise the manager's edit
        /// continues unchanged.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch(Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Setting the id text here also raises IdTextBox_TextChanged, which rebinds the detail
        /// grid for that id.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                // Reads itemIssueId from the table that matches mvarInOutName, and puts the result
                // in the id box.
                IdTextBox.Text = DbConnectObj.GetMaxId("itemIssueId", mvarInOutName == enuInOut.enuOutward ? "itemOutward" : "iteminward", "").ToString();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// After a search result is confirmed, loads the chosen record's detail lines into the
        /// grid. The location is matched by description text (ID.Location = L.cDesc), and Amount is
        /// computed in SQL, e.g. Qty 3 at RATE 25 gives 75. If the query returns nothing the grid
        /// keeps its previous binding.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                switch (mvarInOutName)
                {
                    case enuInOut.enuInward:
                        // The id is compared as quoted text, and LngId from the cache is
                        // concatenated without quotes.
                        SSQL = "select IM.ItemCode,IM.ItemName,ID.Qty,ID.RATE,ID.remark,L.cDesc as ToLocation,(ID.RATE * ID.Qty)AS Amount "
                            + "  from itemMaster IM "
                            + "  inner join itemInwardDetail ID on IM.ItemId = ID.itemId "
                            + "  inner join " + mvarMainTable + " II ON II.itemIssueId = ID.itemIssueId "
                            + "  inner join mstItemLocation L on L.cDesc = ID.Location "
                            + "  where II.itemIssueId = '" + SqlText(IdTextBox.Text) + "' and  LngId = " + AppGlobel.Cache["LngId"];
                        ds = DbConnectObj.GetDataSet(SSQL);
                        break;

                    case enuInOut.enuOutward:
                        SSQL = "select IM.ItemCode,IM.ItemName,ID.Qty,ID.RATE,ID.remark,L.cDesc as ToLocation,(ID.RATE * ID.Qty)AS Amount "
                            + "  from itemMaster IM "
                            + "  inner join itemOutwardDetail ID on IM.ItemId = ID.itemId "
                            + "  inner join " + mvarMainTable + " II ON II.itemIssueId = ID.itemIssueId "
                            + "  inner join mstItemLocation L on L.cDesc = ID.Location "
                            + "  where II.itemIssueId = '" + SqlText(IdTextBox.Text) + "' and  LngId = " + AppGlobel.Cache["LngId"];
                        ds = DbConnectObj.GetDataSet(SSQL);
                        break;
                }
                if (CommonObj.Checknullds(ds))
                {
                    if (CommonObj.Checknullds(ds))
                        DetailGridView.DataSource = ds.Tables[0];
                    else
                        DetailGridView.DataSource = null;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// DataError handler for the detail grid. Only the combo "value is not valid" message is
        /// acted on; other errors are left as the grid raised them, and any exception here, such as
        /// a cast failure on a non-combo column, is logged.
        /// </summary>
        private void view_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // Test for the error the DataGridView raises for a combo box 
                //   cell whose value is not in its list.
                if (e.Exception.Message == "DataGridViewComboBoxCell value is not valid.")
                {
                    // Get the value from the DataGridView cell.
                    object value = DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                    // Check whether the value is missing from the column's Items collection.
                    if (!((DataGridViewComboBoxColumn)DetailGridView.Columns[e.ColumnIndex]).Items.Contains(value))
                    {
                        // Add the missing value to the DataGridViewComboBoxCell Items collection.
                        ((DataGridViewComboBoxColumn)DetailGridView.Columns[e.ColumnIndex]).Items.Add(value);

                        // The value is valid now, so the error is not thrown.
                        e.ThrowException = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        public void EventMng_Save()
        {
        }
        /// <summary>
        /// Exports the find grid's rows to Excel, titled with the MDI parent's current label text;
        /// any error, including a form with no MDI parent, is ignored.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Set just before the form closes, so DetailGridView_CellValidating skips its checks while
        /// the form is being closed.
        /// </summary>
        bool blnExit = false;
        public void EventMng_ExitForm()
        {
            blnExit = true;
            this.Close();
        }
        /// <summary>
        /// Moves the form into view/print mode and clears Handled and Cancel, so flags left by an
        /// earlier action do not stop the manager's find.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Refuses when the year-change flag is set; otherwise asks for confirmation. On Yes it
        /// deletes the header and detail rows for the id, writes two user-log entries, recomputes
        /// stock, clears the form and returns to blank mode. The three flags are set whether or not
        /// the user confirmed, so the manager does no delete of its own.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (MessageBox.Show("Are you sure to Delete This Record ??", TVidyalaya.PubSoftName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    switch (mvarInOutName)
                    {
                        case enuInOut.enuInward:
                            // Deletes go through SqlNumber, so a non-numeric id throws before any
                            // row is removed.
                            DbConnectObj.GetDataSet("delete  from itemInward where itemIssueId = " + SqlNumber(IdTextBox.Text));
                            DbConnectObj.GetDataSet("delete  from itemInwardDetail where itemIssueId = " + SqlNumber(IdTextBox.Text));
                            // The log text takes the item code and name from row 0 of the find
                            // grid, so that grid must hold at least one row by this point.
                            ModMainObj.CreateUserLog("itemInward", "itemIssueId-" + IdTextBox.Text + ",itemIssueCode-" + txtInwardCode.Text + ",itemCode-" + CommonObj.checknullstring(FindGridView.Rows[0].Cells["ItemCode"].Value) + ",ItemName-" + CommonObj.checknullstring(FindGridView.Rows[0].Cells["ItemName"].Value) + "", "DELETE", "");
                            ModMainObj.CreateUserLog("itemInwardDetail", "itemIssueId-" + IdTextBox.Text + ",itemIssueCode-" + txtInwardCode.Text + ",itemCode-" + CommonObj.checknullstring(FindGridView.Rows[0].Cells["ItemCode"].Value) + ",ItemName-" + CommonObj.checknullstring(FindGridView.Rows[0].Cells["ItemName"].Value) + "", "DELETE", "");
                            break;

                        case enuInOut.enuOutward:
                            DbConnectObj.GetDataSet("delete  from itemOutward where itemIssueId = " + SqlNumber(IdTextBox.Text));
                            DbConnectObj.GetDataSet("delete  from itemOutwardDetail where itemIssueId = " + SqlNumber(IdTextBox.Text));
                            ModMainObj.CreateUserLog("itemOutward", "itemIssueId-" + IdTextBox.Text + ",itemIssueCode-" + txtInwardCode.Text + ",itemCode-" + CommonObj.checknullstring(FindGridView.Rows[0].Cells["ItemCode"].Value) + ",ItemName-" + CommonObj.checknullstring(FindGridView.Rows[0].Cells["ItemName"].Value) + "", "DELETE", "");
                            ModMainObj.CreateUserLog("itemOutwardDetail", "itemIssueId-" + IdTextBox.Text + ",itemIssueCode-" + txtInwardCode.Text + ",itemCode-" + CommonObj.checknullstring(FindGridView.Rows[0].Cells["ItemCode"].Value) + ",ItemName-" + CommonObj.checknullstring(FindGridView.Rows[0].Cells["ItemName"].Value) + "", "DELETE", "");
                            break;
                    }

                    string Ssql = "";
                    modGeneral.StockUpdateAll(ref Ssql);

                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    CommonObj.ClearFormContent(this);
                }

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
        /// With Enter pressed in the last column (REMARK, index 10) the cursor jumps to the item
        /// code column of the same row. In other columns Up and Right keystrokes are queued; they
        /// run after the grid's own Enter move down a row, so the net move is one cell to the
        /// right.
        /// </summary>
        private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    var currentColumn = DetailGridView.CurrentCell.ColumnIndex;
                    var currentRow = DetailGridView.CurrentCell.RowIndex;
                    if (currentColumn == DetailGridView.Columns.Count - 1)
                    {
                        this.DetailGridView.CurrentCell = this.DetailGridView[4, currentRow];
                    }
                    else
                    {
                        SendKeys.Send("{up}");
                        SendKeys.Send("{right}");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// After an edit ends, Up and Right are queued so the grid's move down after Enter becomes
        /// a move right. When the item code (column 4) was edited, the name is looked up by code
        /// and written into column 5; if no item matches, the name is left unchanged.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                SendKeys.Send("{up}");
                SendKeys.Send("{right}");

                if (e.ColumnIndex == 4)//Item Code KeyPress
                {
                    DataSet DsItem = new DataSet();
                    SSQL = "SELECT top 1 ItemName FROM itemMaster where ItemCode = '" + SqlText(DetailGridView.Rows[e.RowIndex].Cells[4].Value) + "'";
                    DsItem = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(DsItem))
                        DetailGridView.Rows[e.RowIndex].Cells[5].Value = DsItem.Tables[0].Rows[0][0];
                }
            }
            catch { }
        }

        /// <summary>
        /// Key handler for the overlay combo. Whichever key is pressed, the overlay is hidden and
        /// the focus goes back to the grid; on Enter the grid's current cell is set again from the
        /// current cell's position.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {
                    int currentColumn = 0;
                    if (DetailGridView.CurrentCell.ColumnIndex > 0)
                        currentColumn = DetailGridView.CurrentCell.ColumnIndex - 1;
                    var currentRow = DetailGridView.CurrentCell.RowIndex;

                    if (e.KeyData == Keys.Return)
                    {
                        if (currentColumn == DetailGridView.Columns.Count - 1)
                        {
                            this.DetailGridView.CurrentCell = this.DetailGridView[4, currentRow + 1];
                        }
                        else
                        {
                            this.DetailGridView.CurrentCell = this.DetailGridView[currentColumn + 1, currentRow];
                        }
                    }
                    comboBox1.Visible = false;
                    DetailGridView.Focus();

                }
            }
            catch
            {
            }

        }
         
        /// <summary>
        /// Raises the toolbar's view-cancel event through MDIMain; the button also carries
        /// DialogResult.Cancel.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes the row of the first selected cell, reads the hidden ItemIssueId in column 0,
        /// stores it as the manager's SearchRowIDValue and raises view-OK. With row id 42,
        /// SearchRowIDValue becomes "42". An empty grid or an id of 0 does nothing, and having no
        /// selected cell throws and is logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long numID = 0;
                if (FindGridView.Rows.Count <= 0)
                {
                    return;
                }

                int i = FindGridView.SelectedCells[0].RowIndex;
                // The find grid has one row per detail line, so a record with three lines appears
                // three times; any of its rows yields the same id.
                numID = long.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());
                if (numID == 0)
                {
                    return;
                }
                EventMng.DataControls.SearchRowIDValue = numID.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);                    
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Double-clicking a cell acts like OK on the current selection.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                {
                    OkSearchButton_Click(null, null);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Rebuilds the five find grid columns for the current language and mode. Each is bound by
        /// DataPropertyName to a column of btnSearch_Click's query. AutoGenerateColumns is off, so
        /// the extra ID.* columns in that result are not shown. ItemIssueId must stay first because
        /// OkSearchButton_Click reads Cells[0].
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn usCol = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    switch (mvarInOutName)
                    {
                        case enuInOut.enuInward:
                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueId";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "ItemInwardId";
                            FindGridView.Columns.Add(usCol);
                            // The id column is hidden after being added, and hidden again at the
                            // end after ArrangeDatagrid.
                            usCol.Visible = false;

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueNO";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "áâÕ» Ìï.";
                            FindGridView.Columns.Add(usCol);

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueDate";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "ÈâÓä¼";
                            FindGridView.Columns.Add(usCol);
                            // The dd-MM-yyyy format only applies when the bound value is a date
                            // type.
                            usCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemCode";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "áâåÃÑ »íÅ";
                            FindGridView.Columns.Add(usCol);

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemName";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "áâåÃÑ ÌâÑ";
                            FindGridView.Columns.Add(usCol);
                            break;
                        case enuInOut.enuOutward:
                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueId";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "ItemOutwardId";
                            FindGridView.Columns.Add(usCol);
                            usCol.Visible = false;

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueNO";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "ÁâÕ» Ìï.";
                            FindGridView.Columns.Add(usCol);

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueDate";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "ÈâÓä¼";
                            FindGridView.Columns.Add(usCol);
                            usCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemCode";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "áâåÃÑ »íÅ";
                            FindGridView.Columns.Add(usCol);

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemName";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "áâåÃÑ ÌâÑ";
                            FindGridView.Columns.Add(usCol);
                            break;
                    }
                }
                else
                {

                    switch (mvarInOutName)
                    {
                        case enuInOut.enuInward:
                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueId";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "ItemInwardId";
                            FindGridView.Columns.Add(usCol);
                            usCol.Visible = false;

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueNO";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "Inward No";
                            FindGridView.Columns.Add(usCol);

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueDate";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "Date";
                            FindGridView.Columns.Add(usCol);
                            usCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemCode";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "Item Code";
                            FindGridView.Columns.Add(usCol);

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemName";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "Item Name";
                            FindGridView.Columns.Add(usCol);
                            break;

                        case enuInOut.enuOutward:

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueId";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "ItemOutwardId";
                            FindGridView.Columns.Add(usCol);
                            usCol.Visible = false;

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueNO";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "Outward No";
                            FindGridView.Columns.Add(usCol);

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemIssueDate";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "Date";
                            FindGridView.Columns.Add(usCol);
                            usCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemCode";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "Item Code";
                            FindGridView.Columns.Add(usCol);

                            usCol = new DataGridViewTextBoxColumn();
                            usCol.Name = "ItemName";
                            usCol.DataPropertyName = usCol.Name;
                            usCol.HeaderText = "Item Name";
                            FindGridView.Columns.Add(usCol);

                            break;
                    }
                }

                // Cells use the default font from ModMain and header cells use the optional font.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(FindGridView);

                // The find grid is read-only with no new-row placeholder, so its row count equals
                // the number of search results, which OkSearchButton_Click relies on.
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                // Column visibility is set again after ArrangeDatagrid, which runs just before.
                FindGridView.Columns["ItemIssueId"].Visible = false;
                FindGridView.Columns["ItemIssueNO"].Visible = true;
                FindGridView.Columns["ItemIssueDate"].Visible = true;
                FindGridView.Columns["ItemCode"].Visible = true;
                FindGridView.Columns["ItemName"].Visible = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Rebuilds the eleven detail columns in a fixed order: 0 detail id, 1 update/delete, 2
        /// issue id, 3 item id, 4 ItemCode, 5 itemname, 6 Qty, 7 RATE, 8 Amount, 9 ToLocation, 10
        /// REMARK. Validate, CellEndEdit, CellValidating and the key handlers all use these
        /// indexes, so the order must not change. The two language branches differ in headers and
        /// in how the combo columns are bound.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {

                DataGridViewColumn usCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewComboBoxColumn dgvComboBoxCol = new DataGridViewComboBoxColumn();
                DataSet DsNew;
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "itemIssueDetailId";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "itemIssueDetailId";
                    // Hidden key and flag columns are typed Int64.
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "UpdateDeleteColumn";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = " ";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "itemIssueId";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "itemIssueId";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "itemId";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "itemId";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    switch (mvarInOutName)
                    {
                        case enuInOut.enuInward:
                            // When the common-inventory flag is 1 every item code is offered;
                            // otherwise only items of the current DeptId from the cache.
                            if (ModMain.gVarInventoryCommonForAllDept == 1)
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster ";
                            }
                            else
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            }
                            break;

                        case enuInOut.enuOutward:
                            if (ModMain.gVarInventoryCommonForAllDept == 1)
                            {
                                // In outward mode items with StockTypeId 2 are left out of the
                                // code list.
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where StockTypeId != 2";
                            }
                            else
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and StockTypeId != 2";
                            }
                            break;
                    }
                    DsNew = new DataSet();
                    DsNew = DbConnectObj.GetDataSet(SSQL);
                    // The item table is wrapped in a BindingSource in this branch and bound
                    // directly in the other; both give the same list.
                    BindingSource bs1 = new BindingSource();
                    bs1.DataSource = DsNew.Tables[0];
                    dgvComboBoxCol = new DataGridViewComboBoxColumn();
                    dgvComboBoxCol.Name = "ItemCode";
                    dgvComboBoxCol.DataSource = bs1;
                    dgvComboBoxCol.DisplayMember = "ItemCode";
                    // cDesc is an alias of ItemCode, so display and stored value are the same code
                    // text. The other branch swaps the two members with the same result.
                    dgvComboBoxCol.ValueMember = "cDesc";
                    // Nothing as display style makes the combo cell look like plain text until it
                    // is edited.
                    dgvComboBoxCol.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    dgvComboBoxCol.DataPropertyName = dgvComboBoxCol.Name;
                    dgvComboBoxCol.HeaderText = "áâåÃÑ »íÅ";
                    dgvComboBoxCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvComboBoxCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "itemname";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "áâåÃÑ ÌâÑ";
                    usCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "Qty";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "ÁTÉí";
                    // Qty and RATE are typed Int64, in line with Column_KeyPress, which lets only
                    // digits through in these two columns.
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "RATE";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "ÐâÕ";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "Amount";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "Ó»Ñ";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);
                    // Location options come from mstItemLocation for the current language, with
                    // cdesc as both display and value, so a line stores the location's description
                    // text; Validate inserts that text and AfterViewOk joins on it.
                    SSQL = " Select codeNo, cdesc  FROM mstItemLocation where Lngid = " + AppGlobel.Cache["LngId"] + "";
                    DsNew = new DataSet();
                    DsNew = DbConnectObj.GetDataSet(SSQL);
                    BindingSource bs3 = new BindingSource();
                    bs3.DataSource = DsNew.Tables[0];
                    dgvComboBoxCol = new DataGridViewComboBoxColumn();
                    dgvComboBoxCol.Name = "ToLocation";
                    dgvComboBoxCol.DataSource = bs3;
                    dgvComboBoxCol.DisplayMember = "cdesc";
                    dgvComboBoxCol.ValueMember = "cdesc";
                    dgvComboBoxCol.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    dgvComboBoxCol.DataPropertyName = "ToLocation";
                    dgvComboBoxCol.HeaderText = "Ôí»ë×ÌÑâï";
                    dgvComboBoxCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvComboBoxCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "REMARK";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "ÌíïË";
                    usCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(usCol);
                }
                else
                {
                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "itemIssueDetailId";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "itemIssueDetailId";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "UpdateDeleteColumn";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = " ";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "itemIssueId";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "itemIssueId";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "itemId";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "itemId";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    switch (mvarInOutName)
                    {
                        case enuInOut.enuInward:
                            if (ModMain.gVarInventoryCommonForAllDept == 1)
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster ";
                            }
                            else
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            }
                            break;

                        case enuInOut.enuOutward:
                            if (ModMain.gVarInventoryCommonForAllDept == 1)
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where StockTypeId != 2";
                            }
                            else
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and StockTypeId != 2";
                            }
                            break;
                    }
                    DsNew = new DataSet();
                    DsNew = DbConnectObj.GetDataSet(SSQL);
                    dgvComboBoxCol = new DataGridViewComboBoxColumn();
                    dgvComboBoxCol.Name = "ItemCode";
                    dgvComboBoxCol.DataSource = DsNew.Tables[0];
                    dgvComboBoxCol.DisplayMember = "cDesc";
                    dgvComboBoxCol.ValueMember = "ItemCode";
                    dgvComboBoxCol.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    dgvComboBoxCol.DataPropertyName = dgvComboBoxCol.Name;
                    dgvComboBoxCol.HeaderText = "ItemCode";
                    DetailGridView.Columns.Add(dgvComboBoxCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "itemname";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "Item Name";
                    usCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "Qty";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "Qty";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "RATE";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "RATE";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "Amount";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "Amount";
                    usCol.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(usCol);

                    SSQL = " Select codeNo, cdesc  FROM mstItemLocation where Lngid = " + AppGlobel.Cache["LngId"] + "";
                    DsNew = new DataSet();
                    DsNew = DbConnectObj.GetDataSet(SSQL);
                    dgvComboBoxCol = new DataGridViewComboBoxColumn();
                    dgvComboBoxCol.Name = "ToLocation";
                    dgvComboBoxCol.DataSource = DsNew.Tables[0];
                    dgvComboBoxCol.DisplayMember = "cdesc";
                    dgvComboBoxCol.ValueMember = "cdesc";
                    dgvComboBoxCol.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    dgvComboBoxCol.DataPropertyName = "ToLocation";
                    dgvComboBoxCol.HeaderText = "ToLocation";
                    DetailGridView.Columns.Add(dgvComboBoxCol);

                    usCol = new DataGridViewTextBoxColumn();
                    usCol.Name = "REMARK";
                    usCol.DataPropertyName = usCol.Name;
                    usCol.HeaderText = "REMARK";
                    usCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(usCol);

                    
                }
                // Every column is made non-sortable so lines stay in entry order, and fonts are
                // applied as in the find grid.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    DetailGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                // Allowing added rows keeps an empty new row at the bottom; that is why Validate's
                // loops stop at Count - 1 and treat a count of 1 as no lines.
                DetailGridView.AllowUserToAddRows = true;
                DetailGridView.ReadOnly = false;
                // Users cannot delete rows. A line whose item code is blank is skipped on save, so
                // it is not written to the database.
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;

                // The four key and flag columns are hidden; name and Amount are read-only because
                // the name lookup and CellValidating fill them.
                DetailGridView.Columns["itemIssueDetailId"].Visible = false;
                DetailGridView.Columns["itemIssueId"].Visible = false;
                DetailGridView.Columns["UpdateDeleteColumn"].Visible = false;
                DetailGridView.Columns["itemId"].Visible = false;
                DetailGridView.Columns["ItemCode"].ReadOnly = false;
                DetailGridView.Columns["itemname"].ReadOnly = true;
                DetailGridView.Columns["Qty"].ReadOnly = false;
                DetailGridView.Columns["RATE"].ReadOnly = false;
                DetailGridView.Columns["Amount"].ReadOnly = true;
                DetailGridView.Columns["ToLocation"].ReadOnly = false;
                DetailGridView.Columns["REMARK"].ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        private void FillGrid()
        {
            try
            {
                DataSet ds = new DataSet();
                switch (mvarInOutName)
                {
                    case enuInOut.enuInward:
                        SSQL = " select ID.remark,IW.itemIssueNo,IW.itemIssueCode,IW.itemIssueDate,ID.itemId,IW.itemIssueId,IM.ItemCode,IM.ItemName,(ID.RATE * ID.Qty)AS Amount "
                                + "from itemInwardDetail ID inner join " + mvarMainTable + " IW "
                                + "on IW.itemIssueId = ID.itemIssueId "
                                + "inner join itemMaster IM on ID.itemId = IM.ItemId";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        break;

                    case enuInOut.enuOutward:
                        SSQL = " select ID.remark,IW.itemIssueNO,IW.itemIssueCode,IW.itemIssueDate,ID.itemId,IW.itemIssueId,IM.ItemCode,IM.ItemName,(ID.RATE * ID.Qty)AS Amount "
                                + "from itemOutwardDetail ID inner join " + mvarMainTable
                                + " IW on IW.itemIssueId = ID.itemIssueId "
                                + "inner join itemMaster IM on ID.itemId = IM.ItemId";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        break;
                }

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Builds the search query: header joined to its detail lines and item master, one row per
        /// line. The base WHERE is either 1 = 1 or the org/dept filter, so each optional filter can
        /// be appended starting with " and ". Results are sorted by number and bound to the find
        /// grid.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                switch (mvarInOutName)
                {
                    case enuInOut.enuInward:

                        // With the common-inventory flag at 1 no org or dept filter is applied.
                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SSQL = "select IW.itemIssueId ,IW.itemIssueNO ,dbo.fGetDateFromNumber(IW.itemIssueDate) As itemIssueDate, ID.*, IM.itemcode,IM.itemName "
                                + "  from " + mvarMainTable + " IW inner join itemInwardDetail ID on IW.itemIssueId = ID.itemIssueId "
                                + "  inner join itemMaster IM on ID.itemId = IM.itemId where 1 = 1 ";
                        }
                        else
                        {
                            // Otherwise rows are limited to the cached OrgId and DeptId, and to
                            // organisations of the current language.
                            SSQL = "select IW.itemIssueId ,IW.itemIssueNO ,dbo.fGetDateFromNumber(IW.itemIssueDate) As itemIssueDate, ID.*, IM.itemcode,IM.itemName "
                            + "  from " + mvarMainTable + " IW inner join itemInwardDetail ID on IW.itemIssueId = ID.itemIssueId "
                            + "  inner join itemMaster IM on ID.itemId = IM.itemId "
                            + " where IW.OrgId in (Select OrgId from ORganization where Lngid = " + AppGlobel.Cache["LngId"].ToString() + ")"
                            + "and IW.orgId = " + AppGlobel.Cache["OrgId"].ToString() + "and IW.deptId  =" + AppGlobel.Cache["DeptId"].ToString();

                        }
                        break;

                    case enuInOut.enuOutward:
                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SSQL = "select IW.itemIssueId ,IW.itemIssueNO ,dbo.fGetDateFromNumber(IW.itemIssueDate) As itemIssueDate,ID.*,IM.ItemCode,IM.ItemName "
                               + "  from " + mvarMainTable + " IW inner join itemOutwardDetail ID on IW.itemIssueId = ID.itemIssueId "
                               + "  inner join itemMaster IM on ID.itemId = IM.itemId where 1 = 1 ";
                        }
                        else
                        {
                            SSQL = "select IW.itemIssueId,IW.itemIssueNO,dbo.fGetDateFromNumber(IW.itemIssueDate) As itemIssueDate,ID.*,IM.ItemCode,IM.ItemName "
                              + "  from " + mvarMainTable + " IW inner join itemOutwardDetail ID on IW.itemIssueId = ID.itemIssueId "
                              + "  inner join itemMaster IM on ID.itemId = IM.itemId "
                              + " where IW.OrgId in (Select OrgId from ORganization where Lngid = " + AppGlobel.Cache["LngId"].ToString() + ")"
                              + "and IW.orgId = " + AppGlobel.Cache["OrgId"].ToString() + "and IW.deptId  =" + AppGlobel.Cache["DeptId"].ToString();
                        }
                        break;
                }

                long searchNoFrom;
                // Number bounds are only added when the text parses as a long, so non-numeric
                // input is ignored; from 10 and to 20 append " and IW.itemIssueNO >= 10 and
                // IW.itemIssueNO <= 20".
                if (long.TryParse(txtsearchInward1.Text, out searchNoFrom))
                {
                    SSQL = SSQL + " and IW.itemIssueNO >= " + searchNoFrom;
                }
                long searchNoTo;
                if (long.TryParse(txtSearchInward2.Text, out searchNoTo))
                {
                    SSQL = SSQL + " and IW.itemIssueNO <= " + searchNoTo;
                }
                // Date bounds apply only when the mask is fully filled, and are converted by
                // DateToNumber to match the numeric itemIssuedate column.
                if (txtSearchFromDate1.MaskCompleted)
                {
                    SSQL = SSQL + " and IW.itemIssuedate >= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtSearchFromDate1.Text);
                }
                if (txtSearchToDate2.MaskCompleted)
                {
                    SSQL = SSQL + " and IW.itemIssuedate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtSearchToDate2.Text);
                }
                // The first combo entry is not used as a filter; later entries add their selected
                // value unquoted.
                if (cboSearchItemGroup.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and IM.itemgroupId = " + cboSearchItemGroup.SelectedValue;
                }
                if (cboSearchItem.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and IM.ItemId = " + cboSearchItem.SelectedValue;
                }
                SSQL += " ORDER BY IW.itemIssueNO";
                DataTable DT = new DataTable();
                // The first table of the result is bound, and each visible find column picks its
                // value by DataPropertyName.
                DT = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = DT;



            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each change to the date text, including the ones made in code at activation, load and
        /// add, rebuilds every detail grid column.
        /// </summary>
        private void txtdate_TextChanged(object sender, EventArgs e)
        {
            ArrangeDetailGrid();
        }
        /// <summary>
        /// When a group other than the first entry is chosen, cboSearchItem is refilled with that
        /// group's items, using the id as text; choosing the first entry leaves the item list as it
        /// was.
        /// </summary>
        private void cboSearchItemGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSearchItemGroup.SelectedIndex > 0)
                {
                    SSQL = "Select Convert(nvarchar(10),itemId) AS itemId,itemName from itemMaster where itemGroupId =  " + cboSearchItemGroup.SelectedValue;
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboSearchItem, SSQL, "itemId", "itemName", "", 0, "", false);
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        private void DetailGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);

            }
        }
        /// <summary>
        /// Whenever the hidden id changes, for example after a search selection or a new max id,
        /// the grid reloads from the database. Qty and RATE here come from the detail row.
        /// The location is found through itemMaster's
        /// locationId.
        /// </summary>
        private void IdTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                switch (mvarInOutName)
                {
                    case enuInOut.enuInward:
                        SSQL = " select IW.itemIssueId,itemIssueDetailId,IW.itemIssueNo,IM.itemid,  IM.ItemCode,IM.itemname,ID.Qty,ID.RATE,IL.cDesc as ToLocation,(ID.RATE * ID.Qty)AS Amount ,IW.REMARK "
                            + "  from itemInward IW "
                            + "  inner join itemInwardDetail ID on IW.itemIssueId = ID.itemIssueId "
                            + "  inner join itemMaster IM on ID.itemId = IM.ItemId "
                            + "  inner join mstItemLocation IL on IL.Id = IM.locationId "
                            + "  where iw.itemIssueId = '" + SqlText(IdTextBox.Text) + "'";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        DetailGridView.DataSource = ds.Tables[0];
                        break;

                    case enuInOut.enuOutward:
                        SSQL = "select IW.itemIssueId,itemIssueDetailId,IW.itemIssueNo,IM.itemid, IM.ItemCode,IM.itemname,ID.Qty,ID.RATE,IL.cDesc as ToLocation,(ID.RATE * ID.Qty)AS Amount ,IW.REMARK "
                            + "  from itemOutward IW "
                            + "  inner join itemOutwardDetail ID on IW.itemIssueId = ID.itemIssueId "
                            + "  inner join itemMaster IM on ID.itemId = IM.ItemId "
                            + "  inner join mstItemLocation IL on IL.Id = IM.locationId where iw.itemIssueId = '" + SqlText(IdTextBox.Text) + "'";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        DetailGridView.DataSource = ds.Tables[0];
                        break;
                }

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The last clicked cell is remembered. The overlay combo uses it instead of
                // CurrentCell.
                rowid = e.RowIndex;
                columnid = e.ColumnIndex;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                if (iColumnIndex == 9)
                {
                    SSQL = " Select codeNo, cdesc  FROM mstItemLocation where Lngid = " + AppGlobel.Cache["LngId"] + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(comboBox1, SSQL, "codeNo", "cdesc", "", 0, "", true);
                }
                else if (iColumnIndex == 4)
                {
                    switch (mvarInOutName)
                    {
                        case enuInOut.enuInward:
                            if (ModMain.gVarInventoryCommonForAllDept == 1)
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster ";
                            }
                            else
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + "";

                            }
                            break;

                        case enuInOut.enuOutward:
                            if (ModMain.gVarInventoryCommonForAllDept == 1)
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where StockTypeId != 2";
                            }
                            else
                            {
                                SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and StockTypeId != 2";

                            }
                            break;
                    }
                    DbConnectObj.LoadDropDownListValuesWithQuery(comboBox1, SSQL, "ItemCode", "cDesc", "", 0, "", true);
                }
                else
                {
                    comboBox1.Visible = false;
                    return;
                }

                int iLeft = 0;
                int iTop = 0;
                int iWidth = 0;
                int iHeight = 0;
                Rectangle rect1 = new Rectangle();
                rect1 = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);

                iLeft = (rect1.X + DetailGridView.Left);
                iTop = rect1.Y + DetailGridView.Top;
                iWidth = rect1.Width;
                iHeight = rect1.Height; ;

                this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;

                try
                {
                    comboBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                }
                catch (Exception Ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
                }

                comboBox1.SetBounds(iLeft, iTop, iWidth, iHeight);



                // Make the Drop Down List Visible
                comboBox1.Visible = true;
                comboBox1.Focus();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Writes the overlay combo's choice into the cell remembered from the last click. The
        /// first entry is ignored. For column 4 the code goes in and the item name is looked up
        /// into column 5; for column 9 the location text goes in. If no item matches, reading row 0
        /// throws and the exception is logged.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DetailGridView.Rows[rowid].Cells[10].Value = " ";
                if (comboBox1.SelectedIndex > 0)
                {
                    if (columnid == 4)
                    {
                        var Ds = new DataSet();
                        DetailGridView.Rows[rowid].Cells[columnid].Value = comboBox1.Text;
                        SSQL = "SELECT top 1 ItemName FROM itemMaster where ItemCode = '" + SqlText(comboBox1.SelectedValue) + "'";
                        Ds = DbConnectObj.GetDataSet(SSQL);
                        DetailGridView.Rows[rowid].Cells[5].Value = Ds.Tables[0].Rows[0][0].ToString();
                    }
                    else if (columnid == 9)
                    {
                        DetailGridView.Rows[rowid].Cells[columnid].Value = comboBox1.Text;
                    }
                }
               
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// The overlay combo sits at a fixed position over a cell, so it is hidden as soon as the
        /// grid scrolls.
        /// </summary>
        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {
            comboBox1.Visible = false;
        }

        /// <summary>
        /// Checks a detail cell before its value is accepted. It does nothing while the form is
        /// closing (blnExit). For the item code it refuses a code already used on another row. For
        /// Qty or RATE it recomputes Amount into column 8.
        /// </summary>
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (blnExit)
                    {
                    return;
                }
                // For the item code the whole grid is scanned; when another row already holds the
                // same non-blank code, e.g. A01 on rows 0 and 2, this row's code and name are
                // blanked, the overlay is reset to its first entry and validation is cancelled.
                if (e.ColumnIndex == 4)
                {
                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[4].Value) != "" && CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[4].Value) != "")
                        {
                            if (DetailGridView.Rows[i].Cells[4].Value.ToString() == DetailGridView.Rows[e.RowIndex].Cells[4].Value.ToString() && i != e.RowIndex)
                            {
                                MessageBox.Show("Item Already Added !!! ", TVidyalaya.PubSoftName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    DetailGridView.Rows[e.RowIndex].Cells[4].Value = "";
                                    DetailGridView.Rows[e.RowIndex].Cells[5].Value = "";
                                if (comboBox1.Items.Count > 0)
                                    comboBox1.SelectedIndex = 0;
                                e.Cancel = true;
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == 6 || e.ColumnIndex == 7)
                {//Qty
                    double Amt = 0;
                    // CurrentCell is the cell being validated, so this reads the text just typed,
                    // before it is committed.
                    string formattedValue = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();
                    if (formattedValue != "")
                    {
                        if (e.ColumnIndex == 6)
                        {
                            // Amount is the typed value times the other column's committed value,
                            // e.g. Qty typed as 4 with RATE 25 gives 100; blank text leaves Amount
                            // unchanged.
                            Amt = double.Parse(formattedValue) * CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[7].Value);

                        }
                        if (e.ColumnIndex == 7)
                        {
                            Amt = CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[6].Value) * double.Parse(formattedValue);
                        }
                        DetailGridView.Rows[e.RowIndex].Cells[8].Value = Amt;
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
        /// <summary>
        /// The grid reuses its editing control across cells, so both key handlers are removed
        /// before being added again, which keeps them from being attached twice. Only TextBox
        /// editors get them, and the ComboBox editor of the code and location columns is left out.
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
        /// When LngId is "2" and the column uses the default font, each typed character is passed
        /// through CommonFunctionWin.sulekhKeyBoard before it reaches the cell.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextBox txtsender = (TextBox)sender;

                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
                // The column checked is the one being edited.
                // For Qty and Rate only digits and control keys pass through, so decimals and
                // minus signs cannot be typed.
                if (DetailGridView.CurrentCell.ColumnIndex == 6 || DetailGridView.CurrentCell.ColumnIndex == 7)
                {
                    if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar))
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
        /// When LngId is "2" and the active control's Tag is not "3", sets the shared
        /// CommonFunctionWin.NumPadBool flag to whether the key came from the numeric keypad.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    // Counts NumPad0 through NumPad9 and the keypad Add, Divide, Subtract and
                    // Multiply keys as keypad keys.
                    if ((e.KeyValue >= ((char)Keys.NumPad0)) && (e.KeyValue <= ((int)Keys.NumPad9))
                        || ((e.KeyCode == Keys.Add) || (e.KeyCode == Keys.Divide) || (e.KeyCode == Keys.Subtract) || (e.KeyCode == Keys.Multiply)))
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }

            }
            catch
            {

            }
        }
    }
}
