/*
 * Maintains ledger records for the current department and account year by plugging into a shared
 * event manager, which drives add, edit, validate, find, delete and print through the interfaces
 * this form implements. On load, PageLoadEvent registers each bound control with its column as one
 * clsDataManager entry in DCObj. It also configures EventMng with the main table, row id field,
 * first and last controls and where clause, then publishes it in the application cache. Activated
 * lays out the panels and search grid and re-publishes EventMng. The EventMng_* hooks refuse an
 * operation by setting the static Cancel, Handled and Skip flags together. Find fills the grid
 * from a three-table join, and OK or double-click hands the selected row's L_ID back as
 * SearchRowIDValue. A separate mode lets opening balances be edited in the grid and written back
 * row by row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class AccountLedger : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete
    {
        /// <summary>
        /// Read only by EventMng_GetAllMaxValue; no code in this class assigns it, so it holds
        /// whatever a caller sets before that hook runs.
        /// </summary>
        public String mvarMainTable = String.Empty;
        /// <summary>
        /// Assigned once in PageLoadEvent and then passed to every control registration after the
        /// first one.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng during PageLoadEvent, so a caller must set it before the form's
        /// Load event fires.
        /// </summary>
        public String mvarMenuName = String.Empty;
        String ExistingBusRoot = String.Empty;
        /// <summary>
        /// Never assigned in this class; EventMng_AfterSave runs its quick-entry branch only while
        /// this is empty.
        /// </summary>
        String AccessFrom = String.Empty;
        /// <summary>
        /// Shared scratch buffer for query text; each method overwrites it before running a query,
        /// so no value carries meaning between calls.
        /// </summary>
        String SSQL = String.Empty;
        /// <summary>
        /// One clsDataManager per bound control, filled in registration order by PageLoadEvent and
        /// then handed to MDIMain.passList.
        /// </summary>
        protected List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A fresh MDIMain instance, not the form's MdiParent; toolbar events raised from this form
        /// go through this object.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager; PageLoadEvent configures it, and both Load and Activated
        /// store it in the cache under "EventMng".
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        public AccountLedger()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs every time the form gains focus, so the layout, the grid column rebuild and the
        /// cache insert repeat on every switch back to this form.
        /// </summary>
        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
         
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                // The find panel is half the form's width and centred horizontally: for a form 800
                // wide, the panel is 400 wide with Left = 400 - 200 = 200.
                FindPanel.Width = (int)(this.Width * 0.50);
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                // The panel's height leaves 50 pixels of the form's height uncovered, matching the
                // fixed Top of 25.
                FindPanel.Height = this.Height - 50;
                // The find panel starts hidden on every activation, even if it was showing before
                // focus left the form.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame( MainPanel,this, null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Stretches the grid down to 10 pixels above the OK button, whose position comes
                // from the designer layout.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Rebuilds the columns on every activation; ArrangeFindGrid clears existing
                // columns first, so repeated calls do not stack duplicates.
                ArrangeFindGrid();
                // Re-inserts the same manager under the key PageLoadEvent already used.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (System.Exception ex)
            {
                // Errors are logged and swallowed, so a failed layout leaves the form open with
                // its previous arrangement.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }
   
        /// <summary>
        /// Order matters: the form mode and manager settings are set first, then controls are
        /// registered, dropdowns filled, the where clause built, the form locked and colours
        /// applied, and only then is EventMng published. An exception at any step skips all later
        /// steps and goes only to the error log.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DCObj1 = new clsDataManager();
                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = VidyalayaWin.MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // Parses the cached language id as Int16; a missing key or non-numeric value
                // throws and aborts the rest of the load.
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString  ());
                // These strings must equal the designer Name values of the controls, since the
                // manager refers to the controls by name.
                EventMng.DataControls.LastControlName = "OrderIndexTextBox";
                EventMng.DataControls.FirstControlName = "NameTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // L_ID is the row key; the find grid's hidden first column is bound to this same
                // field, which is how OkSearchButton_Click gets the id it passes back.
                EventMng.DataControls.TableRowIDField = "L_ID";
                EventMng.DataControls.MainTable = "Ledgers".ToString();
                DCObj1.TableRowIDField = "L_ID";
                DCObj1 = new clsDataManager();
                // Each control gets its own clsDataManager, which is appended to DCObj. NoTextBox
                // is registered before sErrorText is set, so it receives empty message arguments.
                DCObj1.Add(NoTextBox, "L_No", "", false, "", true, "", "");
                DCObj.Add(DCObj1);
                // The same pair of message strings is passed to every registration that follows,
                // whatever field it covers.
                sErrorText = "* CodeNo is not used in software so enter any value";
                sErrorTextGuj = "»âëÅ Ìï.Ìâë ÖâëPÃÕëÓÑâï éÍÒâë½ »Òâëô ÌÉä ÈëÉä »âëåÍÇ i»ÑÈ Ìâ¼âë.";
                DCObj1 = new clsDataManager();
                // Name is the only registration that passes true as the fourth argument.
                DCObj1.Add(NameTextBox, "Name", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);
                DCObj1 = new clsDataManager();
                DCObj1.Add(GroupComboBox, "Gr_No", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);
                DCObj1 = new clsDataManager();
                DCObj1.Add(OpBalTextBox, "Op_Balance", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);
                DCObj1 = new clsDataManager();
                // CrDrTypeComboBox is the only registration with a non-empty third argument, "T".
                DCObj1.Add(CrDrTypeComboBox, "Type", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);
                DCObj1 = new clsDataManager();
                DCObj1.Add(CapShareTextBox, "CapitalShare", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);
                DCObj1 = new clsDataManager();
                DCObj1.Add(OrderIndexTextBox, "ledOrder", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);
                DCObj1 = new clsDataManager();
                DCObj1.Add(AccYearTextBox, "accYear", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);
                // Runs after registration; it fills both group combos and inserts the three fixed
                // Cr/Dr items that the validation and group-change code rely on.
                FillDropDown();
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                // Limits records to the current department and to an account year cut from the
                // connected database name as 9 characters starting at index 9. A name shorter than
                // 18 characters makes Substring throw, and the load stops here.
                EventMng.DataControls.WhereSQL = " Accyear='" + DbConnect.CurrentDBName.Substring(9, 9) + "' And DeptId = " + int.Parse(AppGlobel.Cache["DeptId"].ToString());
                CommonObj.UpdateFormEditLock(this, false);
                // Lets the form see key presses before the focused control does.
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // A second new MDIMain instance, distinct from MDIMainObj, receives the list of
                // control registrations.
                MDIMain MDImain = new MDIMain();
                MDImain.passList(DCObj);
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Replaces the designer captions only when the cached language id is "2"; for any other id
        /// the designer's English captions stay.
        /// </summary>
        void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                NameLabel.Text = "ÌâÑ ð";
                GroupLabel.Text = "ÁçÉ ð";
                OpBalLabel.Text = "é½ÅÈä ãÖÔ» ð";
                CapShareLabel.Text = "»ëãÍÃÔ ×ëÓ ð";
                SearchLabel.Text = "×âëË";
                SearchNameLabel.Text = "ÌâÑ ð";
                SearchGroupLabel.Text = "ÁçÉ ð";
                SearchButton.Text = "×âëË";
                OkSearchButton.Text = "áâë»ë";
                CancelSearchButton.Text = "»ënÖÔ";
                OrdeIndexLabel.Text = "»ýÑ Ìï.";
                ChkUpdateBalance.Text = "áíÍ.ÏëÔënÖ ÖçËâÓÕç ";
                UpdateButton.Text = "ÖçËâÓÕ";
            }
        }
        /// <summary>
        /// The only check before a new record is the year-change lock. Setting all three flags
        /// together stops the new-record operation.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Fills the next row id and a new ledger code. The code is numbered per department and
        /// account year and never goes below 1001. For example, a maximum of 0 or 999 gives 1001,
        /// and a maximum of 1005 gives 1006.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                // The id comes from the configured row id field and main table; the box is
                // disabled so the user cannot change it.
                IdTextBox.Text = DbConnectObj.GetMaxId(EventMng.DataControls.TableRowIDField, EventMng.DataControls.MainTable, "").ToString();
                IdTextBox.Enabled = false;
                // ISNULL makes the aggregate return 0 instead of null when the department and year
                // have no ledgers, so the parse below always sees a number.
                SSQL = "select ISNULL(max(L_no),0) from ledgers  where deptid =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear + "'";
                DataSet Ds = new DataSet();
                Ds = DbConnectObj.GetDataSet(SSQL);
                if (Ds != null)
                {
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        if (( int.Parse(Ds.Tables[0].Rows[0][0].ToString()) < 1000 ))
                            NoTextBox.Text  = "1001";
                        else
                            NoTextBox.Text = "" + (int.Parse(Ds.Tables[0].Rows[0][0].ToString()) + 1);
                    }
                }
                // New records are stamped with the current account year held in Common.
                AccYearTextBox.Text = CommonObj.gVarAccountYear;
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterEdit()
        {
            try
            {
                // Records stored without an account year are given the current one when they are
                // edited.
                if (AccYearTextBox.Text == "")
                    AccYearTextBox.Text = CommonObj.gVarAccountYear;
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Runs in both add and edit mode. It normalises the numeric fields, applies mode-specific
        /// checks, and only then rewrites the Cr/Dr casing in the table. Any failed check sets all
        /// three flags and returns before anything is written.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string SSQL=string.Empty;
                DataSet Dsvalidate = new DataSet();
                Decimal TotCapitalShare = 0;
                // Empty numeric fields become "0" so that the decimal.Parse calls below cannot
                // fail on blank input.
                if (CapShareTextBox.Text.ToString().Equals(""))
                    CapShareTextBox.Text = "0";
                if (OpBalTextBox.Text.ToString().Equals(""))
                    OpBalTextBox.Text = "0";
                // A blank order index defaults to the ledger code number.
                if (OrderIndexTextBox.Text.ToString().Equals(""))
                    OrderIndexTextBox.Text = NoTextBox.Text;
                // Round-trips through decimal in the current culture, so "007.50" becomes "7.50".
                // Text such as "1.2.3", which the key filter lets through, throws, and the catch
                // then cancels the save.
                OpBalTextBox.Text = decimal.Parse(OpBalTextBox.Text).ToString();
                CapShareTextBox.Text = decimal.Parse(CapShareTextBox.Text).ToString();


                if (MDIMain.mvarActiveFormMode == VidyalayaWin.MDIMain.enuFormMode.fmAddMode)
                {
                    // Index 0 is treated as no selection, in the same way as the Cr/Dr combo,
                    // whose item 0 is the prompt entry.
                    if (GroupComboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Group");
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (CrDrTypeComboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Ledger's Cr/Dr Type");
                        CrDrTypeComboBox.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                    // Any ledger with the same name in this department and year blocks the add.
                    SSQL = "Select 1 from Ledgers Where Name='" + CommonObj.SetQuote(CommonObj.checknullstring(NameTextBox.Text)) + "' And deptId=" + AppGlobel.Cache["DeptId"] + " AND accYear='" + CommonObj.gVarAccountYear + "'";
                    DbConnect DC = new DbConnect();
                    Dsvalidate = DC.GetDataSet(SSQL);
                    if (Dsvalidate != null)
                    {
                        if (Dsvalidate.Tables[0].Rows.Count > 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Ledger is already Exists !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                    // Adds the new share to the total already assigned in this department and
                    // year. For example, existing 60 plus new 40 = 100 passes, while 60 plus 45 =
                    // 105 is rejected.
                    SSQL = "Select ISNULL(sum(capitalShare),0) from ledgers where deptId =" + AppGlobel.Cache["DeptId"] + " AND accYear='" + CommonObj.gVarAccountYear + "'";
                    Dsvalidate = DC.GetDataSet(SSQL);
                    if (Dsvalidate != null && Dsvalidate.Tables[0].Rows.Count > 0)
                        TotCapitalShare = decimal.Parse(Dsvalidate.Tables[0].Rows[0][0].ToString());
                    if (TotCapitalShare + decimal.Parse(CapShareTextBox.Text) > 100)
                    {
                        System.Windows.Forms.MessageBox.Show("Capital share Can not more then 100 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                // Edit mode repeats the add checks but leaves the record's own code out of both
                // queries, so its old name and old share are not counted against it.
                if (MDIMain.mvarActiveFormMode == VidyalayaWin.MDIMain.enuFormMode.fmEditMode)
                {
                    if (GroupComboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Group");
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    if (CrDrTypeComboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Ledger's Cr/Dr Type");
                        CrDrTypeComboBox.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    // long.Parse of an empty code throws, which the catch turns into a cancelled
                    // save.
                    SSQL = "Select 1 from Ledgers Where Name='" + CommonObj.SetQuote(CommonObj.checknullstring(NameTextBox.Text))  + "' And deptId=" + AppGlobel.Cache["DeptId"] + " AND accYear='" + CommonObj.gVarAccountYear + "' AND L_No<>" + long.Parse(NoTextBox.Text) + "";
                    DbConnect DC = new DbConnect();
                    Dsvalidate = DC.GetDataSet(SSQL);
                    if (Dsvalidate != null)
                    {
                        if (Dsvalidate.Tables[0].Rows.Count > 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Ledger is already Exists !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                    // Leaving out the current code keeps its previous share from being counted
                    // twice. For example, if the others total 50 and this record goes from 30 to
                    // 50, the check is 50 + 50 = 100, which passes.
                    SSQL = "Select ISNULL(sum(capitalShare),0) from ledgers where deptId =" + AppGlobel.Cache["DeptId"]+" AND accYear='"+CommonObj.gVarAccountYear+"' AND l_no <> "+long.Parse(NoTextBox.Text)+"";
                    Dsvalidate = DC.GetDataSet(SSQL);
                    if (Dsvalidate != null)
                    {
                        if (Dsvalidate.Tables[0].Rows.Count > 0)
                        {
                            TotCapitalShare = decimal.Parse(Dsvalidate.Tables[0].Rows[0][0].ToString());
                        }
                    }
                    else
                    {
                        TotCapitalShare = 0;
                    }
                    if (TotCapitalShare + decimal.Parse(CapShareTextBox.Text) > 100)
                    {
                        System.Windows.Forms.MessageBox.Show("Capital share Can not more then 100 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                // Reached only when every check passes. Both statements run on each successful
                // validation and touch every Ledgers row whose Type is 'Cr' or 'Dr', with no
                // department or year filter.
                DbConnect DCObj2 = new DbConnect();
                string SQlStringUpdateCr = string.Empty;
                SSQL = "update Ledgers set Type='CR' where Type='Cr'";
                SQlStringUpdateCr = "update Ledgers set Type='DR' where Type='Dr'";
                DCObj2.GetDataSet(SSQL);
                DCObj2.GetDataSet(SQlStringUpdateCr);
            }

            catch (System.Exception ex)
            {
                // Unlike the other handlers, this one turns any exception into a cancelled
                // operation as well as logging it.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// After a save in quick-entry mode, the form is reset to blank, the toolbar is refreshed,
        /// and the "Next" toolbar action is triggered so that entry can continue. Cancel is then
        /// set.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        MDIMain.mvarActiveFormMode = VidyalayaWin.MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        // The button is built only to carry the name "Next", so that
                        // toolStrip1_ItemClicked acts as if that toolbar item had been clicked;
                        // the event args are null.
                        ToolStripButton TBtns = new ToolStripButton();
                        TBtns.Name = "Next";
                        MDIMainObj.toolStrip1_ItemClicked(TBtns, null);
                        clsEventManager.Cancel = true;
                    }

                }

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
       /// <summary>
       /// Editing is blocked by the same year-change lock as adding and deleting.
       /// </summary>
       public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Looks up the maximum of column "Id" in whatever table mvarMainTable names; any exception
        /// is swallowed without being logged.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("Id", mvarMainTable, "").ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// The form adds no step of its own at save time.
        /// </summary>
        public void EventMng_Save()
        {
        }
        /// <summary>
        /// Exports whatever the find grid currently holds, so a search must run first for the
        /// export to contain rows. The title comes from the MDI parent's label, and a parent that
        /// is missing or not an MDIMain throws and is only logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((VidyalayaWin.MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Joins Ledgers to Groups and MGroup, matching on the current language, department and
        /// account year, and sorts by group order and then ledger order. The grid binds to these
        /// results by column name.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                SSQL= "select Ledgers.*,Groups.Gr_No as Gr_No ,MGroup.Name as MainGroup,Groups.Name as GroupName  from Ledgers,Groups,MGroup  Where" +
                    " Groups.LngId = " + AppGlobel.Cache["LngId"].ToString() + " and mGroup.lngId = " + AppGlobel.Cache["LngId"].ToString() + " and mGroup.lngId = Groups.lngId " +
                    " and Ledgers.Gr_No = Groups.Gr_No " +
                    " And Groups.LNGID = MGroup.LNGID " +
                    " And Groups.MGroup = MGroup.MNo " +
                    " And DeptId=" + AppGlobel.Cache["DeptId"].ToString();
                // The name filter is a prefix match: "Ca" finds "Cash" and "Capital".
                if (SearchNameTextBox.Text != "")
                    SSQL = SSQL + " AND Ledgers.Name like '" + CommonObj.SetQuote(CommonObj.checknullstring(SearchNameTextBox.Text)) + "%'";
                // The group filter has no wildcard, so it matches the selected group name as
                // written; index 0 means no group filter.
                if (SearchGroupComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " AND Groups.Name like '" + CommonObj.SetQuote(CommonObj.checknullstring(SearchGroupComboBox.Text)) + "'";

                SSQL = SSQL + " And Ledgers.accYear = '" + CommonObj.gVarAccountYear + "'";
                SSQL += " Order By Groups.grpOrder,Ledgers.ledOrder ";
                    DataTable Ds = new DataTable();
                    // If the query fails and no dataset comes back, reading Tables throws; the
                    // error is logged and the grid keeps its old rows.
                    Ds = DbConnectObj.GetDataSet(SSQL).Tables[0];
                    FindGridView.DataSource = Ds;
                    // Sums Op_Balance over the returned rows; with no rows, Compute returns
                    // DBNull, which shows as an empty total.
                    TotalAmountTextBox.Text = Ds.Compute("SUM(Op_Balance)", string.Empty).ToString();
                    TotalAmountTextBox.Enabled = false;
                    // Clears the flags so that the find counts as successful, even if an earlier
                    // hook had set them.
                    clsEventManager.Handled = false;
                    clsEventManager.Cancel = false;
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs the year-change lock, a confirmation, and then four usage checks in order; the
        /// first one that matches refuses the delete. If every check passes, the method returns
        /// with the flags untouched.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                DialogResult DRObj =
                System.Windows.Forms.MessageBox.Show("Sure To Delete The Ledger ???", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DRObj == System.Windows.Forms.DialogResult.Yes)
                {
                    // Rows[0] is read only after Checknullds accepts the dataset; a DelType of "P"
                    // on the ledger blocks deletion.
                    SSQL = "Select * From Ledgers Where l_NO = '" + CommonObj.checknullint(NoTextBox.Text) + "' and deptid = " + AppGlobel.Cache["DeptId"] + " AND accYear='" + CommonObj.gVarAccountYear + "'";
                    DataSet Dsvalidate = new DataSet();
                    Dsvalidate = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(Dsvalidate))
                    {
                        if (CommonObj.checknullstring (Dsvalidate.Tables[0].Rows[0]["DelType"]) == "P")
                        {
                            MessageBox.Show("Can Not Delete The Ledger ... !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                    // Any transaction detail row for this code in the current department and year
                    // blocks the delete.
                    SSQL = "Select * from tblTran_Detail Where l_NO = '" + CommonObj.checknullint(NoTextBox.Text) + "' and deptid = " + AppGlobel.Cache["DeptId"] + " AND accYear='" + CommonObj.gVarAccountYear + "'";
                    Dsvalidate = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(Dsvalidate))
                    {
                        {
                            System.Windows.Forms.MessageBox.Show("Can Not Delete The Ledger Because Use In Transaction... !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                    // This check and the fee receipt check below filter by department only, so a
                    // reference from any account year blocks the delete.
                    SSQL = "Select * from feeSetting Where feeLedgerId = '" + CommonObj.checknullint(NoTextBox.Text) + "' and deptid = " + AppGlobel.Cache["DeptId"];
                    Dsvalidate = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(Dsvalidate))
                    {
                        {
                            System.Windows.Forms.MessageBox.Show("Can Not Delete The Ledger Because Use In Fee Settting... !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                    SSQL = "Select * from feeReceipt Where BankledgerNo = '" + CommonObj.checknullint(NoTextBox.Text) + "' and deptid = " + AppGlobel.Cache["DeptId"];
                    Dsvalidate = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(Dsvalidate))
                    {
                        {
                            System.Windows.Forms.MessageBox.Show("Can Not Delete The Ledger Because Use In Fee Receipt... !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }
                else
                {
                    // Answering No sets all three flags, so the delete is abandoned without any
                    // query being run.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// This button is also the form's CancelButton, so Escape raises the same view-cancel
        /// event; errors are swallowed.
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
        /// Reads column 0, the hidden L_ID, from the row of the first selected cell, and an id of 0
        /// aborts. The id is stored as SearchRowIDValue before view-OK is raised, which lets the
        /// handler find the record to load. If no cell is selected, indexing SelectedCells throws
        /// and the error is only logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long id = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int rowIndex = FindGridView.SelectedCells[0].RowIndex;
                    id = long.Parse(FindGridView.Rows[rowIndex].Cells[0].Value.ToString());
                    if (id == 0)
                        return;
                    EventMng.DataControls.SearchRowIDValue = id.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }  

        /// <summary>
        /// Reuses the OK logic; nulls are passed because that handler ignores its arguments.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                    this.OkSearchButton_Click(null, null);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Disabling AutoGenerateColumns means only these seven columns appear, even though the
        /// query returns every Ledgers field. Their order matters: index 0 must be L_ID for the OK
        /// and Update handlers, and index 5 must be Op_Balance for the balance update. The two
        /// language branches differ only in their header texts.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn GridCol = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "L_ID";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "»âëÅ";
                    FindGridView.Columns.Add(GridCol);
                    // Visible is set on the same object after Add, so it still takes effect on the
                    // grid column.
                    GridCol.Visible = false;
                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "L_NO";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "»âëÅ";
                    FindGridView.Columns.Add(GridCol);

                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "Name";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(GridCol);

                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "GroupName";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "ÁçÉ";
                    FindGridView.Columns.Add(GridCol);

                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "MainGroup";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "ÑçKÒ ÁçÉ";
                    FindGridView.Columns.Add(GridCol);

                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "Op_Balance";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "é½ÅÈä ãÖÔ»";
                    FindGridView.Columns.Add(GridCol);

                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "Balance";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "Balance";
                    FindGridView.Columns.Add(GridCol);


                }
                else
                {
                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "L_ID";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "L_ID";
                    FindGridView.Columns.Add(GridCol);
                    GridCol.Visible = false;
                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "L_NO";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "Code";
                    FindGridView.Columns.Add(GridCol);
                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "Name";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "Name";
                    FindGridView.Columns.Add(GridCol);

                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "GroupName";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "Group";
                    FindGridView.Columns.Add(GridCol);

                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "MainGroup";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "MainGroup";
                    FindGridView.Columns.Add(GridCol);

                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "Op_Balance";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "OpBalance";
                    FindGridView.Columns.Add(GridCol);

                    GridCol = new DataGridViewTextBoxColumn();
                    GridCol.Name = "Balance";
                    GridCol.DataPropertyName = GridCol.Name;
                    GridCol.HeaderText = "Balance";
                    FindGridView.Columns.Add(GridCol);
                }
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    // Cell and header fonts come from the application-wide defaults in ModMain.
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                // Set after ArrangeDatagrid so that these two columns end up hidden whatever that
                // call did.
                FindGridView.Columns["L_ID"].Visible = false;
                FindGridView.Columns["Balance"].Visible = false;
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Filters single keystrokes only, allowing digits, control keys, '.' and '-'. Text like
        /// "1-2" can still be typed, and it then fails decimal.Parse during validation, which
        /// cancels the save.
        /// </summary>
        private void OpBalTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar=='-'))
                {
                        e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same filter without '-', so a negative share cannot be typed; Ctrl+V passes as a control
        /// key, so pasted text is not filtered.
        /// </summary>
        private void CapShareTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
                {
                        e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Accepts '.' as well as digits, so a non-integer order index can be typed here.
        /// </summary>
        private void OrderIndexTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
                {
                        e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both group combos are filled from the same language-filtered Groups query. The Cr/Dr
        /// items are inserted at fixed positions 0, 1 and 2, and Validate and
        /// GroupComboBox_SelectedIndexChanged rely on those indexes.
        /// </summary>
        public void FillDropDown()
        {
            try
            {
            
                SSQL = "Select  Gr_No,Name From dbo.Groups  Where LngId =" + AppGlobel.Cache["LngId"];
                DbConnectObj.LoadDropDownListValuesWithQuery(GroupComboBox, SSQL, "Gr_No", "Name", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(SearchGroupComboBox, SSQL, "Gr_No", "Name", "", 0, "", false);
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    CrDrTypeComboBox.Items.Insert(0, "--ãÖÔëkÃ--");
                    CrDrTypeComboBox.Items.Insert(1, "ÁÑâ");
                    CrDrTypeComboBox.Items.Insert(2, "éËâÓ");
                }
                else
                {
                    CrDrTypeComboBox.Items.Insert(0,"-Select-");
                    CrDrTypeComboBox.Items.Insert(1,"CR"); 
                    CrDrTypeComboBox.Items.Insert(2,"DR");
                }
               
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs the same find as the toolbar search, using the current name and group filters.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            EventMng_Find();
        }

        /// <summary>
        /// When checked, columns 0–4 are made read-only, which leaves only Op_Balance and the
        /// hidden Balance column editable, and editing starts on the current cell. When unchecked,
        /// the whole grid becomes read-only again.
        /// </summary>
        private void ChkUpdateBalance_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (ChkUpdateBalance.Checked)
                {
                    UpdateButton.Visible = true;
                    FindGridView.ReadOnly = false;
                    FindGridView.Columns[0].ReadOnly = true;
                    FindGridView.Columns[1].ReadOnly = true;
                    FindGridView.Columns[2].ReadOnly = true;
                    FindGridView.Columns[3].ReadOnly = true;
                    FindGridView.Columns[4].ReadOnly = true;
                    FindGridView.BeginEdit(true);

                }
                else
                {
                    UpdateButton.Visible = false;
                    FindGridView.ReadOnly = true;
                    FindGridView.Columns[5].ReadOnly = true;
                    FindGridView.BeginEdit(false);
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Two confirmations come first. Every grid row is then written back, edited or not, as a
        /// separate update keyed by L_ID. An exception stops the loop and leaves the earlier rows
        /// already updated.
        /// </summary>
        private void UpdateButton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult DRObj = 
                    MessageBox.Show("R u sure to Update Op_Balance", "Account", MessageBoxButtons.YesNo);
                if (DRObj == System.Windows.Forms.DialogResult.No)
                    return;
                DRObj =
                    MessageBox.Show("It Change Opening Balance.R u sure", "Account", MessageBoxButtons.YesNo);
                if (DRObj == System.Windows.Forms.DialogResult.No)
                    return;
                for (int i = 0; i < FindGridView.Rows.Count; i++)
                {
                   decimal opBalance = Convert.ToDecimal(FindGridView.Rows[i].Cells[5].Value);
                   long ledgerId = Convert.ToInt64(FindGridView.Rows[i].Cells[0].Value);
                   // Invariant culture keeps '.' as the decimal separator in the SQL text, so a
                   // value shown as 1234,5 under a comma locale is written as 1234.5.
                   DbConnectObj.GetDataSet("Update ledgers set op_Balance=" + opBalance.ToString(CultureInfo.InvariantCulture) + " where l_id=" + ledgerId.ToString(CultureInfo.InvariantCulture));
                }
                System.Windows.Forms.MessageBox.Show("AccountLedger Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Unchecking fires CheckStateChanged, which puts the grid back to read-only; the
                // search then reloads the stored balances.
                ChkUpdateBalance.Checked = false;
                UpdateButton.Visible = false;
                SearchButton_Click(null,null);
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void GroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 or -1 leaves the Cr/Dr choice untouched, so clearing the group does not
                // reset it.
                if (GroupComboBox.SelectedIndex > 0)
                {
                    DataSet DsValidate = new DataSet();
                    DsValidate = DbConnectObj.GetDataSet("Select * from Groups Where Gr_No = " + GroupComboBox.SelectedValue + " AND Groups.LngId = " + AppGlobel.Cache["LngId"].ToString());
                    if (CommonObj.Checknullds(DsValidate))
                    {
                        // A group whose MGroup is 1 or 4 selects item 2 (DR in the English list),
                        // and any other group selects item 1 (CR).
                        if (CommonObj.checknullint(DsValidate.Tables[0].Rows[0]["MGroup"]) == 1 
                            || CommonObj.checknullint(DsValidate.Tables[0].Rows[0]["MGroup"]) == 4)
                        {
                            CrDrTypeComboBox.SelectedIndex = 2;
                        }
                        else
                        {
                            CrDrTypeComboBox.SelectedIndex = 1;
                        }
                        // For a group whose DelType is "P", the Cr/Dr combo is disabled so the
                        // type set above cannot be changed; other groups re-enable it.
                        if (CommonObj.checknullstring(DsValidate.Tables[0].Rows[0]["DelType"]) == "P")
                        {
                            CrDrTypeComboBox.Enabled =false;
                        }
                        else 
                        {
                            CrDrTypeComboBox.Enabled = true;
                        }
                    }

                }

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
