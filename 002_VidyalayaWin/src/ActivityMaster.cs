/*
 * Provides a Windows Forms master screen for activity records stored in table mstActivity. It
 * plugs into a shared toolbar framework through the EventMng_* hook interfaces. On load it binds
 * each input control to a column in a list of clsDataManager entries, gives that list to an
 * MDIMain instance, and puts its own clsEventManager into the global cache. Each hook can stop the
 * current toolbar action by setting the static Cancel, Handled and Skip flags on clsEventManager.
 * A find panel runs a filtered query, binds the rows to a grid, and passes the chosen row's Id
 * back through DataControls.SearchRowIDValue. The cached language id picks alternate captions and
 * scopes every query.
 */
using System;


using System.Data;

using System.Drawing;

using System.Reflection;

using System.Windows.Forms;

using System.Collections.Generic;



namespace VidyalayaWin
{
    /// <summary>
    /// Implements one hook interface per toolbar stage. The hooks take no parameters and return
    /// nothing. They read state from the form's controls and report back only through the static
    /// clsEventManager flags.
    /// </summary>
    public class ActivityMaster : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_Delete, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label CityNoLabel;
        private System.Windows.Forms.TextBox ActivitynoTextBox;
        /// <summary>
        /// Hidden box holding the row Id. AfterAddNew and GetAllMaxValue fill it. The edit-mode
        /// duplicate checks, the Delete reference check and the DeleteRecord insert paste its text
        /// directly into SQL, so it must hold a number whenever those run.
        /// </summary>
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label CityCodeLabel;
        private System.Windows.Forms.TextBox ActivityCodeTextBox;
        private System.Windows.Forms.TextBox ActivityNameTextBox;
        private System.Windows.Forms.Label ActivityNameLabel;
        private System.Windows.Forms.TextBox ActivityOrderIndexTextBox;
        private System.Windows.Forms.Label CityOrderIndexLabel;
        private System.Windows.Forms.TextBox txtcodesearch;
        private System.Windows.Forms.Label CitysearchcodeLabel;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label ActivityTitleLabel;
        private System.Windows.Forms.ComboBox ActivityTitleComboBox;
        private System.Windows.Forms.Label lblqActivity;
        private System.Windows.Forms.ComboBox cmbsearchActivity;
        /// <summary>
        /// Hidden box that receives ModMain.gBoard on a new record, so the BoardId column is saved
        /// with the current board.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoardID;

        /// <summary>
        /// Assigned "mstActivity" in PageLoadEvent. Until then it is empty, and GetAllMaxValue
        /// reads it as the table name.
        /// </summary>
        public string mvarMainTable = string.Empty;

        /// <summary>
        /// Holds the validation message and is reassigned before each registration that passes a
        /// message.
        /// </summary>
        string sErrorText = string.Empty;

        string sErrorTextGuj = string.Empty;

        public string mvarMenuName = string.Empty;

        string ExistingBusRoot = string.Empty;

        /// <summary>
        /// No code in this class assigns it, so the check in EventMng_AfterSave passes while it
        /// stays empty.
        /// </summary>
        string AccessFrom = string.Empty;

