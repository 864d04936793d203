/*
 * Maintains account groups stored in the Groups table, each with a name, a main group from the
 * MGroup table, an order index and a trading flag, all scoped to the language id held in
 * AppGlobel.Cache["LngId"]. PageLoadEvent binds each entry control to a Groups column through one
 * clsDataManager per control, hands that list to MDIMain and publishes the form's clsEventManager
 * to the cache. The EventMng_* hook methods run checks and queries around add, edit, validate,
 * find, view, save and delete. They report their outcome through the static Cancel, Handled and
 * Skip flags of clsEventManager. The find panel fills a grid from a joined query, and OK passes
 * the chosen Gr_No to the event manager and raises the view-OK toolbar event, after which
 * EventMng_AfterViewOk reloads the record's text fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using VidyalayaWin;

namespace VidyalayaWin
{
    public partial class AccountGroup : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate,
       EventMng_Find, EventMng_AfterViewOk, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue,
        EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete
    {
        public string mvarMainTable = string.Empty;
        String sErrorText = string.Empty;
        String sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName in PageLoadEvent, so a caller has to set it before the
        /// form loads for the event manager to receive it.
        /// </summary>
        public string mvarMenuName = string.Empty;
        String ExistingBusRoot = string.Empty;
        /// <summary>
        /// Read only by EventMng_AfterSave and never assigned in this class, so it stays empty and
        /// the quick-entry branch there depends only on ModMain.gVarQuickEntryMode.
        /// </summary>
        String AccessFrom = string.Empty;
        /// <summary>
        /// Query text shared by most methods; each method overwrites it before use.
        /// EventMng_Validate declares its own local SSQL, which hides this field.
        /// </summary>
        string SSQL = string.Empty;

        /// <summary>
        /// One clsDataManager per bound control, appended in PageLoadEvent and passed to
        /// MDIMain.passList; calling PageLoadEvent again appends another full set.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Per-form event manager settings (menu name, dirty flag, data control names, frame
        /// names); published to AppGlobel.Cache under "EventMng" both on load and on every
        /// activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        #region AccountGroup Form Design

        public AccountGroup()
        {
            InitializeComponent();
        }
        #endregion
        #region FormActivated
        /// <summary>
        /// Recomputes the panel layout from the current form size each time the form is activated.
        /// With a form width of 550, FindPanel becomes 275 wide and its Left is 275 - 137 = 138
        /// (integer division), so it sits centred; its height is the form height less 45. The find
        /// panel starts hidden each time, and the grid is placed 50 in from the panel edge and 100
        /// narrower than the panel.
        /// </summary>
        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                FindPanel.Top = 25;

                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                FindPanel.Left = ((this.Width / 2) - (FindPanel.Width / 2));

                FindPanel.Height = this.Height - 45;
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 50;
                FindGridView.Width = FindPanel.Width - 100;

                // Makes the grid end 10 pixels above the OK and Cancel buttons, which are
                // bottom-anchored and therefore move when the panel height is changed above.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // Rebuilds the grid columns on every activation; ArrangeFindGrid clears the
                // columns first, so repeated activations do not add duplicate columns.
                ArrangeFindGrid();

                // Puts this form's EventMng back into the cache whenever the form gains
                // activation, so the cached entry is the one from this form while it is active.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Form Load
        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }
        #endregion
        #region PageLoadEvent
        /// <summary>
        /// Resets the form to blank mode with no unsaved changes and registers the
        /// control-to-column bindings. AppGlobel.Cache["LngId"] must already be set; if reading it
        /// throws, the catch logs the error and every later step (bindings, drop-downs, colours,
        /// captions, cache entry) is skipped.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DataManager = new clsDataManager();
                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = this.mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;

                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;

                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());

                // These strings must equal the Name values of the controls in the designer file;
                // renaming a control requires changing them here too.
                EventMng.DataControls.LastControlName = "TradingCheckBox";
                EventMng.DataControls.FirstControlName = "NameTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";

                // Gr_No is the key column of the Groups table that the event manager works with.
                EventMng.DataControls.TableRowIDField = "Gr_No";
                EventMng.DataControls.MainTable = "Groups";
                DataManager.TableRowIDField = "Gr_No";
                DataManager = new clsDataManager();
                // NoTextBox is hidden but carries the Gr_No of the current record;
                // EventMng_AfterAddNew fills it, and Validate, AfterViewOk and Delete read it.
                DataManager.Add(NoTextBox, "Gr_No", "", false, "", true, "", "");
                DCObj.Add(DataManager);

                sErrorText = "Please Enter the Group Name !!!";
                DataManager = new clsDataManager();
                // Only this binding passes true as the fourth argument together with its own error
                // text; the other bindings pass false and reuse the same sErrorText value.
                DataManager.Add(NameTextBox, "Name", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataManager);

                DataManager = new clsDataManager();
                DataManager.Add(MGroupComboBox, "MGroup", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataManager);

                DataManager = new clsDataManager();
                DataManager.Add(OrderIndexTextBox, "grpOrder", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataManager);

                DataManager = new clsDataManager();
                DataManager.Add(TradingCheckBox, "Trading", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataManager);
                // Runs after the language id is stored, because FillDropDown filters MGroup rows
                // by the cached LngId.
                FillDropDown();
                // The panel names must match the Name values of the two designer panels.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                // Lets the form see key events before the focused control does.
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // Runs after ApplyColorScheme, so the red colour on the Name and Main Group labels
                // is set last.
                SetLabelCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain objnew = new MDIMain();
                objnew.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        #endregion
        /// <summary>
        /// Marks the Name and Main Group labels in red; these are the two fields EventMng_Validate
        /// insists on. When the cached language id is "2", the labels and buttons get the captions
        /// written below; any other id keeps the designer's English text.
        /// </summary>
        private void SetLabelCaption()
        {
            this.NameLabel.ForeColor = System.Drawing.Color.Red;
            this.MGroupLabel.ForeColor = System.Drawing.Color.Red;


            if (AppGlobel.Cache["LngId"].ToString().Equals("2"))
            {
                NameLabel.Text = "ÌâÑ ð";
                MGroupLabel.Text = "ÑçKÒ ÁçÉ ð";
                TradingCheckBox.Text = "ÕëÍâÓ¼âÈâ éÍÓ áÖÓ";
                SearchLabel.Text = "×âëË";
                SearchNameLabel.Text = "ÌâÑ ð";
                SearchMGroupLabel.Text = "ÁçÉ ð";
                SearchButton.Text = "×âëË";
                OkSearchButton.Text = "áâë»ë";
                CancelSearchButton.Text = "»ënÖÔ";
                OrdeIndexLabel.Text = "»ýÑ Ìï.";

            }

        }
        #region Add New
        /// <summary>
        /// Runs at the start of adding a record. While ModMain.gvarChangeYear is set, adding is
        /// refused: a warning is shown, Cancel, Handled and Skip are all set, and the method
        /// returns, which is the same refusal pattern every hook in this class uses.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                // MGroupComboBox and TradingCheckBox are enabled again before the year-change check,
                // because EventMng_AfterEdit may have disabled them for a protected group.
                this.MGroupComboBox.Enabled = true;
                this.TradingCheckBox.Enabled = true;
                if (ModMain.gvarChangeYear)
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region After Add New Code here
        /// <summary>
        /// Proposes the next Gr_No as one more than the highest Gr_No in Groups over all languages.
        /// ISNULL makes an empty table give 0, so the first group gets 1; a maximum of 14 gives
        /// "15". If the query yields no data set or no rows, NoTextBox keeps its previous text.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                SSQL = "select ISNULL(max(Gr_No),0) from Groups ";

                DataSet dsmax = new DataSet();
                dsmax = DbConnectObj.GetDataSet(SSQL);

                if (dsmax != null)
                {
                    if (dsmax.Tables[0].Rows.Count > 0)
                    {
                        NoTextBox.Text = (CommonObj.checknullint(dsmax.Tables[0].Rows[0][0].ToString()) + 1).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        #endregion
        #region After EditCode here
        /// <summary>
        /// Before editing, both controls are enabled, then the DelType of the group with the
        /// current name is looked up. The lookup filters by name only, not by language, and reads
        /// the first row returned; a value of "P" disables the main group and trading controls so
        /// they cannot be changed on that group.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                DataSet DS = new DataSet();
                MGroupComboBox.Enabled = true;
                TradingCheckBox.Enabled = true;
                SSQL = "Select DelType From Groups Where Name = '" + CommonObj.SetQuote(CommonObj.checknullstring(this.NameTextBox.Text)) + "'";
                DS = DbConnectObj.GetDataSet(SSQL);

                if (DS != null && DS.Tables[0].Rows.Count > 0)
                {
                    if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["DelType"]) == "P")
                    {
                        MGroupComboBox.Enabled = false;
                        TradingCheckBox.Enabled = false;
                    }
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        #endregion
        #region Validation
        /// <summary>
        /// Runs the save checks in this order: default the order index, require a main group, check
        /// the order index, then check the name for add or edit mode. The first failing check shows
        /// its message, sets Cancel, Handled and Skip, and returns, so later checks do not run.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string SSQL = string.Empty;
                DataSet DS = new DataSet();


                // An empty order index takes the Gr_No value, so a new group numbered 15 gets
                // order index "15".
                if (this.OrderIndexTextBox.Text.ToString().Equals("")) OrderIndexTextBox.Text = this.NoTextBox.Text;

                // SelectedIndex -1 (nothing chosen) and 0 (the first list item) both count as no
                // main group.
                if (MGroupComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Main Group !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    MGroupComboBox.Focus();
                    return;
                }

                // The order index is parsed with the invariant culture and written back in that
                // form, so "007.50" becomes "7.50" in the query. Text that is not a number, such
                // as "1.2.3" or an empty box when NoTextBox is also empty, makes decimal.Parse
                // throw; the catch then sets Cancel and logs the error.
                string orderIndexValue = decimal.Parse(CommonObj.checknullstring(this.OrderIndexTextBox.Text), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                // Finds a row in the same language, with another Gr_No, that has both this order
                // index and this name; only such a row triggers the "Order Index Already Exists"
                // refusal.
                SSQL = "Select GrpOrder from Groups Where GrpOrder=" + orderIndexValue + " AND Name='" + CommonObj.SetQuote(CommonObj.checknullstring(NameTextBox.Text))+"' AND LngId="+ AppGlobel.Cache["LngId"] + " AND gr_no <>" + CommonObj.checknullint(NoTextBox.Text);
                DbConnect checkOrderIndex = new DbConnect();
                DS = checkOrderIndex.GetDataSet(SSQL);
                if (DS != null)
                {
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Order Index Already Exists !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

                #region While Add
                // In add mode, any existing group with the same name in the current language
                // blocks the save.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    SSQL = "Select 1 from Groups Where Name='" + CommonObj.SetQuote(CommonObj.checknullstring(NameTextBox.Text)) + "' AND LngId=" + AppGlobel.Cache["LngId"];
                    DbConnect checkName = new DbConnect();
                    DS = checkName.GetDataSet(SSQL);

                    if (DS != null)
                    {
                        if (DS.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Code already exists !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }
                #endregion
                #region While Update
                // In edit mode, the name is refused only when a group with another Gr_No in the
                // same language already uses it; keeping the record's own name passes.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    SSQL = "Select Gr_No from Groups Where Name='" + CommonObj.SetQuote(CommonObj.checknullstring(NameTextBox.Text)) + "'  and gr_no <>" + CommonObj.checknullint(NoTextBox.Text) + " AND LngId=" + AppGlobel.Cache["LngId"];
                    DbConnect checkName = new DbConnect();
                    DS = checkName.GetDataSet(SSQL);

                    // Checknullds serves as the has-rows test here, as it does before each Rows[0]
                    // read in this class.
                    if (CommonObj.Checknullds(DS))
                    {
                        MessageBox.Show("Name in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Only Cancel is set on an exception here, and the error is logged with true as
                // the last argument, while the other hooks pass false.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }
        #endregion
        #region After Save
        /// <summary>
        /// In quick entry mode, after a save the form goes back to blank mode, the toolbar is
        /// refreshed, and a new ToolStripButton named "Next" is passed as the sender of
        /// toolStrip1_ItemClicked with null event args. Cancel is then set.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        ToolStripButton tool = new ToolStripButton();
                        tool.Name = "Next";
                        MDIMainObj.toolStrip1_ItemClicked(tool, null);
                        clsEventManager.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        #endregion
        #region Edit Code here
        /// <summary>
        /// Refuses editing while the year-change lock is set, with the same message and flags as
        /// adding.
        /// </summary>
        public void EventMng_Edit()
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        #endregion
        #region Get All Max Value
        /// <summary>
        /// Does nothing when called; present because the class declares the EventMng_GetAllMaxValue
        /// interface.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {

        }
        #endregion
        #region Data Save begins here
        /// <summary>
        /// Has an empty body; present because the class declares the EventMng_Save interface.
        /// </summary>
        public void EventMng_Save()
        {



        }

        #endregion
        #region Report Print Code
        /// <summary>
        /// Exports whatever rows the last search put in FindGridView, titled with the MDI parent's
        /// current label text plus " Report". The form must have an MDIMain as its MdiParent;
        /// otherwise the cast or the null parent throws and the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        #endregion

        #region Class Close Code here
        public void EventMng_ExitForm()
        {
            Close();
        }
        #endregion

        #region AfterViewOkBtn Code here
        public void EventMng_AfterViewOk()
        {
            try
            {
                DataSet ds = new DataSet();
                // The name and order index are loaded again for the chosen Gr_No in the current
                // language. The displayed name is shown as stored.
                SSQL = "SELECT * from Groups  WHERE gr_no = " + CommonObj.checknullint(NoTextBox.Text) + " AND Groups.LngId = " + AppGlobel.Cache["LngId"]; ;
                ds = DbConnectObj.GetDataSet(SSQL);

                // When no row matches this Gr_No and language, the name and order index boxes keep
                // their current text.
                if (CommonObj.Checknullds(ds))
                {
                    this.NameTextBox.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["Name"]);
                    this.OrderIndexTextBox.Text  = CommonObj.checknullstring(ds.Tables[0].Rows[0]["grpOrder"]);                    
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region
        /// <summary>
        /// Builds the search list from Groups joined to MGroup on main group number and matching
        /// language. The column aliases Gr_No, AccountGroupName, Trading and MainGroupName must
        /// stay equal to the DataPropertyName values set in ArrangeFindGrid, because the grid does
        /// not generate its own columns. Trading 1 or 0 becomes the text 'True' or 'False'; any
        /// other value gives NULL.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                SSQL = "Select  Gp.Gr_No ,Gp.Name As AccountGroupName," +
                            " Case " +
                            " Gp.Trading When 1 Then 'True' " +
                            "When 0 Then 'False' END AS Trading,Mp.Name As MainGroupName " +
                            "From  Groups Gp Inner Join MGroup Mp ON Mp.Mno=Gp.MGroup AND Mp.LngId=Gp.LngId " +
                            "WHERE Gp.LngId=" + AppGlobel.Cache["LngId"];

                // The name filter matches anywhere in the name, so "Cash" becomes LIKE '%Cash%'.
                if (SearchNameTextBox.Text != "")
                    SSQL = SSQL + " AND Gp.Name like '%" + CommonObj.SetQuote(CommonObj.checknullstring(SearchNameTextBox.Text)) + "%'";

                // The main group filter uses the displayed name as a prefix, and only when an item
                // after the first is chosen, so index 0 means no main group filter.
                if (SearchMGroupComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " AND Mp.Name like '" + CommonObj.SetQuote(CommonObj.checknullstring(SearchMGroupComboBox.Text)) + "%'";

                DataTable dtgrid = new DataTable();
                // If GetDataSet returns no data set, reading Tables throws and the error is
                // logged, leaving the grid unchanged.
                dtgrid = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dtgrid;
                // Clears Handled and Cancel after a successful search, so the event manager
                // carries on with its own steps.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Data Delete begins here
        /// <summary>
        /// Deletes the current group after these steps in order: year-change lock, Yes/No
        /// confirmation, protected-type check, ledger usage check, and an existence re-check.
        /// Declining the confirmation sets all three flags, and so does a completed delete. When
        /// the existence re-check finds no row, the method ends without changing the flags.
        /// </summary>
        public void EventMng_Delete()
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

                if (MessageBox.Show("Sure To Delete The Group ???", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Loads the group for this Gr_No and language to read DelType; "P" marks a
                    // group that cannot be deleted. If no row is found, the check is passed over
                    // and the ledger check still runs.
                    SSQL = "Select * From Groups Where gr_no = " + CommonObj.checknullint(NoTextBox.Text) + " AND Groups.LngId = " + AppGlobel.Cache["LngId"];
                    DataSet DS = new DataSet();
                    DS = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(DS))
                    {
                        if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["DelType"]) == "P")
                        {
                            MessageBox.Show("Can Not Delete the Group... !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }

                    // Ledgers of any account year block the delete, since the group is shared by
                    // every year kept in this database.
                    SSQL = "Select * from ledgers Where Gr_No in (Select Gr_No From Groups Where Gr_no = '" + CommonObj.checknullint(NoTextBox.Text) + "' and LngId = '" + AppGlobel.Cache["LngId"] + "') ";

                    DS= DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(DS))
                    {
                        MessageBox.Show("Can Not Delete The Group Because Use In Ledgers... !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    string delquery = "";
                    delquery = "Select * From Groups Where gr_no = " + CommonObj.checknullint(NoTextBox.Text) + " AND Groups.LngId = " + AppGlobel.Cache["LngId"];
                  
                    DataSet ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(delquery);

                    if (CommonObj.Checknullds(ds))
                    {
                        // The delete statement is sent through GetDataSet and its result is not
                        // read.
                        delquery = "Delete from Groups where gr_no= " + CommonObj.checknullint(NoTextBox.Text) + " AND Groups.LngId = " + AppGlobel.Cache["LngId"];
                        DbConnectObj.GetDataSet(delquery);

                        //User Log
                        ModMainObj.CreateUserLog("Groups", "Gr_No-" + CommonObj.checknullint(NoTextBox.Text) + ",LngId-" + AppGlobel.Cache["LngId"], "Delete", "Account-Group-Master");
                        // The user log entry written just before records the key as, for example,
                        // "Gr_No-15,LngId-1"; the form is then cleared and the toolbar shows blank
                        // mode.
                        CommonObj.ClearFormContent(this);
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                        // All three flags are set after a successful delete as well, so the event
                        // manager does no further delete work of its own.
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        clsEventManager.Cancel = true;
                        return;
                    }
                }
                else
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion Data Delete Ends Here
        #region FindPanel Cancel
        /// <summary>
        /// Closes the search through MDIMain's view-cancel toolbar event; any exception is
        /// swallowed without logging.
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
        #endregion

        #region FindPanelOk
        /// <summary>
        /// Takes the row of the first selected cell and reads cell 0, which is the hidden Gr_No
        /// column because ArrangeFindGrid adds it first. If no cell is selected, SelectedCells[0]
        /// throws and the error is logged. A value of 0 ends the method without action; otherwise
        /// the id goes to SearchRowIDValue before the view-OK event is raised.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 SearchID = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int CIndex = FindGridView.SelectedCells[0].RowIndex;
                    SearchID = Int64.Parse(FindGridView.Rows[CIndex].Cells[0].Value.ToString());
                    if (SearchID == 0)
                        return;
                    EventMng.DataControls.SearchRowIDValue = SearchID.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }

            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region FindGridView DoubleClick
        /// <summary>
        /// Uses the currently selected cell rather than the clicked cell's indexes, so a
        /// double-click anywhere opens the selected row when the grid has rows.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }
            catch
            {
            }
        }
        #endregion

        #region FindGrid For Customization
        /// <summary>
        /// Rebuilds the four grid columns in a fixed order: Gr_No, AccountGroupName, Trading and
        /// MainGroupName. Only the header captions differ by language, and Gr_No and Trading are
        /// hidden in both cases.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn dgvTextBoxColumn = new DataGridViewTextBoxColumn();
                this.FindGridView.AutoGenerateColumns = false;

                this.FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString().Equals("2"))
                {
                    dgvTextBoxColumn = new DataGridViewTextBoxColumn();
                    dgvTextBoxColumn.Name = "Gr_No";
                    dgvTextBoxColumn.DataPropertyName = dgvTextBoxColumn.Name;
                    dgvTextBoxColumn.HeaderText = "Group No";
                    FindGridView.Columns.Add(dgvTextBoxColumn);
                    dgvTextBoxColumn.Visible = false;


                    dgvTextBoxColumn = new DataGridViewTextBoxColumn();
                    dgvTextBoxColumn.Name = "AccountGroupName";
                    dgvTextBoxColumn.DataPropertyName = dgvTextBoxColumn.Name;
                    dgvTextBoxColumn.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(dgvTextBoxColumn);

                    dgvTextBoxColumn = new DataGridViewTextBoxColumn();
                    dgvTextBoxColumn.Name = "Trading";
                    dgvTextBoxColumn.DataPropertyName = dgvTextBoxColumn.Name;
                    dgvTextBoxColumn.HeaderText = "Trading";
                    FindGridView.Columns.Add(dgvTextBoxColumn);
                    dgvTextBoxColumn.Visible = false;

                    dgvTextBoxColumn = new DataGridViewTextBoxColumn();
                    dgvTextBoxColumn.Name = "MainGroupName";
                    dgvTextBoxColumn.DataPropertyName = dgvTextBoxColumn.Name;
                    dgvTextBoxColumn.HeaderText = "ÑçKÒ ÁçÉ";
                    FindGridView.Columns.Add(dgvTextBoxColumn);
                }
                else
                {
                    dgvTextBoxColumn = new DataGridViewTextBoxColumn();
                    dgvTextBoxColumn.Name = "Gr_No";
                    dgvTextBoxColumn.DataPropertyName = dgvTextBoxColumn.Name;
                    dgvTextBoxColumn.HeaderText = "Group No";
                    FindGridView.Columns.Add(dgvTextBoxColumn);
                    dgvTextBoxColumn.Visible = false;


                    dgvTextBoxColumn = new DataGridViewTextBoxColumn();
                    dgvTextBoxColumn.Name = "AccountGroupName";
                    dgvTextBoxColumn.DataPropertyName = dgvTextBoxColumn.Name;
                    dgvTextBoxColumn.HeaderText = "Account Group Name";
                    FindGridView.Columns.Add(dgvTextBoxColumn);

                    dgvTextBoxColumn = new DataGridViewTextBoxColumn();
                    dgvTextBoxColumn.Name = "Trading";
                    dgvTextBoxColumn.DataPropertyName = dgvTextBoxColumn.Name;
                    dgvTextBoxColumn.HeaderText = "Trading";
                    FindGridView.Columns.Add(dgvTextBoxColumn);
                    dgvTextBoxColumn.Visible = false;

                    dgvTextBoxColumn = new DataGridViewTextBoxColumn();
                    dgvTextBoxColumn.Name = "MainGroupName";
                    dgvTextBoxColumn.DataPropertyName = dgvTextBoxColumn.Name;
                    dgvTextBoxColumn.HeaderText = "MainGroupName";
                    FindGridView.Columns.Add(dgvTextBoxColumn);
                }
                 
                // Every column gets the default font for its cells and the optional font for its
                // header, both taken from ModMain settings.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                FindGridView.Columns["Gr_No"].Visible = false;
                // Splits the grid width 60/40 between the two visible columns; a grid 175 wide
                // gives 105 and 70.
                FindGridView.Columns["AccountGroupName"].Width = (FindGridView.Width * 60) / 100;
                FindGridView.Columns["MainGroupName"].Width = (FindGridView.Width * 40) / 100;
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region OrderIndex Number Text Box KeyPress Event
        /// <summary>
        /// Lets only control keys such as Backspace, digits and '.' into the order index. More than
        /// one '.' or pasted text can still get through, and EventMng_Validate's parse then fails.
        /// </summary>
        private void OrderIndexTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (char.IsControl(e.KeyChar) == false && char.IsDigit(e.KeyChar) == false && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region FillDropDown
        /// <summary>
        /// Loads MGroup rows for the current language into both combo boxes, with MNo as the value
        /// and Name as the displayed text. MNo is the value the MGroup column of Groups is bound to
        /// and that EventMng_Find joins on.
        /// </summary>
        public void FillDropDown()
        {
            try
            {
                SSQL = "Select  Name,MNo From MGroup  Where LngId =" + AppGlobel.Cache["LngId"];
                DbConnectObj.LoadDropDownListValuesWithQuery(this.MGroupComboBox, SSQL, "MNo", "Name", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(this.SearchMGroupComboBox, SSQL, "MNo", "Name", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion FillDropDown Ends Here

        #region Search Button Click Event
        /// <summary>
        /// Runs the search directly rather than through the toolbar, so EventMng_Find also clears
        /// the Handled and Cancel flags on this path.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            this.EventMng_Find();
        }
        #endregion

    }
}
