/*
 * Runs an advertisement entry form for the AdEntry table through a shared clsEventManager.
 * PageLoadEvent sets the event manager's properties and builds a list of clsDataManager entries
 * that bind each input box to a column, then hands that list to an MDIMain instance and caches
 * EventMng under the key "EventMng". Toolbar actions reach the form through the EventMng_*
 * interface methods, which stop an action by setting the static clsEventManager flags Cancel,
 * Handled and Skip. The search panel builds a filtered query in EventMng_Find, shows the rows in
 * FindGridView, and passes the chosen AdId back through EventMng.DataControls.SearchRowIDValue.
 * Activated lays out both panels again and rebuilds the grid columns each time the form gains
 * focus.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using Brimeria.VidyalayaWinFramework;


namespace VidyalayaWin
{
    public partial class Emp_AdvertisementEntry : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit,EventMng_GetAllMaxValue,EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete
    {
        /// <summary>
        /// Table name read by EventMng_GetAllMaxValue when it computes the next id. Being public,
        /// it can be set from outside before that call.
        /// </summary>
        public string mvarMainTable = String.Empty;
        /// <summary>
        /// Message handed to each clsDataManager entry in PageLoadEvent. It is reassigned only
        /// before the entries that need a new message, so each later entry reuses whatever text it
        /// last held.
        /// </summary>
        string sErrorText = String.Empty;
        string sErrorTextGuj = String.Empty;
        public string mvarMenuName = String.Empty;
        string ExistingBusRoot = String.Empty;
        /// <summary>
        /// Only compared in EventMng_AfterSave, where an empty value is required before the
        /// quick-entry follow-up runs.
        /// </summary>
        string AccessFrom = String.Empty;
        
        /// <summary>
        /// One clsDataManager per bound control, in registration order. The whole list is passed to
        /// MDIMain.passList at the end of PageLoadEvent.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        /// <summary>
        /// Holds the SQL text built by EventMng_Find and EventMng_Delete. It is overwritten on each
        /// use.
        /// </summary>
        private String SSQL = String.Empty;

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Per-form event manager. It is published to AppGlobel.Cache under "EventMng" from both
        /// PageLoadEvent and the Activated handler, so the cache holds this instance whenever this
        /// form was the last one activated.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();



        public Emp_AdvertisementEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Activated event fires each time the form becomes active, so this layout work and the
        /// column rebuild in ArrangeFindGrid repeat on every activation.
        /// </summary>
        private void Emp_AdvertisementEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                //Set Find Panel
                FindPanel.Top = 25;
                // The find panel is half the form wide, centred, and 60 pixels shorter than the
                // form. For example, on an 800 by 600 form it is 400 wide, sits at left 200 - 200
                // = 200, top 25, and is 540 high.
                FindPanel.Width = this.Width / 2;
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 60;
                // The find panel starts hidden here. Only MainPanel is shown until a find action
                // makes it visible.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);

                //Arrange Grid Find
                FindGridView.Left = 25;
                // Leaves a 25-pixel margin on each side of the grid. On a 400-wide panel the grid
                // is 350 wide.
                FindGridView.Width = FindPanel.Width - 50;
                // Stretches the grid down to 10 pixels above the OK button. The button's Top
                // therefore has to be final before this runs.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Column widths in ArrangeFindGrid are percentages of FindGridView.Width, so this
                // call must come after the grid width is set above.
                this.ArrangeFindGrid();

                // Re-publishing on activation keeps the cached "EventMng" pointing at this form's
                // manager when several forms take turns being active.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The Load handler only delegates. PageLoadEvent is public so that the same setup can also
        /// be started from outside the form.
        /// </summary>
        private void Emp_AdvertisementEntry_Load(object sender, EventArgs e)
        {
            this.PageLoadEvent();
        }
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DCObject = new clsDataManager();
                
                //Set Event Manager
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = true;
                // The language id from the cache is stored on the manager. The same cache value
                // decides the caption set used in SetLabelCaption and ArrangeFindGrid.
                EventMng.DataControls.LngId = CommonObj.checknullShort( AppGlobel.Cache["LngId"].ToString());
                //Set for Control Array List
                EventMng.DataControls.LastControlName = ExperiencetextBox.Name;
                // First and last control names mark the two ends of the data-entry controls:
                // AdvertisementdateTextBox and ExperiencetextBox.
                EventMng.DataControls.FirstControlName = this.AdvertisementdateTextBox.Name;
                //Set Search Grid
                EventMng.DataControls.SearchGridName = this.FindGridView.Name;
                // The row id field and the main table name here must match the column and table
                // that EventMng_Find queries, AdId in adEntry, because the AdId picked in the grid
                // is handed back to the manager as SearchRowIDValue.
                EventMng.DataControls.TableRowIDField = "AdId";
                EventMng.DataControls.MainTable = "AdEntry";

                
                //Current Event Management AutoFind Properties

                DCObject.TableRowIDField = "AdId";

                //Set Data control Array List
                DCObject = new clsDataManager();
                // The hidden id box maps to the AdId column. It is the only entry added without an
                // error message or the trailing arguments.
                DCObject.Add(IdTextBox, "AdId", "", false, "", true);
                DCObj.Add(DCObject);

                sErrorText = "Please Enter the proper Advertisement Date !!!";
                DCObject = new clsDataManager();
                // The fourth argument is true only for adDate, adNewsPaper and InterviewDate.
                // These three entries also get their own error text, assigned just before each is
                // added.
                DCObject.Add(AdvertisementdateTextBox, "adDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                sErrorText = "Please Enter the Newspaper !!!";
                DCObject = new clsDataManager();
                DCObject.Add(NewsPaperTextBox, "adNewsPaper", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                // This entry and the ones after it up to InterviewDate reuse the newspaper
                // message, because sErrorText is not reassigned until the interview date entry.
                DCObject.Add(LastdateTextBox, "lastDate", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(PosttextBox, "postType", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(NoofvavancytextBox, "NoOfPost", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                sErrorText = "Please Enter the proper Interview Date !!!";
                DCObject = new clsDataManager();
                // This is the only entry whose third argument is "D" rather than an empty string.
                DCObject.Add(intdateTextBox, "InterviewDate", "D", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                // From here to the end of the list, every entry reuses the interview date message
                // still held in sErrorText.
                DCObject.Add(AddtextBox, "InterviewAddress1", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(Add2textBox, "interviewAddress2", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(sscwtextBoxs, "sscWeightage", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(HScWtextBox, "HSCWeightage", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(DegreewtextBox, "DegreeWeightage", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(PGwtextBox, "pgWeightage", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(BedwtextBox, "BEdWeightage", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(MEDWtextBox, "MEdWeightage", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(ExpwtextBox, "ExperienceWeightage", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(compwtextBox, "ComputerWeightage", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(skilwtextBox, "skillWeightage", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(NoofpresenttextBox, "PresentApplicant", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(TewwtextBox, "TETWeightage", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(QualificationtextBox, "reqQualification", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(ExperiencetextBox, "reqExperience", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(IntdaytextBox, "interviewDay", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                DCObject = new clsDataManager();
                DCObject.Add(TimetextBox, "interviewTime", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                // The manager receives the panel names as strings, so renaming MainPanel or
                // FindPanel in the designer would require changing these values too.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                // Called with false before any record is loaded, so the form starts in the state
                // that this flag selects.
                CommonObj.UpdateFormEditLock(this, false);
                
                // KeyPreview lets the form see key presses before the focused control does.
                KeyPreview = true;
                

                CommonObj.ApplyColorScheme(this);

                // Captions are set after ApplyColorScheme, so the red label colours chosen in
                // SetLabelCaption are applied last.
                SetLabelCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain passobj = new MDIMain();
                // The control list is handed to a new MDIMain instance, not to the form's
                // MdiParent.
                passobj.passList(DCObj);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Marks required fields in red and, when the cached LngId is "2", replaces every caption
        /// and button text with the stored alternate strings. For any other LngId the designer
        /// captions stay.
        /// </summary>
        private void SetLabelCaption()
        {
            // The four red labels are Advertisement Date, Newspaper, Post and Interview Date.
            // Three of these fields are checked in EventMng_Validate, and Newspaper is flagged
            // through its clsDataManager entry instead.
            lblAdverDate.ForeColor = Color.Red;
            lblNewsPaper.ForeColor = Color.Red;
            lblPost.ForeColor = Color.Red;
            lblInterviewDate.ForeColor = Color.Red;
            
            // Compared as a string, so a cached value must print exactly as "2" to switch
            // captions.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            { 
                lblAdverDate.Text = "ÁâÚëÓâÈÌä ÈâÓä¼";
                lblNewsPaper.Text = "nÒçÂ ÍëÍÓ";
                lblLastDate.Text = "ÀëlÔä ÈâÓä¼";
                lblPost.Text = "Úâë]âë";
                lblNoOfVacancy.Text = "¼âÔä ÁgÒâÌä ÖïKÒâ";
                lblInterviewDate.Text = "ånÃÓvÒç ÈâÓä¼";
                lblAddress.Text = "ÖÓÌâÑç";

                lblNoOfPresentApp.Text = "ÚâÁÓ éÑëÊÕâÓâëÌä ÖïKÒâ";
                lblHSCWeightage.Text = "áë¿.áëÖ.Öä. ÐâÓ";
                lblDegWeitage.Text = "Åä½ýä ÐâÓ";
                
                lblBedWeightage.Text = "Ïä.áëÅ. ÐâÓ";
                lblMedWeghtage.Text = "áëÑ.áëÅ. ÐâÓ";
                lblExperWeightage.Text = "áÌçÐÕ ÐâÓ";
                lblComputerWeightage.Text = "»âëmpÒçÃÓ ÐâÓ";
                formDate.Text = "ÁâÚëÓâÈÌä ÈâÓä¼";
                lblSSCWeightage.Text = "áëÖ.áëÖ.Öä ÐâÓ";
                lblPGWeightage.Text = "Íä.‘.ÐâÓ";
                lblSkillWeightage.Text = "»î×lÒ ÐâÓ";
                lblTeTWeightage.Text = "ÃëÃ ÐâÓ";
                lblRequiredQualification.Text = "ÁÓçÓä ÔâÒ»âÈ";
                lblRequiredExperiance.Text = "ÁÓçÓä áÌçÐÕ";
                this.SearchLabel.Text = "×íË";
                this.CancelSearchButton.Text = "»ënÖÔ";
                this.OkSearchButton.Text = "áí»ë";
                this.Searchbutton.Text = "×íË";
                lblInterviewDay.Text = "ænÃÓvÒç ãÊÕÖ";
                lblInterviewTime.Text = "ånÃÓvÒç ÖÑÒ";
                lblToDate.Text = "Éä";

            }
        }
        /// <summary>
        /// Blocks a new record while ModMain.gvarChangeYear is set. It warns the user and sets all
        /// three event flags so the add does not go ahead.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        /// <summary>
        /// Puts the value from GetMaxId for AdID in AdEntry into the hidden id box and disables the
        /// box. The id comes from the database, not from user input.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("AdID", "AdEntry", "").ToString();
                IdTextBox.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch
            {
            }
        }
        /// <summary>
        /// Checks the advertisement date, the interview date and the post, in that order. On the
        /// first failure it warns the user, sets Cancel, Handled and Skip, focuses the bad field
        /// and returns, so only one message is shown per save attempt.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                String HostelCode = String.Empty;
                DataSet DS = new DataSet();

                // CommonObj.CheckRequiredDateFieldValidation decides what counts as a valid date.
                // This method only reacts to a false result.
                if (CommonObj.CheckRequiredDateFieldValidation(this.AdvertisementdateTextBox.Text) == false)
                {
                    MessageBox.Show("Please Enter the proper Advertisement Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    this.AdvertisementdateTextBox.Focus();
                    return;
                }
                if (CommonObj.CheckRequiredDateFieldValidation(this.intdateTextBox.Text) == false)
                {
                    MessageBox.Show("Please Enter the proper Interview Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    this.intdateTextBox.Focus();
                    return;
                } 
                // CommonObj.checknullstring turns the post text into a comparable string. Only the
                // empty result "" is rejected.
                if (CommonObj.checknullstring(this.PosttextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter The Post !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    this.PosttextBox.Focus();
                    return;
                }
                
            }

            catch (Exception ex)
            {
                // Unlike the other handlers, this one passes true as the last ErrorLog argument.
                // It also sets Cancel, so an exception during validation stops the save.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                return;
            }
        }


        /// <summary>
        /// When quick entry mode is on and AccessFrom is empty, the form moves straight on after a
        /// save. It clears the form mode and simulates a toolbar click: "AddSave" after an add, or
        /// "Next" after an edit.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            // The toolbar is refreshed for the blank-form mode before the
                            // simulated click, so the click acts on the refreshed toolbar state.
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A temporary ToolStripButton carries only a Name.
                            // toolStrip1_ItemClicked receives it as if the user had clicked that
                            // button, with null event arguments.
                            ToolStripButton ToolStripButtonObj = new ToolStripButton();
                            ToolStripButtonObj.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(ToolStripButtonObj, null);
                            // Cancel is set after the simulated click.
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton ToolStripButtonObj = new ToolStripButton();
                            ToolStripButtonObj.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(ToolStripButtonObj, null);
                            clsEventManager.Cancel = true;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Applies the same year-change lock as EventMng_AddNew, so editing is blocked with the
        /// same message and flags.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_GetAllMaxValue()
        {
            // This computes the id the same way as EventMng_AfterAddNew, but the table name comes
            // from mvarMainTable instead of the literal "AdEntry", and no try/catch surrounds it.
            IdTextBox.Text = DbConnectObj.GetMaxId("AdID", mvarMainTable, "").ToString();
        }
        public void EventMng_Save()
        {

        }
        public void EventMng_PrintReport()
        {

            // The cast requires MdiParent to be an MDIMain. The export title is that parent's
            // CurrentUILabel text, and the rows are whatever FindGridView currently shows.
            ModMainObj.ExcelExport(this.FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Refuses to delete an advertisement that is still referenced. Each dependent table is
        /// queried by AdId in turn, and the first table that has a match stops the delete with a
        /// message and all three flags.
        /// </summary>
        public void EventMng_Delete()
        {

            try
            {
                long AdId = 0;
                // If the id box does not parse, TryParse leaves AdId at 0, and the reference
                // checks run against id 0.
                long.TryParse(IdTextBox.Text, out AdId);

                //Check In AdvertisementApplication                
                SSQL = "select adId from adapplication where adId = " + AdId;
                DataSet DS = new DataSet();
                DS = DbConnectObj.GetDataSet(SSQL);
                // A null DataSet skips the check for that table, and the method goes on to the
                // next one.
                if (DS != null)
                {
                    // CommonObj.Checknullds returning true is treated as a reference. For example,
                    // an application row with this adId stops the delete before adCommittee is
                    // queried.
                    if (CommonObj.Checknullds(DS) == true)
                    {
                        MessageBox.Show("Can Not Delete , Referred In Application. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;

                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                //Check In AdCommittee   
                SSQL = "select adId from adCommittee where adId = " + AdId;
                // A new DataSet is created and then immediately replaced by GetDataSet's result.
                // Only the returned value is tested.
                DS = new DataSet();
                DS = DbConnectObj.GetDataSet(SSQL);
                if (DS != null)
                {
                    if (CommonObj.Checknullds(DS) == true)
                    {
                        MessageBox.Show("Can Not Delete , Referred In Committee. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;

                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Fills the search grid with advertisements for the cached OrgId, DeptId and LngId,
        /// optionally bounded by the from and to dates, ordered by AdDate. It then clears Handled
        /// and Cancel.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                // The query aliases adDate and selects AdId, postType and NoOfPost. These names
                // are the DataPropertyName values that ArrangeFindGrid binds, because the grid
                // does not generate columns on its own.
                SSQL = "Select AdId,dbo.fGetDateFromNumber(adDate) AS adDate ,postType,NoOfPost From adEntry" +
                        " where   ORGID = " + AppGlobel.Cache["OrgId"] + " and deptId = " + AppGlobel.Cache["DeptId"] + " and lngId = " + AppGlobel.Cache["LngId"] + "";
 
                // A date bound is added only when the masked text is at least 10 characters, the
                // length of a fully typed 00/00/0000 mask. Shorter text leaves that side of the
                // range open.
                if (txtQFromDate.Text.Length > 9)
                {
                    // The date is converted with VbFunction.DateToNumber and compared as a quoted
                    // value against AdDate. Both bounds are inclusive.
                    SSQL = SSQL + " and AdDate >='" + VbFunction.DateToNumber(txtQFromDate.Text) + "'";
                }


                if (txtQToDate.Text.Length > 9)
                {
                    SSQL = SSQL + " and AdDate <= '" + VbFunction.DateToNumber(txtQToDate.Text) + "'";
                }

                SSQL += " ORDER BY AdDate";
                DataTable DT = new DataTable();
                // Only the first table of the result is bound. If GetDataSet returns null, the
                // exception goes to the catch and the grid keeps its old rows.
                DT = DbConnectObj.GetDataSet(SSQL).Tables[0];
                this.FindGridView.DataSource = DT;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        /// <summary>
        /// Hands cancel to the MDI toolbar logic as btnViewCancel, without changing anything on
        /// this form.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Takes the AdId from the first cell of the selected row's first column, and the hidden
        /// ADId column is added first in ArrangeFindGrid. A parsed value of 0 is ignored. Any other
        /// value is stored as SearchRowIDValue before btnViewOk is raised, so the manager can load
        /// that record.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long SelValue = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int i = FindGridView.SelectedCells[0].RowIndex;
                    // Int64.Parse throws on a null or non-numeric cell. The catch below logs the
                    // exception, and no record is opened.
                    SelValue = Int64.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());
                    if (SelValue == 0)
                    {
                        return;
                    }

                    EventMng.DataControls.SearchRowIDValue = SelValue.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Double-clicking any cell acts like pressing OK for the currently selected row.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }
        /// <summary>
        /// Rebuilds the search grid columns from scratch. There are four text columns, ADId
        /// (hidden), AdDate, postType and NoOfPost, with headers chosen by the cached LngId. Fonts
        /// come from the ModMain defaults, and widths are set as shares of the grid width.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn DGCol = new DataGridViewTextBoxColumn();
                // With AutoGenerateColumns off, only the columns added here appear. Any extra
                // column in the query result is not shown.
                FindGridView.AutoGenerateColumns = false;
                // Clearing first keeps repeated activations from piling up duplicate columns.
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "ADId";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "ADId";
                    FindGridView.Columns.Add(DGCol);
                    DGCol.Visible = false;

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "AdDate";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "ÁâÚëÓâÈÌä ÈâÓä¼";
                    FindGridView.Columns.Add(DGCol);
                    {
                        // The dd-MM-yyyy format affects a cell only when its value is formattable
                        // as a date. Text values are shown unchanged.
                        DGCol.DefaultCellStyle.Format = "dd-MM-yyyy";
                    };

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "postType";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "Úâë]âë";
                    FindGridView.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "NoOfPost";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "¼âÔä ÁgÒâ";
                    FindGridView.Columns.Add(DGCol);
                }
                else
                { 
                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "ADId";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "ADId";
                    FindGridView.Columns.Add(DGCol);
                    DGCol.Visible = false;

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "AdDate";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "AdDate";
                    FindGridView.Columns.Add(DGCol);
                    {
                        DGCol.DefaultCellStyle.Format = "dd-MM-yyyy";
                    };

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "postType";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "post Type";
                    FindGridView.Columns.Add(DGCol);

                    DGCol = new DataGridViewTextBoxColumn();
                    DGCol.Name = "NoOfPost";
                    DGCol.DataPropertyName = DGCol.Name;
                    DGCol.HeaderText = "No Of Post";
                    FindGridView.Columns.Add(DGCol);
                }


                // Each column's cells use the default font, and each header uses the optional
                // font, from ModMain. A new Font object is created for every column.
                for (int t = 0; t <= FindGridView.Columns.Count - 1; t++)
                {
                    {
                        FindGridView.Columns[t].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[t].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                    };
                }

                CommonObj.ArrangeDatagrid(FindGridView);


                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // Read-only with add and delete disabled, so the grid only serves to pick a row.
                FindGridView.ReadOnly = true;

                // The shares are 30, 45 and 25 percent, which add up to the full width. For
                // example, a 350-wide grid gives 105, 157 and 87, because integer division drops
                // the fractions. These names must match the Name values set above, or the indexer
                // fails.
                FindGridView.Columns["AdDate"].Width = (FindGridView.Width * 30) / 100;
                FindGridView.Columns["postType"].Width = (FindGridView.Width * 45) / 100;
                FindGridView.Columns["NoOfPost"].Width = (FindGridView.Width * 25) / 100;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Runs the same query as the toolbar find, using the current from and to date boxes.
        /// </summary>
        private void Searchbutton_Click(object sender, EventArgs e)
        {
            try
            {
               EventMng_Find();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Accepts only digits and control characters such as Backspace. For example, typing "a"
        /// sets Handled to true and the character is dropped, while "7" passes. The number boxes
        /// below use the same rule.
        /// </summary>
        private void NoofvavancytextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the SSC weightage box.
        /// </summary>
        private void sscwtextBoxs_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the HSC weightage box.
        /// </summary>
        private void HScWtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the degree weightage box.
        /// </summary>
        private void DegreewtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the PG weightage box.
        /// </summary>
        private void PGwtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the BEd weightage box.
        /// </summary>
        private void BedwtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the MEd weightage box.
        /// </summary>
        private void MEDWtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the experience weightage box.
        /// </summary>
        private void ExpwtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the computer weightage box.
        /// </summary>
        private void compwtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the skill weightage box.
        /// </summary>
        private void skilwtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the present applicants box.
        /// </summary>
        private void NoofpresenttextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same digit-only filter for the TET weightage box.
        /// </summary>
        private void TewwtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }


        
    }
}
