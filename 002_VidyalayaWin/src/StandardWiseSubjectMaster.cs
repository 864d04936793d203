/*
 * Maintains the subSetting rows that tie a subject to a standard, each with a compulsory flag, a
 * practical flag and an order number, inside a shared toolbar framework. Load fills the standard
 * and subject lists, pairs each entry control with a subSetting column, and stores this form's
 * clsEventManager in AppGlobel.Cache for that framework. The EventMng_* callbacks run checks,
 * defaults and follow-up work around add, edit, delete, save and find. In add and edit mode they
 * branch on MDIMain.mvarActiveFormMode. The find panel lists rows per standard and can save edited
 * flags and orders for every listed row at once, copying the order into the mark and result
 * tables. The department, organisation and language ids come from AppGlobel.Cache throughout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class StandardWiseSubjectMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_Delete, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Table this form saves into, copied from EventMng.DataControls.MainTable in
        /// PageLoadEvent; it stays empty until Load has run, and every GetMaxId call for the key
        /// and the order reads it.
        /// </summary>
        public string mvarMainTable = String.Empty;
        /// <summary>
        /// Message pair passed to each control mapping in PageLoadEvent; the second string goes
        /// into the last argument slot.
        /// </summary>
        private string sErrorText = String.Empty;
        private string sErrorTextGuj = String.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// AfterSave does its quick-entry work only while this is an empty string.
        /// </summary>
        string AccessFrom = String.Empty;
        /// <summary>
        /// Query buffer shared by Validate, Edit, Delete, Find, AfterSave and the grid save; each
        /// method overwrites it before use, so it holds only the last query built.
        /// </summary>
        string SSQL = String.Empty;
        /// <summary>
        /// Last subject and standard ids picked in the entry combos, updated only when an item
        /// above index 0 is chosen; AfterSave reads them when copying a subject to the other
        /// standards.
        /// </summary>
        int subid = 0, stdid = 0;

        /// <summary>
        /// One clsDataManager per bound control, built in PageLoadEvent and handed to
        /// MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// MDIMain instance created by this form and used for FormEvent, UpdateToolbarStatus and
        /// the simulated toolbar clicks.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager; it is put in AppGlobel.Cache under "EventMng" on load and
        /// again on each activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        public StandardWiseSubjectMaster()
        {
            // Only the designer controls are built here; the lists, mappings and manager setup
            // wait for Load.
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form is activated, so panel layout and grid columns are recomputed
        /// every time focus returns.
        /// </summary>
        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                // The find panel is half the form width plus 200, then centred: with Width 600 it
                // is 300 + 200 = 500 wide and Left = 300 - 250 = 50.
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString()) + 200;
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                FindPanel.Height = this.Height - 60;

                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this, null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // The grid stretches to 10 pixels above the Ok button; with the designer positions
                // 320 and 59 that gives 320 - 59 - 10 = 251, the designer height.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Columns are built after the grid width is set, because ArrangeFindGrid sizes
                // them as percentages of that width.
                ArrangeFindGrid();
                // Re-inserting on activation makes the "EventMng" cache entry refer to this form's
                // manager again whenever this form comes back to the front.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Resets the mode and manager flags, loads the combo lists, pairs controls with subSetting
        /// columns, applies captions and colours, then registers the manager; any exception stops
        /// the remaining setup and is logged.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                // The grid Save button stays disabled until EventMng_Find runs with a specific
                // standard chosen in the search combo.
                btnSaveOrderIndex.Enabled = false;
                clsDataManager DCCObj = new clsDataManager();
                EventMng.mvarMenuName = this.mvarMenuName;
                clsEventManager.IsPrintEnable = false;
                // The form opens in blank mode; Validate and AfterSave branch on this shared mode
                // value.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;

                // One query feeds both standard combos, so entry and search offer the same
                // standards of the current department in stdOrder order.
                String Sql1 = "Select * from Standard where deptId =  " + AppGlobel.Cache["DeptId"] + " order by stdOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, Sql1, "stdId", "stdName", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(SearchStandardComboBox, Sql1, "stdId", "stdName", "", 0, "", false);

                // Only subjects of the current language are listed, ordered by ORDERINDEX; Find
                // joins mstSubject on the same LngId, so the grid shows the same names.
                String Sql = "Select Id , cdesc from mstSubject where LngId =" + AppGlobel.Cache["LngId"] + " order by ORDERINDEX";
                DbConnectObj.LoadDropDownListValuesWithQuery(SubjectNameComboBox, Sql, "Id", "cdesc", "", 0, "", false);

                // Int16.Parse throws on a missing or non-numeric LngId, which jumps to the catch
                // and leaves the control mappings below unregistered.
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "SubjectOrderTextBox";
                EventMng.DataControls.FirstControlName = "ApplyForAllCheckBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // subSettingId is the row key; OkSearchButton_Click hands the chosen row's value
                // over through DataControls.SearchRowIDValue.
                EventMng.DataControls.TableRowIDField = "subSettingId";
                EventMng.DataControls.MainTable = "SubSetting";
                mvarMainTable = EventMng.DataControls.MainTable;
                DCCObj.TableRowIDField = "subSettingId";
                DCCObj = new clsDataManager();
                // The hidden IdTextBox carries subSettingId; the edit-mode checks in Validate use
                // it to leave out the row being edited.
                DCCObj.Add(IdTextBox, "subSettingId", "", false, "", true, "", "");
                DCObj.Add(DCCObj);

                sErrorText = "* CodeNo is not used in software so enter any value";
                sErrorTextGuj = "»âëÅ Ìï.Ìâë ÖâëPÃÕëÓÑâï éÍÒâë½ »Òâëô ÌÉä ÈëÉä »âëåÍÇ i»ÑÈ Ìâ¼âë.";

                // Each remaining control gets its own clsDataManager: standard to stdId, subject
                // to subId, the two check boxes to compulsory and Practical_sub, and the order box
                // to subOrder.
                DCCObj = new clsDataManager();
                DCCObj.Add(StandardComboBox, "stdId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCCObj);
                DCCObj = new clsDataManager();
                DCCObj.Add(SubjectNameComboBox, "subId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCCObj);
                DCCObj = new clsDataManager();
                DCCObj.Add(CompulsoryCheckBox, "compulsory", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCCObj);
                DCCObj = new clsDataManager();
                DCCObj.Add(PracSubjectCheckBox, "Practical_sub", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCCObj);
                DCCObj = new clsDataManager();
                DCCObj.Add(SubjectOrderTextBox, "subOrder", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCCObj);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                // KeyPreview lets the form see key presses before the focused control does.
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain aa = new MDIMain();
                // The finished mapping list is handed to a new MDIMain through passList.
                aa.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// When the cached LngId is "2" the captions are replaced with the alternate-language
        /// strings; any other id keeps the designer text, and ArrangeFindGrid makes the same test
        /// for its headers.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                SubjectNameLabel.Text = "ãÕØÒ";
                CompulsoryLabel.Text = "ÎÓÂäÒâÈ";
                SearchStandardLabel.Text = "ËíÓÇ";
                SearchLabel.Text = "×íË";
                SearchButton.Text = "×íË";
                SubjectOrderLabel.Text = "ãÕØÒ »ýÑ";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                PracSubjectCheckBox.Text = "ÍýâÒíã½» ãÕØÒ";
                btnSaveOrderIndex.Text = "ÖëÕ";
            }
        }

        public void EventMng_AddNew()
        {
            try
            {
                // The order box is filled from GetMaxId before the year-change check below, so it
                // holds a value even when the add is then cancelled.
                SubjectOrderTextBox.Text = DbConnectObj.GetMaxId("Suborder", mvarMainTable," deptid = "+ AppGlobel.Cache["DeptId"].ToString()).ToString();
                // While ModMain.gvarChangeYear is true, add, edit and delete are all stopped with
                // the same message and raised Cancel and Handled flags.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        public void EventMng_AfterAddNew()
        {
            try
            {
                // The new key comes from GetMaxId over subSettingId with no filter, while the
                // order is limited to the current department.
                IdTextBox.Text = DbConnectObj.GetMaxId("subSettingId", mvarMainTable, "").ToString();
                SubjectOrderTextBox.Text = DbConnectObj.GetMaxId("Suborder", mvarMainTable, " deptid = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                // New rows default to compulsory and not practical, and the key controls locked by
                // EventMng_AfterEdit are enabled again.
                CompulsoryCheckBox.Checked = true;
                PracSubjectCheckBox.Checked = false;
                StandardComboBox.Enabled = true;
                ApplyForAllCheckBox.Enabled = true;
                SubjectNameComboBox.Enabled = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Once a row is in edit mode, standard, subject and apply-all are locked, so only the
        /// flags and the order can change; the edit checks and the mark and result updates in
        /// Validate depend on those combos.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                StandardComboBox.Enabled = false;
                ApplyForAllCheckBox.Enabled = false;
                SubjectNameComboBox.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Stops the save at the first failure by raising Cancel, Handled and Skip and returning;
        /// add mode and edit mode each run their own duplicate checks.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // Index 0 of the standard list counts as no standard chosen.
                if (StandardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (SubjectNameComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    DataSet DSS = new DataSet();
                    // Example: if subject 12 is already set for standard 5 under the current
                    // OrgId, this query returns a row and "Subject Already Exist" stops the save.
                    SSQL = "Select subId From subSetting Where subId = " + CommonObj.checknullint(SubjectNameComboBox.SelectedValue) + " and stdId = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " and orgId = " + AppGlobel.Cache["OrgId"];
                    DSS = DbConnectObj.GetDataSet(SSQL);
                    if (DSS != null)
                    {
                        if (CommonObj.Checknullds(DSS))
                        {
                            MessageBox.Show("Subject Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }

                    // The order number must also be unused within the chosen standard and the
                    // current department.
                    string SSQL1 = "Select subOrder From subSetting Where stdid =" + CommonObj.checknullint(StandardComboBox.SelectedValue) + " and subOrder = " + CommonObj.checknullint(SubjectOrderTextBox.Text) + " And DeptId =" + AppGlobel.Cache["DeptId"];
                    DataSet DSS1 = DbConnectObj.GetDataSet(SSQL1);
                    if (DSS1 != null)
                    {
                        if (DSS1.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Order Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // Edit mode repeats both checks but leaves out its own row through
                    // subSettingId <> IdTextBox, so saving a row with its unchanged order passes.
                    SSQL = "Select subId From subSetting Where subId =" + CommonObj.checknullint(SubjectNameComboBox.SelectedValue) + " and subSettingId <>" + CommonObj.checknullint(IdTextBox.Text) + " and stdId =" + CommonObj.checknullint(StandardComboBox.SelectedValue);
                    DataSet DS = new DataSet();
                    DS = DbConnectObj.GetDataSet(SSQL);
                    if (DS != null)
                    {
                        if (CommonObj.Checknullds(DS))
                        {
                            MessageBox.Show("Subject Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }

                    SSQL = "Select subOrder From subSetting Where stdid = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " and subOrder =" + CommonObj.checknullint(SubjectOrderTextBox.Text) + " and subSettingId <> " + CommonObj.checknullint(IdTextBox.Text) + " And DeptId = " + AppGlobel.Cache["DeptId"];
                    DS = DbConnectObj.GetDataSet(SSQL);
                    if (DS != null)
                    {
                        if (CommonObj.Checknullds(DS))
                        {
                            MessageBox.Show("Order Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }

                    // With the checks passed, edit mode writes the order into markSetting,
                    // markEntry, resultSetting and resultEntry for the locked standard and
                    // subject, from within Validate.
                    DataSet DS1 = new DataSet();
                    string sQuery = "UPDATE markSetting SET subOrder = " + CommonObj.checknullint(SubjectOrderTextBox.Text) + " WHERE STDID = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " AND SUBID =" + CommonObj.checknullint(SubjectNameComboBox.SelectedValue);
                    DS1 = DbConnectObj.GetDataSet(sQuery);

                    sQuery = "UPDATE markEntry SET subOrder = " + CommonObj.checknullint(SubjectOrderTextBox.Text) + " WHERE STDID = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " AND SUBID =" + CommonObj.checknullint(SubjectNameComboBox.SelectedValue);
                    DS1 = DbConnectObj.GetDataSet(sQuery);

                    sQuery = "UPDATE resultSetting SET subOrder = " + CommonObj.checknullint(SubjectOrderTextBox.Text) + " WHERE STDID = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " AND SUBID =" + CommonObj.checknullint(SubjectNameComboBox.SelectedValue);
                    DS1 = DbConnectObj.GetDataSet(sQuery);

                    sQuery = "UPDATE resultEntry SET subOrder = " + CommonObj.checknullint(SubjectOrderTextBox.Text) + " WHERE STDID = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " AND SUBID =" + CommonObj.checknullint(SubjectNameComboBox.SelectedValue);
                    DS1 = DbConnectObj.GetDataSet(sQuery);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the checks or updates cancels the save instead of letting it
                // continue.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Does extra work only when AccessFrom is empty and ModMain.gVarQuickEntryMode is true: a
        /// subject copy in add mode, order propagation in edit mode, then a mode reset and a
        /// simulated toolbar click.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                        if (ModMain.gVarQuickEntryMode == true)
                        {
                            // With apply-all ticked, the subject is added to every other standard
                            // of the department; the cached stdid leaves out the standard just
                            // saved.
                            if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode && ApplyForAllCheckBox.Checked == true)
                            {
                                DataSet DS1 = new DataSet();
                                String sSQL1 = "select stdId from Standard where deptId = " + AppGlobel.Cache["DeptId"] + " and stdId <> " + stdid + "";
                                DS1 = DbConnectObj.GetDataSet(sSQL1);
                                // The check boxes become 0 or 1 so they can be written into the
                                // SQL text.
                                int iCompulsoryChecked = 0, iPrassubchecked = 0;
                                if (CompulsoryCheckBox.Checked == true) { iCompulsoryChecked = 1; }
                                if (PracSubjectCheckBox.Checked == true) { iPrassubchecked = 1; }
                                if (DS1 != null)
                                {
                                    if (CommonObj.Checknullds(DS1))
                                    {
                                        for (int i = 0; i < DS1.Tables[0].Rows.Count; i++)
                                        {
                                            SSQL = "select * from subSetting  where stdId = " + DS1.Tables[0].Rows[i]["stdid"].ToString() + " and subId = " + subid + " and deptId = " + AppGlobel.Cache["DeptId"];
                                            DataSet DSS = new DataSet();
                                            DSS = DbConnectObj.GetDataSet(SSQL);
                                            // A standard gets a copy only when it has no row for
                                            // this subject yet: with standards 1, 2 and 3, saving
                                            // to 2 while 3 already has the subject inserts a row
                                            // only for 1.
                                            if (DSS.Tables[0].Rows.Count == 0)
                                            {
                                                // Each copy gets a new key from GetMaxId and an
                                                // order from GetMaxId limited to that standard, not
                                                // the order typed on the form; AddDate is today's
                                                // short date passed through DateToNumber.
                                                string sSQL = "Insert into subSetting (subSettingId,stdId,subId,orgId,deptId,compulsory,Practical_sub,subOrder,AddUser,AddDate)Values (" + DbConnectObj.GetMaxId("subSettingId", "subSetting", "").ToString() + "," + CommonObj.checknullint(DS1.Tables[0].Rows[i]["stdid"].ToString()) + "," + subid + "," + AppGlobel.Cache["OrgId"] + "," + AppGlobel.Cache["DeptId"] + "," + iCompulsoryChecked + "," + iPrassubchecked + "," + DbConnectObj.GetMaxId("SubOrder", "SubSetting", "StdId=" + DS1.Tables[0].Rows[i]["stdid"].ToString()) + "," + long.Parse(AppGlobel.Cache["UserCode"].ToString()) + "," + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Now.ToShortDateString()) + ")";
                                                DbConnectObj.GetDataSet(sSQL);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                            {
                                // Quick entry edits repeat the four order updates that Validate
                                // also runs.
                                DataSet DS1 = new DataSet();
                                string sQuery = "UPDATE markSetting SET subOrder = " + CommonObj.checknullint(SubjectOrderTextBox.Text) + " WHERE STDID = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " AND SUBID =" + CommonObj.checknullint(SubjectNameComboBox.SelectedValue);
                                DS1 = DbConnectObj.GetDataSet(sQuery);

                                sQuery = "UPDATE markEntry SET subOrder = " + CommonObj.checknullint(SubjectOrderTextBox.Text) + " WHERE STDID = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " AND SUBID =" + CommonObj.checknullint(SubjectNameComboBox.SelectedValue);
                                DS1 = DbConnectObj.GetDataSet(sQuery);

                                sQuery = "UPDATE resultSetting SET subOrder = " + CommonObj.checknullint(SubjectOrderTextBox.Text) + " WHERE STDID = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " AND SUBID =" + CommonObj.checknullint(SubjectNameComboBox.SelectedValue);
                                DS1 = DbConnectObj.GetDataSet(sQuery);

                                sQuery = "UPDATE resultEntry SET subOrder = " + CommonObj.checknullint(SubjectOrderTextBox.Text) + " WHERE STDID = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " AND SUBID =" + CommonObj.checknullint(SubjectNameComboBox.SelectedValue);
                                DS1 = DbConnectObj.GetDataSet(sQuery);
                            }
                            // The mode goes back to blank, and then a ToolStripButton carrying
                            // only a Name is passed to toolStrip1_ItemClicked: "AddSave" after an
                            // add, "Next" after an edit.
                            if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                            {
                                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                                ToolStripButton btn = new ToolStripButton();
                                btn.Name = "AddSave";
                                MDIMainObj.toolStrip1_ItemClicked(btn, null);
                                // Cancel is raised after the simulated click.
                                clsEventManager.Cancel = true;
                            }
                            else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                            {
                                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                                ToolStripButton btn = new ToolStripButton();
                                btn.Name = "Next";
                                MDIMainObj.toolStrip1_ItemClicked(btn, null);
                                clsEventManager.Cancel = true;
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// After the year-change check, edits are refused only when the first sysPara row has
        /// examLocking "1" and SubChoice already holds rows for this standard and subject.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    return;
                }
                SSQL = "select examlocking from sysPara";
                DataSet YQDS = new DataSet();
                YQDS = DbConnectObj.GetDataSet(SSQL);
                if (YQDS != null)
                {
                    if (CommonObj.Checknullds(YQDS) && YQDS.Tables[0].Rows[0]["examLocking"].ToString() == "1")
                    {
                        SSQL = "Select subChoiceId from SubChoice where stdId = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " and subid = " + CommonObj.checknullint(SubjectNameComboBox.SelectedValue);
                        DataSet DS = new DataSet();
                        DS = DbConnectObj.GetDataSet(SSQL);
                        if (DS != null)
                        {
                            if (CommonObj.Checknullds(DS))
                            {
                                MessageBox.Show("Can Not Edit Student Choice Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Unlike EventMng_Edit, the SubChoice check here does not depend on examLocking: any
        /// choice row for this standard and subject blocks the delete.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                SSQL = "Select subChoiceId from SubChoice where stdId = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " and subid = " + CommonObj.checknullint(SubjectNameComboBox.SelectedValue);
                DataSet DS = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DS))
                {
                    MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Student Choice Generated!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        public void EventMng_GetAllMaxValue()
        {
            try
            {
                // Refills the key and order the same way EventMng_AfterAddNew does, without
                // touching the check boxes or the control locks.
                IdTextBox.Text = DbConnectObj.GetMaxId("subSettingId",mvarMainTable,"").ToString();
                SubjectOrderTextBox.Text = DbConnectObj.GetMaxId("Suborder", mvarMainTable, " deptid = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        public void EventMng_Save()
        {
           
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the grid as shown, titled with the parent's CurrentUILabel text; if
                // MdiParent is not an MDIMain the cast throws and the error is logged.
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text,false,false,"");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        public void EventMng_Find()
        {
            try
            {
                // The grid Save button is enabled only when a specific standard is chosen,
                // limiting the batch save to one standard's rows.
                btnSaveOrderIndex.Enabled = false;
                if (SearchStandardComboBox.SelectedIndex > 0) { btnSaveOrderIndex.Enabled = true; }
                // The department and language filters sit in the join's ON clause; COALESCE turns
                // a null Practical_sub into 0 for the check box column. stdId and subId are
                // selected without a visible column because btnSaveOrderIndex_Click reads them
                // from the bound row.
                SSQL = "Select ST.subSettingId,ST.stdId,ST.subId,ST.compulsory,ST.deptId,ST.AddUser,ST.AddDate,ST.EditUser,ST.EditDate,ST.MARKSHEETORDER,ST.subOrder, COALESCE(ST.Practical_sub,0) as Practical_Sub,cdesc,stdName  from subSetting ST INNER JOIN mstSubject MS ON MS. id =ST.subid  INNER JOIN standard S ON S.stdId =ST.stdId and ST.deptId= " + AppGlobel.Cache["DeptId"] + " and MS.LngId=" + AppGlobel.Cache["LngId"] + "";
                if (SearchStandardComboBox.SelectedIndex > 0)
                {
                    // Index 0 of the search combo means all standards, so no standard filter is
                    // added.
                    SSQL = SSQL + " and S.stdId = " + SearchStandardComboBox.SelectedValue;
                }
                // Rows are grouped by standard in stdOrder order, then listed by subject order
                // within each standard.
                SSQL = SSQL + " Order By stdOrder ,ST.subOrder";
                DataTable Dt_FindGridView = new DataTable();
                Dt_FindGridView = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // With AutoGenerateColumns off, only the columns from ArrangeFindGrid appear, and
                // they are matched to the data by DataPropertyName.
                FindGridView.DataSource = Dt_FindGridView;
                // Both flags are cleared after a successful search.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands a view-cancel to MDIMain; any exception here is ignored.
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
            }
        }

        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the row holding the first selected cell; an empty grid or a zero key does
                // nothing, and no selection at all makes SelectedCells[0] throw into the logged
                // catch.
                long lngSearchRowID = 0;
                if (!(FindGridView.Rows.Count > 0))
                    return;
                int fi = FindGridView.SelectedCells[0].RowIndex;
                // Cells[0] is the hidden subSettingId column, the first one ArrangeFindGrid adds,
                // so changing that column order changes which value is read.
                lngSearchRowID = long.Parse(FindGridView.Rows[fi].Cells[0].Value.ToString());
                if (lngSearchRowID == 0)
                    return;

                EventMng.DataControls.SearchRowIDValue = lngSearchRowID.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Ignores which cell was double-clicked, headers included, and opens whatever row the
        /// current selection is on.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Builds the seven bound columns in fixed order: hidden key, standard name, subject name,
        /// compulsory and practical check boxes, hidden MARKSHEETORDER, and order. Only the header
        /// text depends on the language id.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn iColumn = new DataGridViewTextBoxColumn();
                DataGridViewColumn dc = new DataGridViewCheckBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                // Clearing first keeps columns from piling up, since Activated calls this method
                // on each activation.
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    iColumn = new DataGridViewTextBoxColumn();
                    iColumn.Name = "subSettingId";
                    iColumn.DataPropertyName = iColumn.Name;
                    iColumn.HeaderText = "Id";
                    FindGridView.Columns.Add(iColumn); iColumn.Visible = false;

                    iColumn = new DataGridViewTextBoxColumn();
                    iColumn.Name = "stdName";
                    iColumn.DataPropertyName = iColumn.Name;
                    iColumn.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(iColumn);

                    iColumn = new DataGridViewTextBoxColumn();
                    iColumn.Name = "cdesc";
                    iColumn.DataPropertyName = iColumn.Name;
                    iColumn.HeaderText = "ãÕØÒ";
                    FindGridView.Columns.Add(iColumn);

                    dc = new DataGridViewCheckBoxColumn();
                    dc.Name = "compulsory";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ÎÓÂäÒâÈ";
                    FindGridView.Columns.Add(dc);

                    dc = new DataGridViewCheckBoxColumn();
                    dc.Name = "Practical_Sub";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ÍýâÒíã½» ãÕØÒ";
                    FindGridView.Columns.Add(dc);

                    iColumn = new DataGridViewTextBoxColumn();
                    iColumn.Name = "MARKSHEETORDER";
                    iColumn.DataPropertyName = iColumn.Name;
                    iColumn.HeaderText = "Ñâ»&×äÃ »ýÑ Ìï.";
                    FindGridView.Columns.Add(iColumn); iColumn.Visible = false;

                    iColumn = new DataGridViewTextBoxColumn();
                    iColumn.Name = "subOrder";
                    iColumn.DataPropertyName = iColumn.Name;
                    iColumn.HeaderText = "»ýÑ Ìï.";
                    FindGridView.Columns.Add(iColumn);
                }
                else
                {
                    iColumn = new DataGridViewTextBoxColumn();
                    iColumn.Name = "subSettingId";
                    iColumn.DataPropertyName = iColumn.Name;
                    iColumn.HeaderText = "Id";
                    FindGridView.Columns.Add(iColumn); iColumn.Visible = false;

                    iColumn = new DataGridViewTextBoxColumn();
                    iColumn.Name = "stdName";
                    iColumn.DataPropertyName = iColumn.Name;
                    iColumn.HeaderText = "Standard";
                    FindGridView.Columns.Add(iColumn);

                    iColumn = new DataGridViewTextBoxColumn();
                    iColumn.Name = "cdesc";
                    iColumn.DataPropertyName = iColumn.Name;
                    iColumn.HeaderText = "Subject";
                    FindGridView.Columns.Add(iColumn);

                    dc = new DataGridViewCheckBoxColumn();
                    dc.Name = "compulsory";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Compulsary";
                    FindGridView.Columns.Add(dc);

                    dc = new DataGridViewCheckBoxColumn();
                    dc.Name = "Practical_Sub";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "PracticleSubject";
                    FindGridView.Columns.Add(dc);

                    iColumn = new DataGridViewTextBoxColumn();
                    iColumn.Name = "MARKSHEETORDER";
                    iColumn.DataPropertyName = iColumn.Name;
                    iColumn.HeaderText = "MARKSHEETORDER";
                    FindGridView.Columns.Add(iColumn); iColumn.Visible = false;

                    iColumn = new DataGridViewTextBoxColumn();
                    iColumn.Name = "subOrder";
                    iColumn.DataPropertyName = iColumn.Name;
                    iColumn.HeaderText = "ORDERINDEX";
                    FindGridView.Columns.Add(iColumn);
                }
                // Cell text and header text use separate font settings taken from ModMain.
                for (int iCtntR = 0; iCtntR < FindGridView.Columns.Count; iCtntR++)
                {
                    FindGridView.Columns[iCtntR].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[iCtntR].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // The grid as a whole is editable, and the per-column settings below leave only
                // compulsory, Practical_Sub and subOrder open to changes.
                FindGridView.ReadOnly = false;

                FindGridView.Columns["subSettingId"].Visible = false;
                FindGridView.Columns["stdName"].ReadOnly = true;
                FindGridView.Columns["cdesc"].ReadOnly = true;
                FindGridView.Columns["compulsory"].ReadOnly = false;
                FindGridView.Columns["Practical_Sub"].ReadOnly = false;
                FindGridView.Columns["subOrder"].ReadOnly = false;

                // Shares are 20, 35, 15, 15 and 15 percent with integer division: a 462-pixel grid
                // gives 92, 161, 69, 69 and 69.
                FindGridView.Columns["stdName"].Width = (FindGridView.Width * 20) / 100;
                FindGridView.Columns["cdesc"].Width = (FindGridView.Width * 35) / 100;
                FindGridView.Columns["compulsory"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["Practical_Sub"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["subOrder"].Width = (FindGridView.Width * 15) / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Blocks a typed key by setting Handled unless it is a control character such as
        /// backspace, a digit, or '.'.
        /// </summary>
        private void OrderIndexTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        private void NoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            this.EventMng_Find();
        }

        /// <summary>
        /// Index 0 leaves subid at its previous value, so AfterSave uses the last real subject
        /// picked.
        /// </summary>
        private void SubjectNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (SubjectNameComboBox.SelectedIndex > 0)
                    subid = CommonObj.checknullint(SubjectNameComboBox.SelectedValue.ToString());
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Same as the subject handler: only a real pick above index 0 updates stdid.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (StandardComboBox.SelectedIndex > 0)
                    stdid = CommonObj.checknullint(StandardComboBox.SelectedValue.ToString());
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Checks every order in the grid, asks for confirmation, writes each row's flags and order
        /// back to subSetting, copies the order into the mark and result tables, then reloads the
        /// grid.
        /// </summary>
        private void btnSaveOrderIndex_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (FindGridView.Rows.Count > 0)
                {
                    // Every pair of rows is compared, so n rows cost n×n passes: orders 1, 2, 2
                    // stop at "Sub Order No - 2 are not unique", and an order that checknullint
                    // turns into 0 stops earlier.
                    for (int iR = 0; iR <= FindGridView.Rows.Count - 1; iR++)
                    {
                        for (int iRr = 0; iRr <= FindGridView.Rows.Count - 1; iRr++)
                        {
                            if (CommonObj.checknullint(FindGridView.Rows[iR].Cells["subOrder"].Value) == 0)
                            {
                                MessageBox.Show("Please Enter the Sub Order !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                FindGridView.CurrentCell = FindGridView.Rows[iRr].Cells["subOrder"];
                                return;
                            }
                            if (iR != iRr)
                            {
                                if (CommonObj.checknullint(FindGridView.Rows[iR].Cells["subOrder"].Value) == CommonObj.checknullint(FindGridView.Rows[iRr].Cells["subOrder"].Value))
                                {
                                    MessageBox.Show("Sub Order No - " + FindGridView.Rows[iR].Cells["subOrder"].Value + " are not unique !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    FindGridView.CurrentCell = FindGridView.Rows[iRr].Cells["subOrder"];
                                    return;
                                }
                            }
                        }
                    }
                    // Answering No skips every update, but the grid is still reloaded below.
                    if (MessageBox.Show("Are You Sure to Save the Compulsory, Practical_Sub and Sub Order Index ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        for (int iRCnt = 0; iRCnt <= FindGridView.Rows.Count - 1; iRCnt++)
                        {
                            // Each update targets one row by department and subSettingId, and its
                            // subqueries also need the row's standard and subject names to match;
                            // apostrophes in names are doubled so they stay inside the SQL string
                            // literal.
                            SSQL = " Update ST set ST.compulsory = " + CommonObj.checknullint(FindGridView.Rows[iRCnt].Cells["compulsory"].Value) + " , ST.Practical_sub = " + CommonObj.checknullint(FindGridView.Rows[iRCnt].Cells["Practical_Sub"].Value) + " , ST.subOrder= " + CommonObj.checknullint(FindGridView.Rows[iRCnt].Cells["subOrder"].Value) + " From subSetting ST Where ST.deptId = " + AppGlobel.Cache["DeptId"] + " and ST.subSettingId = " + CommonObj.checknullint(FindGridView.Rows[iRCnt].Cells["subSettingId"].Value) + " and ST.stdId = (Select stdid from Standard S where S.stdId=ST.stdid and S.stdName = '" + Convert.ToString(CommonObj.checknullstring(FindGridView.Rows[iRCnt].Cells["stdName"].Value)).Replace("'", "''") + "') and ST.subId = (select subId from mstSubject MS where MS. id = ST.subid  and MS.LngId = " + AppGlobel.Cache["LngId"] + " and MS.cDesc = '" + Convert.ToString(CommonObj.checknullstring(FindGridView.Rows[iRCnt].Cells["cdesc"].Value)).Replace("'", "''") + "')";
                            DbConnectObj.GetDataSet(SSQL);
                            // Marks and results take the new order too, keyed by standard and subject,
                            // as the single save updates them.
                            DataRowView RowData = (DataRowView)FindGridView.Rows[iRCnt].DataBoundItem;
                            foreach (string Table in new[] { "markSetting", "markEntry", "resultSetting", "resultEntry" })
                                modExam.ExamData("UPDATE " + Table + " SET subOrder = @p0 WHERE STDID = @p1 AND SUBID = @p2", CommonObj.checknullint(FindGridView.Rows[iRCnt].Cells["subOrder"].Value), CommonObj.checknullint(RowData["stdId"]), CommonObj.checknullint(RowData["subId"]));
                        }
                    }
                    // Reloading from the database replaces any grid edits not saved above,
                    // including after a No answer.
                    this.EventMng_Find();
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The wait cursor is reset on the error path too, before logging.
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Attaches the digit filter to the grid's text editors; check box columns do not use a
        /// TextBox editor, so they are left alone.
        /// </summary>
        private void FindGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid reuses its editing control between edits, so the handler is removed
                // before it is added again; otherwise one more copy of the filter would be
                // attached on each edit.
                e.Control.KeyPress -= new KeyPressEventHandler(OrderIndexTextBox_KeyPress);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(OrderIndexTextBox_KeyPress);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

    }
}