        /// <summary>
        /// Shared query text used by fillcombo, EventMng_Delete and SearchButton_Click. Each of
        /// them overwrites it before use.
        /// </summary>
        string SSQL = string.Empty;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each entry binds one control to one column of mstActivity. PageLoadEvent fills the list
        /// and hands it to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance, not the form's MdiParent. AfterSave and the search buttons
        /// call toolbar and FormEvent methods on this instance.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager. It is inserted into AppGlobel.Cache under "EventMng" both on
        /// load and on every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        public ActivityMaster()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on every activation and recomputes the layout from the form's current size. For a
        /// form 1000 wide, the find panel becomes 500 wide at left 250, and the grid becomes 450
        /// wide. The grid's height stops 10 pixels above the Ok button. The find panel starts
        /// hidden.
        /// </summary>
        private void ActivityMaster_Activated(System.Object sender, System.EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // Rebuilds the find grid columns from scratch, because ArrangeFindGrid clears them
                // first.
                ArrangeFindGrid();
                // Re-caching on activation makes the "EventMng" cache entry point to the manager
                // of the form activated most recently.
                AppGlobel.Cache.Insert("EventMng", EventMng);

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Delegates all setup to PageLoadEvent.
        /// </summary>
        private void ActivityMaster_Load(System.Object sender, System.EventArgs e)
        {
            PageLoadEvent();


        }

        /// <summary>
        /// Puts the form into blank mode and clears the dirty and print flags. It then describes
        /// the table to the event manager and registers the control bindings. Finally it fills the
        /// combos, caches the manager and sets captions. Any exception stops the remaining steps
        /// and is logged.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager dcObj = new clsDataManager();

                EventMng.mvarMenuName = mvarMenuName;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;

                mvarMainTable = "mstActivity";

                // The cache must already hold "LngId". This line and every query in the class read
                // it.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // Controls are identified to the event manager by name, not by reference.
                EventMng.DataControls.LastControlName = ActivityOrderIndexTextBox.Name;
                EventMng.DataControls.FirstControlName = ActivitynoTextBox.Name;
                EventMng.DataControls.SearchGridName = FindGridView.Name;
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.DataControls.MainTable = mvarMainTable;

                dcObj.TableRowIDField = "Id";

                dcObj = new clsDataManager();
                // Id and BoardId are registered without a validation message. Code fills both in
                // AfterAddNew rather than the user typing them.
                dcObj.Add(IdTextBox, "Id", "", false);
                DCObj.Add(dcObj);

                dcObj = new clsDataManager();
                dcObj.Add(txtBoardID, "BoardId", "", false);
                DCObj.Add(dcObj);

                sErrorText = "Please Enter the Number !!!";
                dcObj = new clsDataManager();
                dcObj.Add(ActivitynoTextBox, "codeNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dcObj);

                sErrorText = "Please Enter the Code as per Code No !!!";
                dcObj = new clsDataManager();
                // The emptiness of Code is checked explicitly at the top of EventMng_Validate.
                dcObj.Add(ActivityCodeTextBox, "Code", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dcObj);

                sErrorText = "Please Enter the Activity Name !!!";
                dcObj = new clsDataManager();
                dcObj.Add(ActivityNameTextBox, "cDesc", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dcObj);

                sErrorText = "Select The Activity Title Name !!!";
                dcObj = new clsDataManager();
                // The combo's bound column is ActivityTypeId. Its item list comes from fillcombo,
                // which runs later in this method.
                dcObj.Add(ActivityTitleComboBox, "ActivityTypeId", "SV", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dcObj);

                dcObj = new clsDataManager();
                dcObj.Add(ActivityOrderIndexTextBox, "ORDERINDEX", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dcObj);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);
                // KeyPreview lets the form receive key events before the focused control does.
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // Loads both combos before the bindings are passed on, so the bound combo has its
                // items by then.
                fillcombo();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // This local MDIMain hides the field of the same name. The binding list goes to
                // this new instance.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
                SetLabelCaption();
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Colours the No, Code and Name labels red. When the cached language id is "2", it
        /// replaces every caption with its alternate-language text. Any other id keeps the designer
        /// captions.
        /// </summary>
        void SetLabelCaption()
        {
            CityNoLabel.ForeColor = Color.Red;
            CityCodeLabel.ForeColor = Color.Red;
            ActivityNameLabel.ForeColor = Color.Red;
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                CityCodeLabel.Text = "»íÅ";
                ActivityNameLabel.Text = "ÍýÕöãÈ";
                CityNoLabel.Text = "»íÅ Ìï.";
              SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                CitysearchcodeLabel.Text = "»íÅ";
                lblqActivity.Text = "ÍýÕöãÈ";
                SearchButton.Text = "×íË";
            ActivityTitleLabel.Text = "ÍýÕöãÈ Íý»âÓ";
                CityOrderIndexLabel.Text = "»ýÑ ÌïÏÓ";
            }
        }

        /// <summary>
        /// Vetoes Add while the year-change lock ModMain.gvarChangeYear is set. Otherwise it leaves
        /// the flags untouched and the Add goes ahead.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }


        /// <summary>
        /// Pre-fills a new record. Id comes from GetMaxId over the whole table. The number and
        /// order index come from GetMaxId restricted to the current language. The board comes from
        /// ModMain.gBoard.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {

