/*
 * Windows Forms screen for adding, viewing and editing rows of the Department table for the
 * current organization, driven by a toolbar event manager. PageLoadEvent pairs each text box with
 * a Department column in DCList, configures the shared EventMng and publishes it in
 * AppGlobel.Cache; the toolbar then calls the EventMng_* methods at each stage of add, edit,
 * validate, save, find, delete, print and exit. Refusals are signalled back by setting the static
 * Cancel, Handled and Skip flags on clsEventManager, not by return values. The find panel lists
 * the organization's departments, and choosing a row hands its deptId back through EventMng so the
 * record is loaded. After a new department is saved, ledger rows are copied into Ledgers for it
 * from a template table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Reflection;
namespace VidyalayaWin
{
	/// <summary>
	/// Each interface in this list corresponds to one toolbar stage, and the matching public
	/// EventMng_* method below is its callback, so every one must stay present even when its body
	/// is empty, as EventMng_Save is.
	/// </summary>
	public class DepartmentMaster : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Delete, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
	{
        #region "Form Controls"
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label DepartCodeLabel;
        private System.Windows.Forms.TextBox DeptCodeTextBox;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label DeptCodeNoLabel;
        private System.Windows.Forms.TextBox DeptCodeNoTextBox;
        private System.Windows.Forms.TextBox EngNameTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label EngNameLabel;
        private System.Windows.Forms.Label ClassFromLabel;
        private System.Windows.Forms.TextBox ClassFromTextBox;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.TextBox OrederIndexTextBox;
        private System.Windows.Forms.Label StdMorederindexLabel;
        private System.Windows.Forms.TextBox WebOrgIdTextBox;
        private System.Windows.Forms.Label WebOrgIdLabel;
        private System.Windows.Forms.TextBox SatDayTimeToTextBox;
        private System.Windows.Forms.Label SatDayTimeToLabel;
        private System.Windows.Forms.TextBox SatDayTimeFromTextBox;
        private System.Windows.Forms.Label SatTimeFromLabel;
        private System.Windows.Forms.TextBox RegularTimeToTextBox;
        private System.Windows.Forms.Label RegularTimeToLabel;
        private System.Windows.Forms.TextBox RegularTimeFromTextBox;
        private System.Windows.Forms.Label RegularTimeFromLabel;
        private System.Windows.Forms.TextBox ClassToTextBox;
        private System.Windows.Forms.Label ClassToLabel;
        #endregion

        #region "Common Variable"
        //*** For Database field Recordsets and Connection
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Holds the message passed to each DCList entry as it is built; it is reassigned only for
        /// the first four required fields, so later entries reuse the department-name message.
        /// </summary>
        private string sErrorText = string.Empty;
        /// <summary>
        /// Passed as the last argument of every DCList entry and never assigned in this class, so
        /// it stays string.Empty for all of them.
        /// </summary>
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Declared but not read or written anywhere else in this class.
        /// </summary>
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Never assigned in this class, so the AccessFrom == "" test in EventMng_AfterSave always
        /// passes and quick-entry handling depends only on ModMain.gVarQuickEntryMode.
        /// </summary>
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Shared SQL buffer overwritten by AfterAddNew, AfterSave, GetAllMaxValue and Find; each
        /// method sets it immediately before using it, so no value carries over between calls.
        /// </summary>
        private string SSQL = string.Empty;
        /// <summary>
        /// One clsDataManager per bound text box, filled in PageLoadEvent and handed to
        /// MDIMain.passList; the order of Add calls there is the order of this list.
        /// </summary>
        List<clsDataManager> DCList = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separately constructed MDIMain rather than this form's MdiParent; static members such
        /// as mvarActiveFormMode are shared with the parent regardless, while toolbar calls go
        /// through this instance.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager(); 
        #endregion
        /// <summary>
        /// Every handler that catches an exception logs it here with the form name and the current
        /// method signature; the last argument differs between handlers (true or false).
        /// </summary>
        AuditHelper AuditHelperObj = new AuditHelper();
        private System.ComponentModel.IContainer components = null;

		#region "Initialize Page Objects & Events"
		public DepartmentMaster()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Runs on every activation, not only the first, so the layout, the find-grid columns and
		/// the cache entry are redone each time the form comes to the front.
		/// </summary>
		private void DepartmentMaster_Activated(System.Object sender, System.EventArgs e)
		{
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                // The find panel is centred horizontally at half the form width; for a Width of
                // 1120, .5 gives 560, so Left is 560 - 280 = 280. It is hidden until a find
                // starts.
                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width * .5).ToString());
                FindPanel.Left =  (this.Width / 2) - (FindPanel.Width) / 2;
                FindPanel.Height = this.Height-50;
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this, null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // The grid fills the space down to 10 pixels above the OK button, so
                // OkSearchButton.Top must already be final when this runs.
                FindGridView.Height = (OkSearchButton.Top - FindGridView.Top) - 10;

                // Columns are rebuilt before the cache write so that a find issued right after
                // activation binds to the language-specific column set.
                ArrangeFindGrid();
                // Writes this form's EventMng under the "EventMng" key again, so the entry is
                // refreshed whenever this form is activated, not only at load.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
		}

		/// <summary>
		/// Load fires once, before the first Activated event, so all binding and EventMng setup
		/// happens before the layout code in DepartmentMaster_Activated runs.
		/// </summary>
		private void DepartmentMaster_Load(System.Object sender, System.EventArgs e)
		{
			PageLoadEvent();
			
		}

		/// <summary>
		/// Builds all state the toolbar relies on: EventMng settings, the control-to-column map in
		/// DCList, the lock state, colors and captions. It must run before any EventMng_* callback,
		/// since those read the controls and the cached EventMng.
		/// </summary>
		public void PageLoadEvent()
		{
            try
            {
                clsDataManager DCObj = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                // Starts the shared form mode in the blank state; later callbacks test this static
                // value to tell add from edit.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
               
                clsEventManager.IsPrintEnable = false;

                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                // HasOrg true matches the orgId filters used in the find and duplicate-name
                // queries below.
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                mvarMainTable = "Department";

                // Int16.Parse throws if the cached LngId is missing or not numeric; the exception
                // is caught and logged below, leaving the form only partly set up.
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());
                // First and last control names are matched as strings, so renaming DeptCodeTextBox
                // or OrederIndexTextBox requires changing these literals too.
                EventMng.DataControls.LastControlName = "OrederIndexTextBox";

                EventMng.DataControls.FirstControlName = "DeptCodeTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // deptId is the key column; it must match the first DCList entry and the hidden
                // first column of FindGridView, which OkSearchButton_Click reads.
                EventMng.DataControls.TableRowIDField = "deptId";


                EventMng.DataControls.MainTable = mvarMainTable;

                DCObj.TableRowIDField = "deptId";

                DCObj = new clsDataManager();
                // The fourth argument is true for exactly the six fields whose labels
                // SetLabelCaption colours red, and false for the id, time, order and WebOrgId
                // fields.
                DCObj.Add(IdTextBox, "deptId", "", false, "", true, "", "");
                DCList.Add(DCObj);

                sErrorText = "* Please Enter the Department Code & Enter Any Value It is Not used any where & It will Not accept the value if it is already Added !!!";
                DCObj = new clsDataManager();
                DCObj.Add(DeptCodeTextBox, "deptCode", "", true, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);

                sErrorText = "* Please Enter the Department Code No & Enter Any Value It is Not used any where & It will Not accept the value if it is already Added !!!";
                DCObj = new clsDataManager();
                DCObj.Add(DeptCodeNoTextBox, "DeptCodeNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);

                sErrorText = "Please Enter The Department Name In English. e.g. K.G,PRIMARY,SECONDARY,HIGHERSECONDARY & It will be displayed as top tital from which we can know that in which department we are working & To Change Department Go To Utility - Change Organization OR PRESS SHORTCUT KEY  (CTRL + F1) !!!";
                DCObj = new clsDataManager();
                DCObj.Add(EngNameTextBox, "deptNameEng", "", true, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);

                sErrorText = "Please Enter The Department Name & Student GR No will be Departmentwise.Same Gr No in One Department is Not Allowed. & If Gr No are Streamwise (sciencesteam,generalstream) then make department as HIGHERSECONDARY - SCIENCE ,HIGHERSECONDARY - GENERAL !!!";
                DCObj = new clsDataManager();
                DCObj.Add(NameTextBox, "deptName", "", true, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);

                // FromClass and ToClass reuse the department-name text still held in sErrorText,
                // as do all entries after them.
                DCObj = new clsDataManager();
                DCObj.Add(ClassFromTextBox, "FromClass", "", true, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);

                DCObj = new clsDataManager();
                DCObj.Add(ClassToTextBox, "ToClass", "", true, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);


                DCObj = new clsDataManager();
                DCObj.Add(RegularTimeFromTextBox, "RegularTimeFrom", "", false, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);

                DCObj = new clsDataManager();
                DCObj.Add(RegularTimeToTextBox, "RegularTimeTo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);

                DCObj = new clsDataManager();
                DCObj.Add(SatDayTimeFromTextBox, "SatTimeFrom", "", false, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);

                DCObj = new clsDataManager();
                DCObj.Add(SatDayTimeToTextBox, "SatTimeTo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);
                
                
                DCObj = new clsDataManager();
                DCObj.Add(OrederIndexTextBox, "deptOrder", "", false, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);

                DCObj = new clsDataManager();
                DCObj.Add(WebOrgIdTextBox, "WebOrgId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCList.Add(DCObj);
                
                // Panel names are passed as strings and must equal the Name values set in
                // InitializeComponent.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);

                // The cache entry is written only after every EventMng property above is set, so
                // readers of the cache see the completed configuration.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIObj = new MDIMain();
                // DCList is handed to a freshly created MDIMain, not to MDIMainObj or the parent
                // form.
                MDIObj.passList(DCList);

                SetLabelCaption();

                // The user name is upper-cased before comparison, so any casing of superuser
                // reveals the WebOrgId field; for everyone else it stays hidden, as the designer
                // leaves it.
                if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                {
                    WebOrgIdTextBox.Visible = true;
                    WebOrgIdLabel.Visible = true;
                }
                

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
		}

        /// <summary>
        /// Red fore colour marks the six fields bound as required in PageLoadEvent. When LngId is
        /// "2", fixed strings replace the designer captions on labels and search buttons; for other
        /// values the designer text stays.
        /// </summary>
        private void SetLabelCaption()
        {
            #region "Set Label Captions"
            DepartCodeLabel.ForeColor = System.Drawing.Color.Red;
            DeptCodeNoLabel.ForeColor = System.Drawing.Color.Red;
            NameLabel.ForeColor = System.Drawing.Color.Red;
            EngNameLabel.ForeColor = System.Drawing.Color.Red;
            ClassFromLabel.ForeColor = System.Drawing.Color.Red;
            ClassToLabel.ForeColor = System.Drawing.Color.Red;


            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                EngNameLabel.Text = "áï½ëý‘ ÌâÑ";
                NameLabel.Text = "ÌâÑ";
                ClassFromLabel.Text = "ËíÓÇ Éä";
                ClassToLabel.Text = "ÖçËä";
                SearchLabel.Text = "×íË";
                DepartCodeLabel.Text = "»íÅ";
                DeptCodeNoLabel.Text = "»íÅ Ìï.";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                RegularTimeFromLabel.Text = "ÓëgÒçÔÓ ÖÑÒ";
                SatTimeFromLabel.Text = "×ãÌ ÖÑÒ";
                SatDayTimeToLabel.Text = "Éä";
                RegularTimeToLabel.Text = "Éä";
                StdMorederindexLabel.Text = "»ýÑ ÌïÏÓ";
            }
            #endregion
        }
	#endregion
		
		#region "Data Save, Delete, Add New Related Events "
	
		/// <summary>
		/// Refuses a new record while ModMain.gvarChangeYear is set; otherwise it only resets
		/// WebOrgId to "0". Keys and defaults are filled later in EventMng_AfterAddNew.
		/// </summary>
		public void EventMng_AddNew()
		{
			try
			{
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Database Locked 
                    clsEventManager.Cancel = true;
                    // Like the other refusals in this form, all three static flags are set
                    // together and the method returns before any other work.
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;

                }

                WebOrgIdTextBox.Text = "0";

               
			}
			catch (Exception Ex)
			{
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
			}

		}

		
		/// <summary>
		/// Pre-fills a new record: DeptCodeNo becomes the table-wide maximum plus one, for example
		/// 1005 when the largest is 1004, while deptId and deptOrder come from GetMaxId, with
		/// deptOrder limited to the current orgId.
		/// </summary>
		public void EventMng_AfterAddNew()
		{
			try
			{
                SSQL ="select max(DeptCodeNo) + 1 from Department";
                DataSet Dset1 = new DataSet();
                Dset1 = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(Dset1))
                {
                    // If the query returns a row holding DBNull, ToString gives an empty string,
                    // which then fails the four-character check in EventMng_Validate.
                    DeptCodeNoTextBox.Text = Dset1.Tables[0].Rows[0][0].ToString();
                }
                IdTextBox.Text = DbConnectObj.GetMaxId("deptId", "Department", "").ToString();
                OrederIndexTextBox.Text = DbConnectObj.GetMaxId("deptOrder", "Department", "orgId="+AppGlobel.Cache["OrgId"]).ToString();
                // The id is generated, so the box is disabled to keep the user from typing over
                // it.
                IdTextBox.Enabled = false;
                WebOrgIdTextBox.Text = "0";

                DeptCodeTextBox.Focus();

			}
			catch (Exception Ex)
			{
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
			}

		}

				
		/// <summary>
		/// Edit mode puts the cursor on DeptCodeNo, not DeptCodeTextBox, which add mode uses.
		/// </summary>
		public void EventMng_AfterEdit()
		{
			try
			{
                DeptCodeNoTextBox.Focus();
			}
			catch (Exception Ex)
			{
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
			}

		}
		

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure, which focuses the offending
		/// box and sets the three static flags: a four-character DeptCodeNo, non-empty class range,
		/// WebOrgId format for superusers, then a unique department name within the current orgId.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
                string sSql = string.Empty;
                DataSet Dset = new DataSet();

                // Only the length is tested, so "0012" passes while "12" or "12345" fails; the
                // content itself is not checked here.
                if (DeptCodeNoTextBox.Text.Length != 4)
                {
                    MessageBox.Show("Please Enter 4 Digit Dept CodeNo !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DeptCodeNoTextBox.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

               if (CommonObj.checknullstring(ClassFromTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Class From !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ClassFromTextBox.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

               if (CommonObj.checknullstring(ClassToTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Class To !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ClassToTextBox.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

               // Applies only to the superuser; the "0" placed by AddNew has length 1, so that
               // user must clear the box or enter four characters before saving.
               if (WebOrgIdTextBox.Text.Length != 4 && CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER" && WebOrgIdTextBox.Text.Length != 0)
               {
                   MessageBox.Show("Pleas Enter 4 Digit WebOrgId! Or Remove 0 From WebOrgId TextBox !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                   WebOrgIdTextBox.Focus();
                   clsEventManager.Cancel = true;
                   clsEventManager.Handled = true;
                   clsEventManager.Skip = true;
                   return;
               }

               if (WebOrgIdTextBox.Text == "")
               {
                   WebOrgIdTextBox.Text = "";
               }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // In add mode any existing row with the same deptName in this orgId blocks the
                    // save; apostrophes are doubled so names such as "Girl's" stay inside the
                    // literal.
                    sSql = "Select deptId From Department Where deptName ='" + NameTextBox.Text.Replace("'", "''") + "' and orgId =" + AppGlobel.Cache["OrgId"].ToString();
                    Dset = DbConnectObj.GetDataSet(sSql);
                    if (CommonObj.Checknullds(Dset))
                    {
                        MessageBox.Show("Department Name Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        NameTextBox.Focus();
                        return;
                    }
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // In edit mode the row being edited is excluded by deptId; Int64.Parse throws
                    // on an empty or non-numeric id, which sends control to the catch below.
                    sSql = "Select deptId From Department Where deptName ='" + NameTextBox.Text.Replace("'", "''") + "' and deptId <>" + Int64.Parse(IdTextBox.Text).ToString() + " and orgId =" + AppGlobel.Cache["OrgId"].ToString();
                    Dset = DbConnectObj.GetDataSet(sSql);
                    if (Dset !=null)
                    {
                        if (CommonObj.Checknullds(Dset))
                        {
                            MessageBox.Show("Department Name Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            NameTextBox.Focus();
                            return;
                        }
                    }
                }

			}
			catch (Exception Ex)
			{
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
				
				// An exception sets Cancel and Skip but leaves Handled untouched, unlike the
				// explicit refusals above.
				clsEventManager.Cancel = true;
				clsEventManager.Skip = true;
			}

		}
		
		/// <summary>
		/// After an add, copies the template ledger rows into Ledgers tagged with the new deptId,
		/// orgId and academic year. In quick entry mode it then drives the toolbar itself to start
		/// the next action.
		/// </summary>
		public void EventMng_AfterSave()
		{
            try
            {
                ToolStripButton BtnIndex;

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // LngId "1" selects P_Ledgers_Eng as the template; any other value selects
                    // P_Ledgers_Guj.
                    if (AppGlobel.Cache["LngId"].ToString() == "1")
                    {
                        SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,deptId,orgId,accyear ) Select L_No,Name,Gr_No,Type,DelType,Modify," + Int64.Parse(IdTextBox.Text).ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + ",'" + Convert.ToString(CommonObj.gVarAcademicYear).Replace("'", "''") + "' From P_Ledgers_Eng";
                    }
                    else
                    {
                        SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,deptId,orgId,accyear ) Select L_No,Name,Gr_No,Type,DelType,Modify," + Int64.Parse(IdTextBox.Text).ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + ",'" + Convert.ToString(CommonObj.gVarAcademicYear).Replace("'", "''") + "' From P_Ledgers_Guj";
                    }


                    // The INSERT is sent through GetDataSet and its return value is ignored.
                    DbConnectObj.GetDataSet(SSQL);

                }


                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {

                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            // The mode is reset to blank and the toolbar refreshed before the
                            // simulated click, so the "AddSave" button is handled from a blank
                            // form and starts another new record.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);

                            BtnIndex = new ToolStripButton();
                            BtnIndex.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(BtnIndex, null);
                            // Cancel is set after the simulated click, once the chained toolbar
                            // action has already run.
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);
                            BtnIndex = new ToolStripButton();
                            // After an edit, quick entry simulates the "Next" button so the
                            // following record opens.
                            BtnIndex.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(BtnIndex, null);
                            clsEventManager.Cancel = true;
                        }

                    }
                }
               
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
		}
		
		/// <summary>
		/// Only guards against editing while the year-change lock is on; with no lock, nothing is
		/// changed and edit mode proceeds.
		/// </summary>
		public void EventMng_Edit()
		{
            
            try
			{
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Database Locked 
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;

                }

			}
			catch (Exception Ex)
			{
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
			}

		}
		
		/// <summary>
		/// Deleting is never allowed from this screen: after the year-change check it always shows
		/// the message and sets the three static flags.
		/// </summary>
		public void EventMng_Delete()
		{
			try
			{
                 if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Database Locked 
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;

                }
                if (IdTextBox.Text.Length < 0)
                    return;

                MessageBox.Show("Can Not Delete here. " + Environment.NewLine + "Please Delete from Utility !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;

               
			}
			catch (Exception Ex)
			{
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
			}

		}

		/// <summary>
		/// Repeats the defaulting done in EventMng_AfterAddNew (ids, next DeptCodeNo, order index,
		/// WebOrgId "0", focus), so a change to one of the two usually belongs in both.
		/// </summary>
		public void EventMng_GetAllMaxValue()
		{
			try
			{
                IdTextBox.Text = DbConnectObj.GetMaxId("deptId", "Department", "").ToString();

                SSQL = "select max(DeptCodeNo) + 1 from Department";
                DataSet Dset1 = new DataSet();
                Dset1 = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(Dset1))
                {
                    DeptCodeNoTextBox.Text = Dset1.Tables[0].Rows[0][0].ToString();
                }
                OrederIndexTextBox.Text = DbConnectObj.GetMaxId("deptOrder", "Department", "orgId=" + AppGlobel.Cache["OrgId"]).ToString();
                IdTextBox.Enabled = false;
                WebOrgIdTextBox.Text = "0";

                DeptCodeTextBox.Focus();

			}
			catch (Exception Ex)
			{
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
			}

		}
	
		/// <summary>
		/// Empty because the interface requires it; no extra work is done at the save step itself.
		/// </summary>
		public void EventMng_Save()
		{
		}
				
		/// <summary>
		/// Exports whatever FindGridView currently holds, so it reflects the last find; the cast
		/// fails if the form is not hosted in an MDIMain parent, and that exception is logged.
		/// </summary>
		public void EventMng_PrintReport()
		{
			try
			{
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text);
			}
			catch (Exception Ex)
			{
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
			}

		}

        /// <summary>
        /// Closing the form is the whole exit action.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }
		 

		#endregion
		
		#region "Find Events"
		
		/// <summary>
		/// Loads every Department column for the current orgId, but with AutoGenerateColumns off
		/// only the four columns made in ArrangeFindGrid are shown, matched by DataPropertyName. It
		/// then switches to view/print mode and clears Handled and Cancel.
		/// </summary>
		public void EventMng_Find()
		{
			try
			{
                SSQL = "Select * from Department where orgId=" + AppGlobel.Cache["OrgId"].ToString();
                DataTable TRN1 = new DataTable();
                 TRN1= DbConnectObj.GetDataSet(SSQL).Tables[0];
                 FindGridView.DataSource = TRN1;

				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
				
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
			}
			catch { }
		}
		
		/// <summary>
		/// The handler name is spelled as wired in InitializeComponent; renaming it needs both
		/// places changed.
		/// </summary>
		private void CacenlSearchButton_Click(System.Object sender, System.EventArgs e)
		{
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
		}

		/// <summary>
		/// Reads the hidden deptId from column 0 of the row holding the first selected cell and
		/// passes it to EventMng as SearchRowIDValue before firing the View OK toolbar event, which
		/// relies on that value being set first.
		/// </summary>
		private void OkSearchButton_Click(System.Object sender, System.EventArgs e)
		{
            try
            {
                Int64 lngRowId = 0;

                if (!(FindGridView.Rows.Count > 0))
                    return;

                // SelectedCells[0] throws when rows exist but none is selected; the exception is
                // logged by the catch below.
                int nRowCount = FindGridView.SelectedCells[0].RowIndex;
                lngRowId = Int64.Parse(FindGridView.Rows[nRowCount].Cells[0].Value.ToString());

                // A deptId of 0 is treated as no selection and nothing is loaded.
                if (lngRowId == 0)
                    return;

                EventMng.DataControls.SearchRowIDValue = lngRowId.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
		}
		#endregion

		/// <summary>
		/// Double-clicking any cell, header included, runs the OK path on the current selection
		/// instead of the clicked row.
		/// </summary>
		private void FindGridView_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (FindGridView.Rows.Count > 0)
				OkSearchButton_Click(null, null);
		}
		
		/// <summary>
		/// Replaces all grid columns with four fixed ones bound to deptId, deptName, FromClass and
		/// ToClass; deptId is added first so OkSearchButton_Click can read it as column 0. Only the
		/// header texts depend on LngId.
		/// </summary>
		private void ArrangeFindGrid()
		{
            try
            {
                DataGridViewColumn colCheck = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    colCheck = new DataGridViewTextBoxColumn();
                    colCheck.Name = "deptId";
                    colCheck.DataPropertyName = colCheck.Name;
                    colCheck.HeaderText = "deptId";
                    FindGridView.Columns.Add(colCheck);
                    colCheck.Visible = false;

                    colCheck = new DataGridViewTextBoxColumn();
                    colCheck.Name = "deptName";
                    colCheck.DataPropertyName = colCheck.Name;
                    colCheck.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(colCheck);

                    colCheck = new DataGridViewTextBoxColumn();
                    colCheck.Name = "FromClass";
                    colCheck.DataPropertyName = colCheck.Name;
                    colCheck.HeaderText = "ËíÓÇ Éä";
                    FindGridView.Columns.Add(colCheck);

                    colCheck = new DataGridViewTextBoxColumn();
                    colCheck.Name = "ToClass";
                    colCheck.DataPropertyName = colCheck.Name;
                    colCheck.HeaderText = "ËíÓÇ ÖçËä";
                    FindGridView.Columns.Add(colCheck);

                }
                else
                {
                    colCheck = new DataGridViewTextBoxColumn();
                    colCheck.Name = "deptId";
                    colCheck.DataPropertyName = colCheck.Name;
                    colCheck.HeaderText = "deptId";
                    FindGridView.Columns.Add(colCheck);
                    colCheck.Visible = false;

                    colCheck = new DataGridViewTextBoxColumn();
                    colCheck.Name = "deptName";
                    colCheck.DataPropertyName = colCheck.Name;
                    colCheck.HeaderText = "Name";
                    FindGridView.Columns.Add(colCheck);

                    colCheck = new DataGridViewTextBoxColumn();
                    colCheck.Name = "FromClass";
                    colCheck.DataPropertyName = colCheck.Name;
                    colCheck.HeaderText = "From Class";
                    FindGridView.Columns.Add(colCheck);

                    colCheck = new DataGridViewTextBoxColumn();
                    colCheck.Name = "ToClass";
                    colCheck.DataPropertyName = colCheck.Name;
                    colCheck.HeaderText = "To Class";
                    FindGridView.Columns.Add(colCheck);

                }

                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }



                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                FindGridView.Columns["deptId"].Visible = false;
                FindGridView.Columns["deptName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                FindGridView.Columns["deptName"].Width = 250;

                // Widths are integer percentages of the grid width; for 462 pixels, deptName gets
                // 462*56/100 = 258 and each class column 101.
                FindGridView.Columns["deptName"].Width = (FindGridView.Width * 56) / 100;
                FindGridView.Columns["FromClass"].Width = (FindGridView.Width * 22) / 100;
                FindGridView.Columns["ToClass"].Width = (FindGridView.Width * 22) / 100;


            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Rejects any key that is neither a digit nor a control character such as Backspace; it is
        /// attached to ClassFromTextBox, ClassToTextBox and IdTextBox, and with MaxLength 2 the
        /// class boxes accept values up to 99.
        /// </summary>
        private void ClassFromTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            try
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }


        }

        /// <summary>
        /// Standard designer disposal: the component container is released only when disposing
        /// explicitly, then the base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Designer-built layout; besides positions it hides IdTextBox and the WebOrgId pair,
        /// limits both class boxes to two characters, and wires the Load, Activated, KeyPress,
        /// button Click and grid CellDoubleClick handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.WebOrgIdTextBox = new System.Windows.Forms.TextBox();
            this.WebOrgIdLabel = new System.Windows.Forms.Label();
            this.SatDayTimeToTextBox = new System.Windows.Forms.TextBox();
            this.SatDayTimeFromTextBox = new System.Windows.Forms.TextBox();
            this.SatTimeFromLabel = new System.Windows.Forms.Label();
            this.RegularTimeToTextBox = new System.Windows.Forms.TextBox();
            this.RegularTimeFromTextBox = new System.Windows.Forms.TextBox();
            this.RegularTimeFromLabel = new System.Windows.Forms.Label();
            this.ClassToTextBox = new System.Windows.Forms.TextBox();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.OrederIndexTextBox = new System.Windows.Forms.TextBox();
            this.StdMorederindexLabel = new System.Windows.Forms.Label();
            this.ClassFromLabel = new System.Windows.Forms.Label();
            this.ClassFromTextBox = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.EngNameLabel = new System.Windows.Forms.Label();
            this.EngNameTextBox = new System.Windows.Forms.TextBox();
            this.DeptCodeNoLabel = new System.Windows.Forms.Label();
            this.DeptCodeNoTextBox = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.DepartCodeLabel = new System.Windows.Forms.Label();
            this.DeptCodeTextBox = new System.Windows.Forms.TextBox();
            this.SatDayTimeToLabel = new System.Windows.Forms.Label();
            this.RegularTimeToLabel = new System.Windows.Forms.Label();
            this.ClassToLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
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
            this.MainPanel.Controls.Add(this.WebOrgIdTextBox);
            this.MainPanel.Controls.Add(this.WebOrgIdLabel);
            this.MainPanel.Controls.Add(this.SatDayTimeToTextBox);
            this.MainPanel.Controls.Add(this.SatDayTimeFromTextBox);
            this.MainPanel.Controls.Add(this.SatTimeFromLabel);
            this.MainPanel.Controls.Add(this.RegularTimeToTextBox);
            this.MainPanel.Controls.Add(this.RegularTimeFromTextBox);
            this.MainPanel.Controls.Add(this.RegularTimeFromLabel);
            this.MainPanel.Controls.Add(this.ClassToTextBox);
            this.MainPanel.Controls.Add(this.NameTextBox);
            this.MainPanel.Controls.Add(this.OrederIndexTextBox);
            this.MainPanel.Controls.Add(this.StdMorederindexLabel);
            this.MainPanel.Controls.Add(this.ClassFromLabel);
            this.MainPanel.Controls.Add(this.ClassFromTextBox);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Controls.Add(this.EngNameLabel);
            this.MainPanel.Controls.Add(this.EngNameTextBox);
            this.MainPanel.Controls.Add(this.DeptCodeNoLabel);
            this.MainPanel.Controls.Add(this.DeptCodeNoTextBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.DepartCodeLabel);
            this.MainPanel.Controls.Add(this.DeptCodeTextBox);
            this.MainPanel.Controls.Add(this.SatDayTimeToLabel);
            this.MainPanel.Controls.Add(this.RegularTimeToLabel);
            this.MainPanel.Controls.Add(this.ClassToLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 306);
            this.MainPanel.TabIndex = 0;
            // 
            // WebOrgIdTextBox
            // 
            this.WebOrgIdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WebOrgIdTextBox.Location = new System.Drawing.Point(157, 236);
            this.WebOrgIdTextBox.Name = "WebOrgIdTextBox";
            this.WebOrgIdTextBox.Size = new System.Drawing.Size(307, 20);
            this.WebOrgIdTextBox.TabIndex = 13;
            this.WebOrgIdTextBox.Tag = "3";
            this.WebOrgIdTextBox.Visible = false;
            // 
            // WebOrgIdLabel
            // 
            this.WebOrgIdLabel.Location = new System.Drawing.Point(6, 238);
            this.WebOrgIdLabel.Name = "WebOrgIdLabel";
            this.WebOrgIdLabel.Size = new System.Drawing.Size(145, 18);
            this.WebOrgIdLabel.TabIndex = 12;
            this.WebOrgIdLabel.Tag = "3";
            this.WebOrgIdLabel.Text = "Web OrgId :";
            this.WebOrgIdLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.WebOrgIdLabel.Visible = false;
            // 
            // SatDayTimeToTextBox
            // 
            this.SatDayTimeToTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SatDayTimeToTextBox.Location = new System.Drawing.Point(355, 184);
            this.SatDayTimeToTextBox.Name = "SatDayTimeToTextBox";
            this.SatDayTimeToTextBox.Size = new System.Drawing.Size(110, 20);
            this.SatDayTimeToTextBox.TabIndex = 11;
            // 
            // SatDayTimeFromTextBox
            // 
            this.SatDayTimeFromTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SatDayTimeFromTextBox.Location = new System.Drawing.Point(158, 184);
            this.SatDayTimeFromTextBox.Name = "SatDayTimeFromTextBox";
            this.SatDayTimeFromTextBox.Size = new System.Drawing.Size(110, 20);
            this.SatDayTimeFromTextBox.TabIndex = 10;
            // 
            // SatTimeFromLabel
            // 
            this.SatTimeFromLabel.Location = new System.Drawing.Point(6, 186);
            this.SatTimeFromLabel.Name = "SatTimeFromLabel";
            this.SatTimeFromLabel.Size = new System.Drawing.Size(145, 18);
            this.SatTimeFromLabel.TabIndex = 9;
            this.SatTimeFromLabel.Tag = "";
            this.SatTimeFromLabel.Text = "Sat Day Time From :";
            this.SatTimeFromLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RegularTimeToTextBox
            // 
            this.RegularTimeToTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RegularTimeToTextBox.Location = new System.Drawing.Point(355, 158);
            this.RegularTimeToTextBox.Name = "RegularTimeToTextBox";
            this.RegularTimeToTextBox.Size = new System.Drawing.Size(110, 20);
            this.RegularTimeToTextBox.TabIndex = 9;
            // 
            // RegularTimeFromTextBox
            // 
            this.RegularTimeFromTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RegularTimeFromTextBox.Location = new System.Drawing.Point(158, 158);
            this.RegularTimeFromTextBox.Name = "RegularTimeFromTextBox";
            this.RegularTimeFromTextBox.Size = new System.Drawing.Size(110, 20);
            this.RegularTimeFromTextBox.TabIndex = 8;
            // 
            // RegularTimeFromLabel
            // 
            this.RegularTimeFromLabel.Location = new System.Drawing.Point(6, 160);
            this.RegularTimeFromLabel.Name = "RegularTimeFromLabel";
            this.RegularTimeFromLabel.Size = new System.Drawing.Size(145, 18);
            this.RegularTimeFromLabel.TabIndex = 7;
            this.RegularTimeFromLabel.Tag = "";
            this.RegularTimeFromLabel.Text = "Regular Time From :";
            this.RegularTimeFromLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ClassToTextBox
            // 
            this.ClassToTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClassToTextBox.Location = new System.Drawing.Point(355, 132);
            this.ClassToTextBox.MaxLength = 2;
            this.ClassToTextBox.Name = "ClassToTextBox";
            this.ClassToTextBox.Size = new System.Drawing.Size(110, 20);
            this.ClassToTextBox.TabIndex = 7;
            this.ClassToTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ClassFromTextBox_KeyPress);
            // 
            // NameTextBox
            // 
            this.NameTextBox.BackColor = System.Drawing.Color.White;
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(158, 106);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(307, 20);
            this.NameTextBox.TabIndex = 5;
            this.NameTextBox.Tag = "";
            // 
            // OrederIndexTextBox
            // 
            this.OrederIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrederIndexTextBox.Location = new System.Drawing.Point(157, 210);
            this.OrederIndexTextBox.Name = "OrederIndexTextBox";
            this.OrederIndexTextBox.Size = new System.Drawing.Size(307, 20);
            this.OrederIndexTextBox.TabIndex = 12;
            // 
            // StdMorederindexLabel
            // 
            this.StdMorederindexLabel.Location = new System.Drawing.Point(6, 212);
            this.StdMorederindexLabel.Name = "StdMorederindexLabel";
            this.StdMorederindexLabel.Size = new System.Drawing.Size(145, 18);
            this.StdMorederindexLabel.TabIndex = 11;
            this.StdMorederindexLabel.Tag = "";
            this.StdMorederindexLabel.Text = "Order Index :";
            this.StdMorederindexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ClassFromLabel
            // 
            this.ClassFromLabel.Location = new System.Drawing.Point(6, 134);
            this.ClassFromLabel.Name = "ClassFromLabel";
            this.ClassFromLabel.Size = new System.Drawing.Size(145, 18);
            this.ClassFromLabel.TabIndex = 5;
            this.ClassFromLabel.Tag = "";
            this.ClassFromLabel.Text = "Class From :";
            this.ClassFromLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ClassFromTextBox
            // 
            this.ClassFromTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClassFromTextBox.Location = new System.Drawing.Point(158, 132);
            this.ClassFromTextBox.MaxLength = 2;
            this.ClassFromTextBox.Name = "ClassFromTextBox";
            this.ClassFromTextBox.Size = new System.Drawing.Size(110, 20);
            this.ClassFromTextBox.TabIndex = 6;
            this.ClassFromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ClassFromTextBox_KeyPress);
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(6, 108);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(145, 18);
            this.NameLabel.TabIndex = 4;
            this.NameLabel.Tag = "";
            this.NameLabel.Text = "Name :";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EngNameLabel
            // 
            this.EngNameLabel.Location = new System.Drawing.Point(6, 82);
            this.EngNameLabel.Name = "EngNameLabel";
            this.EngNameLabel.Size = new System.Drawing.Size(145, 18);
            this.EngNameLabel.TabIndex = 3;
            this.EngNameLabel.Tag = "";
            this.EngNameLabel.Text = "Eng Name :";
            this.EngNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EngNameTextBox
            // 
            this.EngNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EngNameTextBox.Location = new System.Drawing.Point(158, 80);
            this.EngNameTextBox.Name = "EngNameTextBox";
            this.EngNameTextBox.Size = new System.Drawing.Size(307, 20);
            this.EngNameTextBox.TabIndex = 4;
            this.EngNameTextBox.Tag = "3";
            // 
            // DeptCodeNoLabel
            // 
            this.DeptCodeNoLabel.Location = new System.Drawing.Point(6, 56);
            this.DeptCodeNoLabel.Name = "DeptCodeNoLabel";
            this.DeptCodeNoLabel.Size = new System.Drawing.Size(145, 18);
            this.DeptCodeNoLabel.TabIndex = 2;
            this.DeptCodeNoLabel.Tag = "";
            this.DeptCodeNoLabel.Text = "Dept Code No :";
            this.DeptCodeNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DeptCodeNoTextBox
            // 
            this.DeptCodeNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeptCodeNoTextBox.Location = new System.Drawing.Point(157, 54);
            this.DeptCodeNoTextBox.Name = "DeptCodeNoTextBox";
            this.DeptCodeNoTextBox.Size = new System.Drawing.Size(307, 20);
            this.DeptCodeNoTextBox.TabIndex = 3;
            this.DeptCodeNoTextBox.Tag = "3";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(158, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 1;
            this.IdTextBox.Visible = false;
            this.IdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ClassFromTextBox_KeyPress);
            // 
            // DepartCodeLabel
            // 
            this.DepartCodeLabel.Location = new System.Drawing.Point(6, 31);
            this.DepartCodeLabel.Name = "DepartCodeLabel";
            this.DepartCodeLabel.Size = new System.Drawing.Size(145, 18);
            this.DepartCodeLabel.TabIndex = 1;
            this.DepartCodeLabel.Tag = "";
            this.DepartCodeLabel.Text = "Dept Code :";
            this.DepartCodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DeptCodeTextBox
            // 
            this.DeptCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeptCodeTextBox.Location = new System.Drawing.Point(157, 29);
            this.DeptCodeTextBox.Name = "DeptCodeTextBox";
            this.DeptCodeTextBox.Size = new System.Drawing.Size(307, 20);
            this.DeptCodeTextBox.TabIndex = 2;
            this.DeptCodeTextBox.Tag = "3";
            // 
            // SatDayTimeToLabel
            // 
            this.SatDayTimeToLabel.Location = new System.Drawing.Point(226, 186);
            this.SatDayTimeToLabel.Name = "SatDayTimeToLabel";
            this.SatDayTimeToLabel.Size = new System.Drawing.Size(120, 18);
            this.SatDayTimeToLabel.TabIndex = 10;
            this.SatDayTimeToLabel.Tag = "";
            this.SatDayTimeToLabel.Text = "To :";
            this.SatDayTimeToLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RegularTimeToLabel
            // 
            this.RegularTimeToLabel.Location = new System.Drawing.Point(226, 160);
            this.RegularTimeToLabel.Name = "RegularTimeToLabel";
            this.RegularTimeToLabel.Size = new System.Drawing.Size(120, 18);
            this.RegularTimeToLabel.TabIndex = 8;
            this.RegularTimeToLabel.Tag = "";
            this.RegularTimeToLabel.Text = "To :";
            this.RegularTimeToLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ClassToLabel
            // 
            this.ClassToLabel.Location = new System.Drawing.Point(226, 134);
            this.ClassToLabel.Name = "ClassToLabel";
            this.ClassToLabel.Size = new System.Drawing.Size(120, 18);
            this.ClassToLabel.TabIndex = 6;
            this.ClassToLabel.Tag = "";
            this.ClassToLabel.Text = "Class To :";
            this.ClassToLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(541, 6);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 341);
            this.FindPanel.TabIndex = 3;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 299);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 299);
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
            this.SearchLabel.Location = new System.Drawing.Point(10, 6);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 4;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 31);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 248);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // DepartmentMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1106, 569);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "DepartmentMaster";
            this.Activated += new System.EventHandler(this.DepartmentMaster_Activated);
            this.Load += new System.EventHandler(this.DepartmentMaster_Load);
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
