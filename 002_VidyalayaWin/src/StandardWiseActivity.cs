/*
 * Maintains ActivityMapping rows, each linking a standard and an activity type to one activity
 * ticked in the checked list. An external event manager calls the EventMng_* methods, and they
 * report back by setting the static flags clsEventManager.Cancel, Handled and Skip. Load builds
 * the control-to-column bindings (DCObj) and configures EventMng, which is published in
 * AppGlobel.Cache. Changing either combo reloads the activity list and re-ticks the mappings
 * already stored. EventMng_Validate writes the mapping itself by deleting and re-inserting rows,
 * optionally for every other standard, and then calls Save and AfterSave directly; Find fills a
 * grid whose chosen row's first cell becomes the search row id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The implemented interfaces are how clsEventManager reaches the EventMng_* handlers below.
    /// Most handlers abort an action by setting Cancel, Handled and Skip to true together before
    /// returning.
    /// </summary>
    public class StandardWiseActivity : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
    {
        private System.Windows.Forms.Panel MainPanel;
        /// <summary>
        /// Hidden text box holding the RowID shared by every ActivityMapping row of the current
        /// standard/type group. It is bound to the "RowId" column in DCObj and refilled from
        /// GetMaxId after add and save.
        /// </summary>
        private System.Windows.Forms.TextBox txtstdSubId;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Button btnsearch;
        /// <summary>
        /// Items are DataRowViews over mstActivity rows (Id, CDESC). Each ticked item becomes one
        /// ActivityMapping row when EventMng_Validate runs.
        /// </summary>
        private System.Windows.Forms.CheckedListBox lstActivity;
        private System.Windows.Forms.Label lblActivity;
        private System.Windows.Forms.ComboBox cboactivity;
        private System.Windows.Forms.Label lblactivitytype;
        private System.Windows.Forms.ComboBox cboStandard;
        private System.Windows.Forms.Label lblStandard;
        /// <summary>
        /// Filter combo on the find panel. Index 0 means no standard filter in EventMng_Find.
        /// </summary>
        private System.Windows.Forms.ComboBox cboQStandard;
        private System.Windows.Forms.Label lblQstandard;
        /// <summary>
        /// When ticked at validate time, the same ticked activities are also written for every
        /// other standard of the department.
        /// </summary>
        private System.Windows.Forms.CheckBox chkApplyForAllStandard;
        
       
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        /// <summary>
        /// Set by the caller before the form loads, then copied into EventMng.mvarMenuName by
        /// PageLoadEvent.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry toolbar chaining only while this is empty.
        /// </summary>
        string AccessFrom = string.Empty;
       
        /// <summary>
        /// Control-to-column bindings built in PageLoadEvent and handed to MDIMain.passList.
        /// lstActivity is not among them because its values are written by EventMng_Validate
        /// instead.
        /// </summary>
        System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
        /// <summary>
        /// Scratch query text shared by every method, so it always holds the most recently built
        /// statement.
        /// </summary>
        string SSQL = string.Empty;

        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A freshly constructed MDIMain, distinct from this form's MdiParent, used for FormEvent,
        /// toolbar updates and simulated toolbar clicks.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Configured in PageLoadEvent and stored in AppGlobel.Cache under "EventMng" so code
        /// outside this form can reach it.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Class Constructor.
        /// </summary>
        public StandardWiseActivity()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, not just the first, so layout and the cache entry are redone
        /// each time the form comes to the front.
        /// </summary>
        private void StandardWiseActivity_Activated(object sender, System.EventArgs e)
        {
            try
            {

                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                // Centres the find panel horizontally with 125 px of margin on each side. For
                // example, a 1000 px form gives a width of 750 and Left = 500 - 375 = 125.
                FindPanel.Top = 25;
                FindPanel.Width = this.Width - 250;
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 25;
                FindGridView.Width =  FindPanel.Width - 50;
                // Stretches the grid down to 10 px above the OK button, with a 25 px margin left
                // and right inside the panel.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // Must come after the grid width is set, because ArrangeFindGrid sizes its columns
                // as percentages of FindGridView.Width.
                ArrangeFindGrid();

                // Re-inserting here makes the cache entry point at this form's manager whenever
                // this form becomes active.
                AppGlobel.Cache.Insert("EventMng", EventMng);

            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        private void StandardWiseActivity_Load(object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Page Onload Event
        /// </summary>
        public void PageLoadEvent()
        {
            // Captions and combo lists are filled before the bindings are registered, so the bound
            // combos already have their data sources.
            try
            {
                setLableCaption();
                RefreshCombo();
                clsDataManager MngObj = new clsDataManager();

                clsEventManager.IsPrintEnable = false;

                EventMng.mvarMenuName = mvarMenuName;

                // The form opens in blank mode, and the toolbar's add, edit or find actions move
                // it out of that mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                EventMng.IsDirty = false;

                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // Throws if "LngId" is missing from the cache or is not numeric; the catch below
                // logs it and the rest of the setup is skipped.
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());

                // Control and table names are given to the event manager as strings. RowId is the
                // column it uses to fetch the record whose value OkSearchButton_Click passes in
                // SearchRowIDValue.
                EventMng.DataControls.LastControlName = "lstActivity";
                EventMng.DataControls.FirstControlName = "cbostandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.TableRowIDField = "RowId";
                EventMng.DataControls.MainTable = "ActivityMapping";
                MngObj.TableRowIDField = "Id";

               

                MngObj = new clsDataManager();
                // Each clsDataManager entry ties one control to one ActivityMapping column: the
                // hidden RowID box, the standard and the activity type.
                MngObj.Add(txtstdSubId, "RowId", "", false, "", true, "", "");
                DCObj.Add(MngObj);

                MngObj = new clsDataManager();
                MngObj.Add(cboStandard, "stdid", "SV", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(MngObj);

                MngObj = new clsDataManager();
                MngObj.Add(cboactivity, "ActivityTypeId", "SV", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(MngObj);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);

                // Lets the form see key presses before the focused control does.
                KeyPreview = true;


                CommonObj.ApplyColorScheme(this);

                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain objMain = new MDIMain();
                // The binding list is handed over through a new MDIMain instance rather than
                // through this form's parent.
                objMain.passList(DCObj);
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        private void setLableCaption()
        {
            // Only language id "2" replaces the designer captions, using font-specific strings.
            // Any other language keeps the designer text.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblStandard.Text = "ËíÓÇ";
                lblQstandard.Text = "ÍýÕöãÈ Íý»âÓ";
                lblQstandard.Text = "ËíÓÇ";
                lblActivity.Text = "ÍýÕöãÈ";
                lblSearch.Text = "×íË";
                btnsearch.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                lblactivitytype.Text = " ÍýÕöãÈ Íý»âÓ ";
            }
        }
        /// <summary>
        /// Fills the three lookup combos. Any exception is logged, and the combos keep whatever
        /// they held before.
        /// </summary>
        private void RefreshCombo()
        {
            try
            {
                SSQL = "Select stdid,stdName from Standard where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                // The entry and find combos share one query: the standards of the current
                // department in stdOrder. Later code treats index 0 of these combos as nothing
                // selected.
                DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboQStandard, SSQL, "stdId", "stdName", "", 0, "", false);

                // Activity types are limited to the current language and board (ModMain.gBoard)
                // and ordered by ORDERINDEX.
                SSQL = "Select Id , cdesc from mstActivityType where LngId = " + AppGlobel.Cache["LngId"].ToString() + " and BoardId=" + ModMain.gBoard + " order by ORDERINDEX ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboactivity, SSQL, "Id", "cDesc", "", 0, "", false);
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        public void EventMng_AddNew()
        {
            try
            {
                // While the year change flag is set, adding is refused, and the three flags stop
                // the manager from continuing into add mode.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;

                    return;
                }
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Prepares a new entry: it unlocks the key fields, reserves the next RowID and restores
        /// the standard that was last saved.
        /// </summary>
        public void  EventMng_AfterAddNew()
        {
            try
            {
                cboStandard.Enabled = true;
                chkApplyForAllStandard.Enabled = true;
                cboactivity.Enabled = true;
                // GetMaxId supplies the RowID that all rows inserted for this group will share.
                txtstdSubId.Text = DbConnectObj.GetMaxId("RowID", "ActivityMapping", "").ToString();
                txtstdSubId.Enabled = false;
                string scboStdid = "";
                // Reads the standard id saved by EventMng_Save. The null check below covers a
                // missing setting.
                scboStdid = (string)(Common.GetSettingFromRegistry(Application.ProductName, "cboStandard", ""));
                if (scboStdid == null) scboStdid = "";
                int cboIndex = 0;
                DataTable dtCboStd = (DataTable)cboStandard.DataSource;
                if (dtCboStd != null)
                {
                    // Finds the combo position whose value matches the saved id. For example, rows
                    // with stdId 3, 5 and 8 and a saved "5" give SelectedIndex 1. With no match
                    // the selection is left unchanged.
                    foreach (DataRow cboStddr in dtCboStd.Rows)
                    {
                        if (cboStddr[cboStandard.ValueMember.ToString()].ToString() == scboStdid.ToString())
                        {
                            cboStandard.SelectedIndex = cboIndex;
                            break;
                        }
                        cboIndex = cboIndex + 1;
                    }
                }


            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// In edit mode the standard, type and all-standards box are locked because they identify
        /// the group being edited. Only the ticked activities can change.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                cboStandard.Enabled = false;
                chkApplyForAllStandard.Enabled = false;
                cboactivity.Enabled = false;
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Performs the actual write of the mapping: it checks the selections, replaces the rows
        /// for the chosen standard and type, optionally copies them to the other standards, and
        /// then runs Save and AfterSave itself.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                // Index 0 counts as no selection. Each failed check focuses the combo, sets all
                // three flags and returns before any database work.
                if (cboStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboStandard.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (cboactivity.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The ActivityType !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboactivity.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                DataSet DS = new DataSet();
                // The write happens only in add or edit mode. In any other mode the method goes
                // straight to Save and AfterSave.
                if ((MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode) || (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode))
                {
                    // Existing rows are detected within the organisation and then removed within
                    // the department, so an edit replaces the whole set of ticked activities.
                    SSQL = "Select ActivityId From ActivityMapping Where ActivityTypeId = " + cboactivity.SelectedValue + " and stdId = " + cboStandard.SelectedValue + " and orgId = " + AppGlobel.Cache["OrgId"].ToString() + "";
                    DS = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(DS))
                    {
                        SSQL = "delete from ActivityMapping  where stdId = " + cboStandard.SelectedValue + " and ActivityTypeId = " + cboactivity.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        DbConnectObj.GetDataSet(SSQL);
                    }

                    DataSet Ds_pass = new DataSet();
                    SSQL = "select * from ActivityMapping  where stdId = " + cboStandard.SelectedValue + " and ActivityTypeId = " + cboactivity.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                    Ds_pass = DbConnectObj.GetDataSet(SSQL);
                    // Inserts happen only if the re-query finds no rows left for this standard,
                    // type and department. If any remain, nothing is inserted for the chosen
                    // standard.
                    if (Ds_pass.Tables[0].Rows.Count == 0)
                    {
                        // One row per ticked activity, each with a fresh ActivityMappingId from
                        // GetMaxId evaluated inside the loop, and all sharing the RowID in
                        // txtstdSubId. No ticked items means the group ends up with no rows.
                        foreach (System.Data.DataRowView drvSelected in lstActivity.CheckedItems)
                        {
                            object o = drvSelected;
                            DataRowView drSelected = o as DataRowView;
                            // addDate is written as the unquoted eight-digit yyyyMMdd form of the
                            // current date.
                            SSQL = " Insert into ActivityMapping (ActivityMappingId,RowID,stdId,ActivityTypeId,orgid,deptId,ActivityId,addUser,addDate) values (" +
                                                            DbConnectObj.GetMaxId("ActivityMappingId", "ActivityMapping", "").ToString() + "," + txtstdSubId.Text + "," + cboStandard.SelectedValue + "," + cboactivity.SelectedValue + "," + AppGlobel.Cache["OrgId"].ToString() + "," +
                                                            AppGlobel.Cache["DeptId"].ToString() + "," + drSelected["id"].ToString() + "," + AppGlobel.Cache["UserCode"].ToString() + "," +
                                                           DateTime.Now.ToString("yyyyMMdd") + ")";

                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }

                }
                if ((MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode) || (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode))
                {
                    if (chkApplyForAllStandard.Checked == true)
                    {
                        // Each other standard gets its own RowID, counting up from the current
                        // one. For example, with txtstdSubId "40" and three other standards, they
                        // get 41, 42 and 43.
                        int RowID = CommonObj.checknullint(txtstdSubId.Text) + 1;

                        DS = new DataSet();
                        // Every standard of the department except the selected one.
                        SSQL = "select stdId from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and stdId <> " + cboStandard.SelectedValue + "";
                        DS = DbConnectObj.GetDataSet(SSQL);
                        foreach (DataRow Dr in DS.Tables[0].Rows)
                        {

                            // Unlike the chosen standard, the existing rows of each other standard
                            // are deleted without first checking whether any exist.
                            SSQL = "delete from ActivityMapping  where stdId = " + CommonObj.checknullstring(Dr["stdid"]) + " and ActivityTypeId = " + cboactivity.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            DbConnectObj.GetDataSet(SSQL);

                            DataSet Ds_pass1 = new DataSet();
                            SSQL = "select * from ActivityMapping  where stdId = " + CommonObj.checknullstring(Dr["stdid"]) + " and ActivityTypeId = " + cboactivity.SelectedValue  + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            Ds_pass1 = DbConnectObj.GetDataSet(SSQL);
                            if (Ds_pass1.Tables[0].Rows.Count == 0)
                            {
                                foreach (System.Data.DataRowView drvSelected in lstActivity.CheckedItems)
                                {

                                    object o = drvSelected;
                                    DataRowView drSelected = o as DataRowView;

                                    SSQL = " Insert into ActivityMapping (ActivityMappingId,stdId,RowID,ActivityTypeId,orgid,deptId,ActivityId,addUser,addDate) values (" +
                                                                    DbConnectObj.GetMaxId("ActivityMappingId", "ActivityMapping", "").ToString() + "," + CommonObj.checknullstring(Dr["stdid"]) + "," + RowID + "," + cboactivity.SelectedValue + "," + AppGlobel.Cache["OrgId"].ToString() + "," +
                                                                    AppGlobel.Cache["DeptId"].ToString() + "," + drSelected["id"].ToString() + "," + AppGlobel.Cache["UserCode"].ToString() + "," +
                                                                   DateTime.Now.ToString("yyyyMMdd") + ")";

                                    DbConnectObj.GetDataSet(SSQL);


                                }
                            }
                            // Advances even when nothing was inserted, so the RowIDs handed out
                            // still follow the order of the standards.
                            RowID = RowID + 1;
                        }
                    }
                }

                // Save and AfterSave are called here directly, and Skip is then set to true.
                this.EventMng_Save();
                this.EventMng_AfterSave();
                clsEventManager.Skip = true;

            }
            catch (System.Exception Ex)
            {
                // Any failure aborts the save through the three flags. The true argument to
                // ErrorLog differs from the false used by the layout and lookup handlers.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Nothing is needed after a record is loaded from Find, because the combo change handlers
        /// already refresh the ticked list.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        public void EventMng_AfterSave()
        {
            try
            {
                // Quick-entry mode chains straight into the next action after a save. Outside it,
                // Cancel is cleared so the manager continues normally.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        ToolStripButton ObjTSB;

                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {

                            // After an add, the form is reset to blank mode and an "AddSave"
                            // toolbar click is simulated. The button is a bare ToolStripButton
                            // carrying only a name, and the event args are null.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ObjTSB = new ToolStripButton();
                            ObjTSB.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(ObjTSB, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // After an edit, the same reset is followed by a simulated "Next"
                            // click.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ObjTSB = new ToolStripButton();
                            ObjTSB.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(ObjTSB, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                    else
                    {
                        clsEventManager.Cancel = false;
                    }
                }

            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Refuses editing while the year change flag is set. It also refuses when
        /// sysPara.examlocking is "1" and ActivityMappingEntry already holds rows for the current
        /// standard and type.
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
                    return;
                }

                DataSet DS = new DataSet();
                SSQL = "select examlocking from sysPara ";
                DS = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DS))
                {
                    // Only the first sysPara row is consulted.
                    if (DS.Tables[0].Rows[0]["examLocking"].ToString() == "1")
                    {
                        SSQL = " Select ActivityId from ActivityMappingEntry  where stdId = " + cboStandard.SelectedValue + " and activityTYpeid = " + cboactivity.SelectedValue + "";
                        DS = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(DS))
                        {
                            MessageBox.Show(" Can Not Edit !!!" + Environment.NewLine + "Student Choice Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }


            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Refreshes the hidden RowID with the next value from GetMaxId on ActivityMapping.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                txtstdSubId.Text = DbConnectObj.GetMaxId("RowId", "ActivityMapping", "").ToString();
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Remembers the chosen standard for EventMng_AfterAddNew, then reserves the next RowID. A
        /// null SelectedValue throws on ToString and is logged, leaving the RowID unchanged.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                Common.SaveSettingInRegistry(Application.ProductName, "cboStandard", cboStandard.SelectedValue.ToString());
                txtstdSubId.Enabled = false;
                txtstdSubId.Text = DbConnectObj.GetMaxId("RowID", "ActivityMapping", "").ToString();
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the find grid as it stands and passes the parent's CurrentUILabel text.
                // The cast throws, and the error is logged, if MdiParent is not an MDIMain.
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
                 
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Builds the find list by joining ActivityMapping to type, standard and activity names. It
        /// is limited to the current department, language and board, and is optionally narrowed to
        /// one standard.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                // The aliases stdName, ActivityType and Activity match the DataPropertyName of the
                // grid columns. Because AutoGenerateColumns is off, only those columns and the two
                // hidden row-id columns appear.
                SSQL = " Select ActivityMapping.ActivityMappingId,stdName,mstActivityType.cdesc as ActivityType,mstActivity.cDesc as Activity, ActivityMapping.rowId   from ActivityMapping,mstActivityType,standard,mstActivity " +
                " where ActivityMapping.ActivityTypeId = mstActivityType.Id " +
                " and mstActivity.id =ActivityMapping.ActivityId " +
                " and ActivityMapping.StdId = standard.stdId " +
                " and ActivityMapping.deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and mstActivityType.LngId = " + AppGlobel.Cache["LngId"].ToString() + " and mstActivity.boardId=" + ModMain.gBoard;

                if (cboQStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and standard.stdId = " + cboQStandard.SelectedValue;
                }
                // Rows come grouped by standard order and then by activity type order.
                SSQL = SSQL + " Order By stdOrder ,mstActivityType.OrderIndex ";

                DataTable DT = new DataTable();

                DT = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = DT;
                // Both flags are cleared so the manager goes on to show the find panel.
                clsEventManager.Handled = false;
                clsEventManager.Cancel  = false;
 
            }
            catch (System.Exception Ex)
            {
                
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Deletes the whole group for the selected standard and type. It is blocked during a year
        /// change and once ActivityMappingEntry holds rows for that pair, and it asks for
        /// confirmation first.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;

                    return;
                }
                DataSet DS = new DataSet();
                // checknullstring is used on the SelectedValue of both combos before they are
                // placed in the query.
                SSQL = " Select ActivityId from ActivityMappingEntry  where stdId = " + CommonObj.checknullstring(cboStandard.SelectedValue) + " and activityTYpeId = " + CommonObj.checknullstring(cboactivity.SelectedValue) + "";
                DS = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DS))
                {
                    MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Student Activity Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (MessageBox.Show("Are you sure to Delete This Record ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Removes every activity row for this type and standard in the current
                    // department and organisation, whatever their RowIDs.
                    SSQL = "DELETE FROM ActivityMapping WHERE ActivityTypeId =" + CommonObj.checknullstring(cboactivity.SelectedValue) + " and stdid =" + CommonObj.checknullstring(cboStandard.SelectedValue) + " and deptid=" + AppGlobel.Cache["DeptId"].ToString() + " and orgid = " + AppGlobel.Cache["OrgId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }
                // All three flags are set whether the user answered Yes or No.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                // Clears the ticked list and resets both combos. The inner catch swallows failures
                // such as setting SelectedIndex 0 on an empty combo, which throws.
                try
                {
                    lstActivity.DataSource = null;
                    cboStandard.SelectedIndex = 0;
                    cboactivity.SelectedIndex = 0;
                }
                catch
                {

                }

            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
     
        private void CacenlSearchButton_Click(object sender, System.EventArgs e)
        {
            try
            {

                // Hands cancellation to the toolbar logic as a View Cancel event. Any exception is
                // ignored.
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
 
            }
        }

        private void OkSearchButton_Click(object sender, System.EventArgs e)
        {

            try
            {
                // Reads the first cell of the row holding the first selected cell, which is the
                // hidden rowId column. The value is sent as SearchRowIDValue only when it is
                // non-zero.
                long i = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int rowIndex = FindGridView.SelectedCells[0].RowIndex;
                    // An empty cell or a non-numeric value makes long.Parse throw, and the error
                    // is logged instead of loading a record.
                    i = long.Parse(FindGridView.Rows[rowIndex].Cells[0].Value.ToString());

                    if (i != 0)
                    {
                        EventMng.DataControls.SearchRowIDValue = i.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }

                }

            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }

        }

        private void FindGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A double-click on a cell goes through the same path as the OK button.
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Defines fixed grid columns so the first column is always the hidden rowId read by
        /// OkSearchButton_Click. The two language branches differ only in their header texts.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {

                DataGridViewColumn oDataCol = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    
                    oDataCol = new DataGridViewTextBoxColumn();
                    oDataCol.Name = "rowId";
                    oDataCol.DataPropertyName = oDataCol.Name;
                    oDataCol.HeaderText = "ActivityMappingId";
                    FindGridView.Columns.Add(oDataCol);
                    oDataCol.Visible = false;

                    oDataCol = new DataGridViewTextBoxColumn();
                    oDataCol.Name = "stdName";
                    oDataCol.DataPropertyName = oDataCol.Name;
                    oDataCol.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(oDataCol);

                    oDataCol = new DataGridViewTextBoxColumn();
                    oDataCol.Name = "ActivityType";
                    oDataCol.DataPropertyName = oDataCol.Name;
                    oDataCol.HeaderText = "ÍýÕöãÈ Íý»âÓ";
                    FindGridView.Columns.Add(oDataCol);

                    oDataCol = new DataGridViewTextBoxColumn();
                    oDataCol.Name = "Activity";
                    oDataCol.DataPropertyName = oDataCol.Name;
                    oDataCol.HeaderText = "ÍýÕöãÈ";
                    FindGridView.Columns.Add(oDataCol);

                    oDataCol = new DataGridViewTextBoxColumn();
                    oDataCol.Name = "RowId";
                    oDataCol.DataPropertyName = oDataCol.Name;
                    oDataCol.HeaderText = "RowId";
                    FindGridView.Columns.Add(oDataCol);
                    oDataCol.Visible = false;
                      
                }
                else
                {
                    oDataCol = new DataGridViewTextBoxColumn();
                    oDataCol.Name = "rowId";
                    oDataCol.DataPropertyName = oDataCol.Name;
                    oDataCol.HeaderText = "ActivityMappingId";
                    FindGridView.Columns.Add(oDataCol);
                    oDataCol.Visible = false;

                    oDataCol = new DataGridViewTextBoxColumn();
                    oDataCol.Name = "stdName";
                    oDataCol.DataPropertyName = oDataCol.Name;
                    oDataCol.HeaderText = "Standard";
                    FindGridView.Columns.Add(oDataCol);

                    oDataCol = new DataGridViewTextBoxColumn();
                    oDataCol.Name = "ActivityType";
                    oDataCol.DataPropertyName = oDataCol.Name;
                    oDataCol.HeaderText = "Activity Type";
                    FindGridView.Columns.Add(oDataCol);

                    oDataCol = new DataGridViewTextBoxColumn();
                    oDataCol.Name = "Activity";
                    oDataCol.DataPropertyName = oDataCol.Name;
                    oDataCol.HeaderText = "Activity";
                    FindGridView.Columns.Add(oDataCol);

                    oDataCol = new DataGridViewTextBoxColumn();
                    oDataCol.Name = "RowId";
                    oDataCol.DataPropertyName = oDataCol.Name;
                    oDataCol.HeaderText = "RowId";
                    FindGridView.Columns.Add(oDataCol);
                    oDataCol.Visible = false;
                }
                // Cells use the default font and headers use the optional font, both taken from
                // ModMain settings.
                for (int i = 0; i <= FindGridView.Columns.Count - 1; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(this.FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                 
                    // The visible columns take 15, 20 and 65 percent of the grid width. For
                    // example, a 700 px grid gives 105, 140 and 455 px.
                    FindGridView.Columns["stdName"].Width = (FindGridView.Width  * 15)  /100;
                    FindGridView.Columns["ActivityType"].Width = (FindGridView.Width * 20) / 100;
                    FindGridView.Columns["Activity"].Width = (FindGridView.Width * 65) / 100;
                    FindGridView.ReadOnly = true;



            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        private void SearchButton_Click(object sender, System.EventArgs e)
        {
            this.EventMng_Find();
        }
 
        /// <summary>
        /// Rebuilds the checked list for the chosen activity type, then ticks the activities
        /// already mapped for the current standard, department and organisation.
        /// </summary>
        private void cboactivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            { 
                lstActivity.DataSource = null;
                // With no type chosen, the list stays empty.
                if (cboactivity.SelectedIndex <= 0)
                    return;

                DataSet DS = new DataSet();
                SSQL = "select Id,CDESC from mstActivity where boardId= " + ModMain.gBoard + " and ActivityTypeId = " + cboactivity.SelectedValue + "";
                DS = DbConnectObj.GetDataSet(SSQL);
                // If the board has no activities of this type, the list keeps no data source, and
                // the tick loops below run over zero items.
                if (DS.Tables[0].Rows.Count > 0)
                {
                    lstActivity.DataSource = DS.Tables[0];
                    lstActivity.DisplayMember = "CDESC";
                    lstActivity.ValueMember = "Id";
                }

                if (cboStandard.SelectedIndex >= 0 && cboactivity.SelectedIndex >= 0)
                {
                    SSQL = "select ActivityId from ActivityMapping where ActivityTypeId = " + cboactivity.SelectedValue + " and stdid=" + cboStandard.SelectedValue + " and deptid=" + AppGlobel.Cache["DeptId"].ToString() + " and orgid=" + AppGlobel.Cache["OrgId"].ToString() + "";
                    DS = new DataSet();
                    DS = DbConnectObj.GetDataSet(SSQL);
                    // All ticks are cleared first so a previous standard's selections do not carry
                    // over.
                    for (int i = 0; i < lstActivity.Items.Count; i++)
                    {
                        lstActivity.SetItemChecked(i, false);
                    }
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in DS.Tables[0].Rows)
                        {
                            for (int i = 0; i < lstActivity.Items.Count; i++)
                            {
                                // Compares the ids as strings. For example, a mapped ActivityID of
                                // 7 ticks the item whose Id is 7, and mapped ids with no matching
                                // item are skipped.
                                if (dr["ActivityID"].ToString() == ((System.Data.DataRowView)(lstActivity.Items[i])).Row["Id"].ToString())
                                {
                                    lstActivity.SetItemChecked(i, true);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        private void cboStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reuses the type handler so the ticks follow the new standard. The handler ignores
            // its sender and args, so passing nulls is enough.
            cboactivity_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.chkApplyForAllStandard = new System.Windows.Forms.CheckBox();
            this.lstActivity = new System.Windows.Forms.CheckedListBox();
            this.lblActivity = new System.Windows.Forms.Label();
            this.cboactivity = new System.Windows.Forms.ComboBox();
            this.lblactivitytype = new System.Windows.Forms.Label();
            this.cboStandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.txtstdSubId = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cboQStandard = new System.Windows.Forms.ComboBox();
            this.lblQstandard = new System.Windows.Forms.Label();
            this.btnsearch = new System.Windows.Forms.Button();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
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
            this.MainPanel.Controls.Add(this.chkApplyForAllStandard);
            this.MainPanel.Controls.Add(this.lstActivity);
            this.MainPanel.Controls.Add(this.lblActivity);
            this.MainPanel.Controls.Add(this.cboactivity);
            this.MainPanel.Controls.Add(this.lblactivitytype);
            this.MainPanel.Controls.Add(this.cboStandard);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.txtstdSubId);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 217);
            this.MainPanel.TabIndex = 0;
            // 
            // chkApplyForAllStandard
            // 
            this.chkApplyForAllStandard.AutoSize = true;
            this.chkApplyForAllStandard.Location = new System.Drawing.Point(140, 32);
            this.chkApplyForAllStandard.Name = "chkApplyForAllStandard";
            this.chkApplyForAllStandard.Size = new System.Drawing.Size(130, 17);
            this.chkApplyForAllStandard.TabIndex = 21;
            this.chkApplyForAllStandard.Tag = "3";
            this.chkApplyForAllStandard.Text = "Apply For All Standard";
            this.chkApplyForAllStandard.UseVisualStyleBackColor = true;
            // 
            // lstActivity
            // 
            this.lstActivity.FormattingEnabled = true;
            this.lstActivity.Location = new System.Drawing.Point(140, 113);
            this.lstActivity.Name = "lstActivity";
            this.lstActivity.Size = new System.Drawing.Size(307, 94);
            this.lstActivity.TabIndex = 20;
            // 
            // lblActivity
            // 
            this.lblActivity.Location = new System.Drawing.Point(3, 115);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new System.Drawing.Size(131, 18);
            this.lblActivity.TabIndex = 19;
            this.lblActivity.Tag = "";
            this.lblActivity.Text = "Activities :";
            this.lblActivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboactivity
            // 
            this.cboactivity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboactivity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboactivity.FormattingEnabled = true;
            this.cboactivity.Location = new System.Drawing.Point(140, 86);
            this.cboactivity.Name = "cboactivity";
            this.cboactivity.Size = new System.Drawing.Size(307, 21);
            this.cboactivity.TabIndex = 17;
            this.cboactivity.Tag = "";
            this.cboactivity.SelectedIndexChanged += new System.EventHandler(this.cboactivity_SelectedIndexChanged);
            // 
            // lblactivitytype
            // 
            this.lblactivitytype.Location = new System.Drawing.Point(3, 86);
            this.lblactivitytype.Name = "lblactivitytype";
            this.lblactivitytype.Size = new System.Drawing.Size(131, 18);
            this.lblactivitytype.TabIndex = 18;
            this.lblactivitytype.Tag = "";
            this.lblactivitytype.Text = "Activity Type :";
            this.lblactivitytype.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboStandard
            // 
            this.cboStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStandard.FormattingEnabled = true;
            this.cboStandard.Location = new System.Drawing.Point(140, 59);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Size = new System.Drawing.Size(307, 21);
            this.cboStandard.TabIndex = 15;
            this.cboStandard.Tag = "";
            this.cboStandard.SelectedIndexChanged += new System.EventHandler(this.cboStandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(3, 59);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(131, 18);
            this.lblStandard.TabIndex = 16;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtstdSubId
            // 
            this.txtstdSubId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtstdSubId.Location = new System.Drawing.Point(140, 3);
            this.txtstdSubId.Name = "txtstdSubId";
            this.txtstdSubId.Size = new System.Drawing.Size(209, 20);
            this.txtstdSubId.TabIndex = 1;
            this.txtstdSubId.Tag = "";
            this.txtstdSubId.Visible = false;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cboQStandard);
            this.FindPanel.Controls.Add(this.lblQstandard);
            this.FindPanel.Controls.Add(this.btnsearch);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.lblSearch);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 225);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 330);
            this.FindPanel.TabIndex = 3;
            // 
            // cboQStandard
            // 
            this.cboQStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboQStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQStandard.FormattingEnabled = true;
            this.cboQStandard.Location = new System.Drawing.Point(140, 24);
            this.cboQStandard.Name = "cboQStandard";
            this.cboQStandard.Size = new System.Drawing.Size(226, 21);
            this.cboQStandard.TabIndex = 17;
            // 
            // lblQstandard
            // 
            this.lblQstandard.AutoSize = true;
            this.lblQstandard.Location = new System.Drawing.Point(22, 27);
            this.lblQstandard.Name = "lblQstandard";
            this.lblQstandard.Size = new System.Drawing.Size(56, 13);
            this.lblQstandard.TabIndex = 18;
            this.lblQstandard.Tag = "";
            this.lblQstandard.Text = "Standard :";
            // 
            // btnsearch
            // 
            this.btnsearch.Location = new System.Drawing.Point(383, 24);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(75, 23);
            this.btnsearch.TabIndex = 13;
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = true;
            this.btnsearch.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 300);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 300);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(11, 4);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 13);
            this.lblSearch.TabIndex = 4;
            this.lblSearch.Tag = "";
            this.lblSearch.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 59);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 226);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // StandardWiseActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "StandardWiseActivity";
            this.Activated += new System.EventHandler(this.StandardWiseActivity_Activated);
            this.Load += new System.EventHandler(this.StandardWiseActivity_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