                IdTextBox.Text = DbConnectObj.GetMaxId("Id", "mstActivity", "").ToString();
                IdTextBox.Enabled = false;
                ActivitynoTextBox.Text = DbConnectObj.GetMaxId("codeNo", "mstActivity", "LngId=" + AppGlobel.Cache["LngId"]).ToString();
                // Copies whatever number GetMaxId produced into Code. If the number box gets 12,
                // Code also starts as "12".
                ActivityCodeTextBox.Text = ActivitynoTextBox.Text;
                ActivityOrderIndexTextBox.Text = DbConnectObj.GetMaxId("ORDERINDEX", "mstActivity", "LngId=" + AppGlobel.Cache["LngId"]).ToString();

                string gBoard = ModMain.gBoard.ToString();
                txtBoardID.Text = gBoard.ToString();
                ActivitynoTextBox.Focus();


            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// After Edit, focus goes to the Code box.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                ActivityCodeTextBox.Focus();
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rejects the save when Code is blank, in any mode. In add mode it then runs four
        /// duplicate checks within the current language, in order: order index, number, Code, and
        /// name. Edit mode runs the same four checks but leaves out the current row. The first
        /// duplicate found shows a message, sets all three flags, moves focus and returns, so the
        /// later checks do not run.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string SQLSelect = string.Empty;

                DataSet DS = new DataSet();

                if (CommonObj.checknullstring(this.ActivityCodeTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Code as per Code No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    ActivityCodeTextBox.Focus();
                    return;
                }

                //NEW
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // Order index uniqueness is scoped by language only, not by board. The same
                    // index under another board still counts as a clash.
                    SQLSelect = "Select Id From mstActivity Where ORDERINDEX =" + CommonObj.checknullint(ActivityOrderIndexTextBox.Text) + " and  LngId =" + AppGlobel.Cache["LngId"].ToString() + "";
                    DS = DbConnectObj.GetDataSet(SQLSelect);
                    // A true result from Checknullds is treated as "a duplicate row exists".
                    if (CommonObj.Checknullds(DS))
                    {
                        MessageBox.Show("Order No Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        ActivitynoTextBox.Focus();
                        return;
                    }

                    SQLSelect = "Select Id From mstActivity Where codeNo =" + CommonObj.checknullint(ActivitynoTextBox.Text) + " and  LngId =" + AppGlobel.Cache["LngId"].ToString() + "";
                    DS = DbConnectObj.GetDataSet(SQLSelect);
                    if (CommonObj.Checknullds(DS))
                    {
                        MessageBox.Show("Codeno Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        ActivitynoTextBox.Focus();
                        return;
                    }

                    // Doubling single quotes keeps text inside the SQL literal. For example, Kid's
                    // Club becomes 'Kid''s Club'.
                    SQLSelect = "Select Id From mstActivity Where Code ='" + ActivityCodeTextBox.Text.Replace("'", "''") + "' and LngId =" + AppGlobel.Cache["LngId"].ToString();
                    DS = DbConnectObj.GetDataSet(SQLSelect);
                    if (CommonObj.Checknullds(DS))
                    {
                        MessageBox.Show("Code Already exits !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        ActivityCodeTextBox.Focus();
                        return;
                    }

                    SQLSelect = "Select Id From mstActivity Where cDesc ='" + ActivityNameTextBox.Text.Replace("'", "''") + "' and LngId =" + AppGlobel.Cache["LngId"].ToString();
                    DS = DbConnectObj.GetDataSet(SQLSelect);
                    if (CommonObj.Checknullds(DS))
                    {
                        MessageBox.Show("Description Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        ActivityNameTextBox.Focus();
                        return;
                    }
                }


                //UPDATE

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // "Id<>" plus the current Id leaves the edited row out. A record can therefore
                    // keep its own order index, number, Code and name.
                    SQLSelect = "Select Id From mstActivity Where orderIndex =" + CommonObj.checknullint(ActivityOrderIndexTextBox.Text) + " and Id<>" + IdTextBox.Text + " and LngId =" + AppGlobel.Cache["LngId"].ToString() + "";
                    DS = DbConnectObj.GetDataSet(SQLSelect);
                    // Only edit mode checks for a null DataSet before calling Checknullds.
                    if (DS != null)
                    {
                        if (CommonObj.Checknullds(DS))
                        {
                            MessageBox.Show(" Order No Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            ActivitynoTextBox.Focus();
                            return;
                        }
                    }

                    SQLSelect = "Select Id From mstActivity Where codeNo =" + CommonObj.checknullint(ActivitynoTextBox.Text) + " and Id<>" + IdTextBox.Text + " and LngId =" + AppGlobel.Cache["LngId"].ToString() + "";
                    DS = DbConnectObj.GetDataSet(SQLSelect);
                    if (DS != null)
                    {
                        if (CommonObj.Checknullds(DS))
                        {
                            MessageBox.Show(" Codeno Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            ActivitynoTextBox.Focus();
                            return;
                        }

                    }

                    SQLSelect = "Select Id From mstActivity Where Code ='" + ActivityCodeTextBox.Text.Replace("'", "''") + "' and Id<>" + IdTextBox.Text + " and LngId =" + AppGlobel.Cache["LngId"].ToString() + "";
                    DS = DbConnectObj.GetDataSet(SQLSelect);
                    if (DS != null)
                    {
                        if (CommonObj.Checknullds(DS))
                        {
                            MessageBox.Show("Code Already in use !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            ActivityCodeTextBox.Focus();
                            return;
                        }
                    }

                    SQLSelect = "Select Id From mstActivity Where cDesc ='" + ActivityNameTextBox.Text.Replace("'", "''") + "' and Id<>" + IdTextBox.Text + " and LngId =" + AppGlobel.Cache["LngId"].ToString() + "";
                    DS = DbConnectObj.GetDataSet(SQLSelect);
                    if (DS != null)
                    {
                        if (CommonObj.Checknullds(DS))
                        {
                            MessageBox.Show("Description Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            ActivityNameTextBox.Focus();
                            return;
                        }
                    }
                }


            }
            catch (System.Exception ex)
            {
                // On an exception the save is cancelled and skipped, but Handled is left as it
                // was.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;
            }
        }


        /// <summary>
        /// Loads the same query into both the entry combo and the search combo. The query lists
        /// activity types for the current language and board. The trailing true passed to the
        /// loader is the same for both. Exceptions are caught with no logging, which leaves the
        /// combos as they were.
        /// </summary>
        void fillcombo()
        {
            try
            {
                SSQL = "select id,cDesc from mstActivityType where LngId =" + AppGlobel.Cache["LngId"].ToString() + " and boardid=" + ModMain.gBoard;
                DbConnectObj.LoadDropDownListValuesWithQuery(ActivityTitleComboBox, SSQL, "id", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbsearchActivity, SSQL, "id", "cDesc", "", 0, "", true);

            }
            catch
            {
            }
        }

        public void EventMng_AfterViewOk()
        {

        }
        /// <summary>
        /// In quick entry mode, AfterSave sets the form mode back to blank and refreshes the
        /// toolbar. It then fires a toolbar click through a ToolStripButton built here and
        /// identified only by its Name. After an add the name is "AddSave"; after an edit it is
        /// "Next". It then sets Cancel.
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
                            // The button exists only to carry a Name. The click handler receives
                            // it with null event args.
                            ToolStripButton loopVariable = new ToolStripButton();
                            loopVariable.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(loopVariable, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton loopVariable = new ToolStripButton();
                            loopVariable.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(loopVariable, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Vetoes Edit while the year-change lock is set.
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
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Vetoes Delete while the year-change lock is set, or while any mstindicator row has this
        /// Id as its ActivityId. Otherwise it writes a row of table name and Id into DeleteRecord
        /// and leaves the flags as they were.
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

                SSQL = "select ActivityId from mstindicator where ActivityId= " + IdTextBox.Text;
                DataSet ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Refered in Indicator Master !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // GetDataSet is used here to run an INSERT statement. Any result is ignored.
                DbConnectObj.GetDataSet("insert into DeleteRecord values ('MstActivity'," + IdTextBox.Text + ")");

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;

            }

        }

        /// <summary>
        /// Only the Id is refreshed here. The number and order index keep their current values.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("Id", mvarMainTable, "").ToString();
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Replaces a blank order index or number with "0" before saving, so those numeric columns
        /// receive 0 rather than empty text.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                if (string.IsNullOrEmpty(ActivityOrderIndexTextBox.Text)) ActivityOrderIndexTextBox.Text = "0";
                if (string.IsNullOrEmpty(ActivitynoTextBox.Text)) ActivitynoTextBox.Text = "0";
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the rows shown in the find grid, titled with the parent window's
                // CurrentUILabel. The form must be an MDI child of an MDIMain, or the cast throws
                // and the error is logged.
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Switches to view/print mode and clears Handled and Cancel. Exceptions are ignored.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sends btnViewCancel through the field's MDIMain instance.
        /// </summary>
        private void CacenlSearchButton_Click(System.Object sender, System.EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Takes the row of the first selected cell and reads its Id from column 0. That Id goes
        /// into SearchRowIDValue, and then btnViewOk is sent. An empty grid, or an Id of 0, does
        /// nothing. With no selected cell, or a non-numeric value, an exception is thrown and
        /// logged.
        /// </summary>
        private void OkSearchButton_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                long intRowid = 0;

                if (FindGridView.Rows.Count <= 0) return;

                int selectedrowindex = FindGridView.SelectedCells[0].RowIndex;

                intRowid = long.Parse(FindGridView.Rows[selectedrowindex].Cells[0].Value.ToString());

                if (intRowid == 0) return;

                EventMng.DataControls.SearchRowIDValue = intRowid.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// A double click on a cell acts like pressing Ok, as long as the grid has rows.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);
        }


        /// <summary>
        /// Defines five bound columns in a fixed order: Id (hidden), ORDERINDEX, codeNo, Code and
        /// cDesc. Both branches use the same names and data properties; only the header text
        /// changes with the language. The Code column uses the English font and the other columns
        /// use the default font. Every header uses the optional font.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn coldg = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    coldg = new DataGridViewTextBoxColumn();
                    coldg.Name = "Id";
                    coldg.DataPropertyName = coldg.Name;
                    coldg.HeaderText = "Id";
                    this.FindGridView.Columns.Add(coldg);
                    coldg.Visible = false;

                    coldg = new DataGridViewTextBoxColumn();
                    coldg.Name = "ORDERINDEX";
                    coldg.DataPropertyName = coldg.Name;
                    coldg.HeaderText = "áíÅ&Ó ÌïÏÓ";
                    this.FindGridView.Columns.Add(coldg);

                    coldg = new DataGridViewTextBoxColumn();
                    coldg.Name = "codeNo";
                    coldg.DataPropertyName = coldg.Name;
                    coldg.HeaderText = "»íÅ Ìï.";
                    this.FindGridView.Columns.Add(coldg);

                    coldg = new DataGridViewTextBoxColumn();
                    coldg.Name = "Code";
                    coldg.DataPropertyName = coldg.Name;
                    coldg.HeaderText = "»íÅ";
                    this.FindGridView.Columns.Add(coldg);

                    coldg = new DataGridViewTextBoxColumn();
                    coldg.Name = "cDesc";
                    coldg.DataPropertyName = coldg.Name;
                    coldg.HeaderText = " ÍýÕöãÈ";
                    this.FindGridView.Columns.Add(coldg);
                }
                else
                {

                    //COLUMN ID
                    coldg = new DataGridViewTextBoxColumn();
                    coldg.Name = "Id";
                    coldg.DataPropertyName = coldg.Name;
                    coldg.HeaderText = "Id";
                    this.FindGridView.Columns.Add(coldg);
                    coldg.Visible = false;

                    //COLUMN orderIndex
                    coldg = new DataGridViewTextBoxColumn();
                    coldg.Name = "ORDERINDEX";
                    coldg.DataPropertyName = coldg.Name;
                    coldg.HeaderText = "orderNo";
                    this.FindGridView.Columns.Add(coldg);

                    //COLUMN CODENO
                    coldg = new DataGridViewTextBoxColumn();
                    coldg.Name = "codeNo";
                    coldg.DataPropertyName = coldg.Name;
                    coldg.HeaderText = "codeNo";
                    this.FindGridView.Columns.Add(coldg);

                    //COLUMN CODE
                    coldg = new DataGridViewTextBoxColumn();
                    coldg.Name = "Code";
                    coldg.DataPropertyName = coldg.Name;
                    coldg.HeaderText = "Code";
                    this.FindGridView.Columns.Add(coldg);

                    //COLUMN CDESC
                    coldg = new DataGridViewTextBoxColumn();
                    coldg.Name = "cDesc";
                    coldg.DataPropertyName = coldg.Name;
                    coldg.HeaderText = "cDesc";
                    this.FindGridView.Columns.Add(coldg);
                }

                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    if (FindGridView.Columns[i].Name.ToUpper() == "CODE")
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }

                }
                // The read-only and width settings below are applied after the shared grid styling
                // call, so these are the values left by this method.
                CommonObj.ArrangeDatagrid(FindGridView);



                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // Columns[0].Index is 0, so this hides the Id column again.
                FindGridView.Columns[FindGridView.Columns[0].Index].Visible = false;
                // Widths split the grid 20/20/20/40 percent. A 400-pixel grid gives 80, 80, 80 and
                // 160 pixels, and the name column gets the largest share.
                FindGridView.Columns[FindGridView.Columns["ORDERINDEX"].Index].Width = FindGridView.Width * 20 / 100;
                FindGridView.Columns[FindGridView.Columns["codeNo"].Index].Width = FindGridView.Width * 20 / 100;
                FindGridView.Columns[FindGridView.Columns["Code"].Index].Width = FindGridView.Width * 20 / 100;
                FindGridView.Columns[FindGridView.Columns["cDesc"].Index].Width = FindGridView.Width * 40 / 100;

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Builds the search query. It restricts by language and board and by activity types that
        /// belong to the board. It adds a prefix match on Code when text is entered, and a type
        /// filter when the search combo is past index 0. Results are ordered by order index. Typing
        /// AB adds: and Code like 'AB%'.
        /// </summary>
        private void SearchButton_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                SSQL = "Select  codeno, Id,code,cdesc,ORDERINDEX From Mstactivity WHERE  LngId =  " + AppGlobel.Cache["LngId"].ToString() + " and boardid=" + ModMain.gBoard;
                if (txtcodesearch.Text.Trim() != "")
                {
                    SSQL = SSQL + " and Code like '" + txtcodesearch.Text.Trim().Replace("'", "''") + "%'";
                }
                if (cmbsearchActivity.SelectedIndex > 0)
                {
                    // SelectedValue is pasted into the SQL as it is, without quotes.
                    SSQL = SSQL + " and Activitytypeid = " + this.cmbsearchActivity.SelectedValue;
                }

                SSQL = SSQL + " AND ActivityTypeId in (select Id  from mstActivityType where boardId=" + ModMain.gBoard + ")";
                SSQL = SSQL + " ORDER BY ORDERINDEX ";

                DataTable dt = new DataTable();
                // This local DbConnect hides the field of the same name for the rest of the
                // method.
                DbConnect DbConnectObj = new DbConnect();

                // If the DataSet has no tables, this throws and the error is logged. The grid then
                // keeps its previous rows.
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];

                this.FindGridView.DataSource = dt;

            }

            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }


        }

        /// <summary>
        /// Disposes designer components only when called from Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. It creates both panels, hides the Id and board boxes, and wires the
        /// Click, CellDoubleClick, Activated and Load handlers that drive the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.txtBoardID = new System.Windows.Forms.TextBox();
            this.ActivityTitleLabel = new System.Windows.Forms.Label();
            this.ActivityOrderIndexTextBox = new System.Windows.Forms.TextBox();
            this.ActivityTitleComboBox = new System.Windows.Forms.ComboBox();
            this.CityOrderIndexLabel = new System.Windows.Forms.Label();
            this.ActivityNameLabel = new System.Windows.Forms.Label();
            this.ActivityNameTextBox = new System.Windows.Forms.TextBox();
            this.CityCodeLabel = new System.Windows.Forms.Label();
            this.ActivityCodeTextBox = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.CityNoLabel = new System.Windows.Forms.Label();
            this.ActivitynoTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.lblqActivity = new System.Windows.Forms.Label();
            this.SearchButton = new System.Windows.Forms.Button();
            this.cmbsearchActivity = new System.Windows.Forms.ComboBox();
            this.txtcodesearch = new System.Windows.Forms.TextBox();
            this.CitysearchcodeLabel = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.txtBoardID);
            this.MainPanel.Controls.Add(this.ActivityTitleLabel);
            this.MainPanel.Controls.Add(this.ActivityOrderIndexTextBox);
            this.MainPanel.Controls.Add(this.ActivityTitleComboBox);
            this.MainPanel.Controls.Add(this.CityOrderIndexLabel);
            this.MainPanel.Controls.Add(this.ActivityNameLabel);
            this.MainPanel.Controls.Add(this.ActivityNameTextBox);
            this.MainPanel.Controls.Add(this.CityCodeLabel);
            this.MainPanel.Controls.Add(this.ActivityCodeTextBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.CityNoLabel);
            this.MainPanel.Controls.Add(this.ActivitynoTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 200);
            this.MainPanel.TabIndex = 0;
            // 
            // txtBoardID
            // 
            this.txtBoardID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoardID.Location = new System.Drawing.Point(373, 19);
            this.txtBoardID.Name = "txtBoardID";
            this.txtBoardID.Size = new System.Drawing.Size(49, 20);
            this.txtBoardID.TabIndex = 25;
            this.txtBoardID.Visible = false;
            // 
            // ActivityTitleLabel
            // 
            this.ActivityTitleLabel.Location = new System.Drawing.Point(12, 124);
            this.ActivityTitleLabel.Name = "ActivityTitleLabel";
            this.ActivityTitleLabel.Size = new System.Drawing.Size(120, 18);
            this.ActivityTitleLabel.TabIndex = 24;
            this.ActivityTitleLabel.Tag = "";
            this.ActivityTitleLabel.Text = "Activity Type :";
            this.ActivityTitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ActivityOrderIndexTextBox
            // 
            this.ActivityOrderIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ActivityOrderIndexTextBox.Location = new System.Drawing.Point(138, 150);
            this.ActivityOrderIndexTextBox.Name = "ActivityOrderIndexTextBox";
            this.ActivityOrderIndexTextBox.Size = new System.Drawing.Size(307, 20);
            this.ActivityOrderIndexTextBox.TabIndex = 7;
            // 
            // ActivityTitleComboBox
            // 
            this.ActivityTitleComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ActivityTitleComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ActivityTitleComboBox.FormattingEnabled = true;
            this.ActivityTitleComboBox.Location = new System.Drawing.Point(138, 123);
            this.ActivityTitleComboBox.Name = "ActivityTitleComboBox";
            this.ActivityTitleComboBox.Size = new System.Drawing.Size(307, 21);
            this.ActivityTitleComboBox.TabIndex = 6;
            // 
            // CityOrderIndexLabel
            // 
            this.CityOrderIndexLabel.Location = new System.Drawing.Point(12, 149);
            this.CityOrderIndexLabel.Name = "CityOrderIndexLabel";
            this.CityOrderIndexLabel.Size = new System.Drawing.Size(120, 18);
            this.CityOrderIndexLabel.TabIndex = 22;
            this.CityOrderIndexLabel.Tag = "";
            this.CityOrderIndexLabel.Text = "Order Index :";
            this.CityOrderIndexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ActivityNameLabel
            // 
            this.ActivityNameLabel.Location = new System.Drawing.Point(12, 99);
            this.ActivityNameLabel.Name = "ActivityNameLabel";
            this.ActivityNameLabel.Size = new System.Drawing.Size(120, 18);
            this.ActivityNameLabel.TabIndex = 14;
            this.ActivityNameLabel.Tag = "";
            this.ActivityNameLabel.Text = "Activity Name :";
            this.ActivityNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ActivityNameTextBox
            // 
            this.ActivityNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ActivityNameTextBox.Location = new System.Drawing.Point(138, 97);
            this.ActivityNameTextBox.Name = "ActivityNameTextBox";
            this.ActivityNameTextBox.Size = new System.Drawing.Size(307, 20);
            this.ActivityNameTextBox.TabIndex = 4;
            // 
            // CityCodeLabel
            // 
            this.CityCodeLabel.Location = new System.Drawing.Point(12, 73);
            this.CityCodeLabel.Name = "CityCodeLabel";
            this.CityCodeLabel.Size = new System.Drawing.Size(120, 18);
            this.CityCodeLabel.TabIndex = 9;
            this.CityCodeLabel.Tag = "";
            this.CityCodeLabel.Text = "Code :";
            this.CityCodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ActivityCodeTextBox
            // 
            this.ActivityCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ActivityCodeTextBox.Location = new System.Drawing.Point(138, 71);
            this.ActivityCodeTextBox.Name = "ActivityCodeTextBox";
            this.ActivityCodeTextBox.Size = new System.Drawing.Size(307, 20);
            this.ActivityCodeTextBox.TabIndex = 3;
            this.ActivityCodeTextBox.Tag = "3";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(138, 19);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 1;
            this.IdTextBox.Visible = false;
            // 
            // CityNoLabel
            // 
            this.CityNoLabel.Location = new System.Drawing.Point(12, 47);
            this.CityNoLabel.Name = "CityNoLabel";
            this.CityNoLabel.Size = new System.Drawing.Size(120, 18);
            this.CityNoLabel.TabIndex = 4;
            this.CityNoLabel.Tag = "";
            this.CityNoLabel.Text = "No :";
            this.CityNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ActivitynoTextBox
            // 
            this.ActivitynoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ActivitynoTextBox.Location = new System.Drawing.Point(138, 45);
            this.ActivitynoTextBox.Name = "ActivitynoTextBox";
            this.ActivitynoTextBox.Size = new System.Drawing.Size(307, 20);
            this.ActivitynoTextBox.TabIndex = 2;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.lblqActivity);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.cmbsearchActivity);
            this.FindPanel.Controls.Add(this.txtcodesearch);
            this.FindPanel.Controls.Add(this.CitysearchcodeLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(541, 6);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 3;
            // 
            // lblqActivity
            // 
            this.lblqActivity.AutoSize = true;
            this.lblqActivity.Location = new System.Drawing.Point(172, 33);
            this.lblqActivity.Name = "lblqActivity";
            this.lblqActivity.Size = new System.Drawing.Size(32, 13);
            this.lblqActivity.TabIndex = 26;
            this.lblqActivity.Tag = "";
            this.lblqActivity.Text = "Des :";
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(377, 26);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 12;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // cmbsearchActivity
            // 
            this.cmbsearchActivity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsearchActivity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsearchActivity.FormattingEnabled = true;
            this.cmbsearchActivity.Location = new System.Drawing.Point(239, 28);
            this.cmbsearchActivity.Name = "cmbsearchActivity";
            this.cmbsearchActivity.Size = new System.Drawing.Size(117, 21);
            this.cmbsearchActivity.TabIndex = 25;
            // 
            // txtcodesearch
            // 
            this.txtcodesearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcodesearch.Location = new System.Drawing.Point(54, 30);
            this.txtcodesearch.Name = "txtcodesearch";
            this.txtcodesearch.Size = new System.Drawing.Size(97, 20);
            this.txtcodesearch.TabIndex = 8;
            this.txtcodesearch.Tag = "3";
            // 
            // CitysearchcodeLabel
            // 
            this.CitysearchcodeLabel.AutoSize = true;
            this.CitysearchcodeLabel.Location = new System.Drawing.Point(10, 32);
            this.CitysearchcodeLabel.Name = "CitysearchcodeLabel";
            this.CitysearchcodeLabel.Size = new System.Drawing.Size(38, 13);
            this.CitysearchcodeLabel.TabIndex = 23;
            this.CitysearchcodeLabel.Tag = "";
            this.CitysearchcodeLabel.Text = "Code :";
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
            this.SearchLabel.Location = new System.Drawing.Point(10, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 4;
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
            this.FindGridView.Location = new System.Drawing.Point(13, 56);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // ActivityMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1106, 569);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "ActivityMaster";
            this.Activated += new System.EventHandler(this.ActivityMaster_Activated);
            this.Load += new System.EventHandler(this.ActivityMaster_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }



}
