/*
 * Edits trustee records and plugs them into a shared event manager, which calls back into the
 * EventMng_* methods around add, edit, validate, save, delete, find, print and exit. On load, each
 * input control is paired with a database column in a list of clsDataManager entries and handed to
 * MDIMain, so the framework can move values between the form and the TrusteeMaster table. A
 * callback vetoes the framework's next step by setting the static clsEventManager.Cancel, Handled
 * and Skip flags before it returns. The find panel runs its own query into a grid, and the chosen
 * row's id goes back through EventMng.DataControls.SearchRowIDValue. PageLoadEvent must run before
 * any callback, because it fills the combos and builds the control list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class TrusteeMaster : Form , EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit,
                                            EventMng_Validate, EventMng_AfterSave, EventMng_Save,
                                            EventMng_Edit, EventMng_GetAllMaxValue,
                                            EventMng_PrintReport, EventMng_ExitForm,
                                            EventMng_Find, EventMng_Delete
    {
        /// <summary>
        /// Set to "TrusteeMaster" in PageLoadEvent and passed to GetMaxId, so it stays empty until
        /// the form has loaded.
        /// </summary>
        public string mvarMainTable = String.Empty;

        /// <summary>
        /// Passed unchanged as the error-text arguments of every clsDataManager.Add call in
        /// PageLoadEvent; the shown code never assigns either of these two fields.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng during PageLoadEvent, so it reaches the event manager only if the
        /// caller sets it before the form loads.
        /// </summary>
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave takes its quick-entry path only while this is empty.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query buffer reused by fillcombo, EventMng_Delete and SearchButton_Click;
        /// EventMng_Validate declares its own local instead.
        /// </summary>
        string SSQL = string.Empty;

        /// <summary>
        /// One entry per bound control, in the order PageLoadEvent adds them; the whole list is
        /// passed to MDIMain.passList.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Used for the toolbar and form-event calls in EventMng_AfterSave and the search panel
        /// buttons; PageLoadEvent creates a separate local MDIMain for passList.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The single event manager for this form; it is stored in AppGlobel.Cache under "EventMng"
        /// on load and again on every activation, so the cache holds the manager of the form
        /// activated most recently.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();


        public TrusteeMaster()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Recomputes the find panel layout each time the form is activated, so it follows the
        /// current form size. Example: a form 800 wide gives a panel 400 wide with Left = 400 - 200
        /// = 200, and a height of the form height minus 50.
        /// </summary>
        private void TrusteeMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width * .50).ToString());
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                FindPanel.Height = this.Height - 50;
                // The panel starts hidden; PageLoadEvent gives EventMng its name as FindFrameName.
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this, null);

                // FindGridview

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Stretches the grid down to 10 pixels above the OK button, both measured inside
                // FindPanel.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Must come after the grid width is set, because ArrangeFindGrid sizes its columns
                // as percentages of FindGridView.Width.
                ArrangeFindGrid();

                // Re-registering on activation points the cached manager back at this form when
                // the user returns to it from another window.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Everything is set up in PageLoadEvent, which the Load event calls once.
        /// </summary>
        private void TrusteeMaster_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        public void PageLoadEvent()
        {
            try
            {
                clsDataManager AddDataManager = new clsDataManager();

                // The flag is static, so this turns printing off across all forms until something
                // sets it back.
                clsEventManager.IsPrintEnable = false;

                EventMng.mvarMenuName = mvarMenuName;
                // The form opens in blank mode; the callbacks below test mvarActiveFormMode to
                // tell add mode from edit mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;

                mvarMainTable = "TrusteeMaster";

                // Throws if the cache has no "LngId" entry; the catch below logs the exception and
                // the rest of the setup is skipped.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                
                // These strings must match the controls' Name properties, because the manager is
                // given names rather than references.
                EventMng.DataControls.LastControlName = "mobiletextbox";
                EventMng.DataControls.FirstControlName = "TrustNameComboBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // TrusteeId is the key column; EventMng_AfterAddNew and EventMng_GetAllMaxValue
                // fill it from GetMaxId.
                EventMng.DataControls.TableRowIDField = "TrusteeId";
                EventMng.DataControls.MainTable = mvarMainTable;

                AddDataManager.TableRowIDField = "TrusteeId";

                // A fresh manager is created for each control, so every list entry carries exactly
                // one control-to-column binding.
                AddDataManager = new clsDataManager();

                // The fourth argument is true for the id, trust, name, joining date and
                // designation entries and false for address, phone, mobile and active;
                // EventMng_Validate enforces the same four visible fields.
                AddDataManager.Add(IdTextBox, "TrusteeId", "", true, "", true, "", "");
                DCObj.Add(AddDataManager);

                AddDataManager = new clsDataManager();
                AddDataManager.Add(TrustNameComboBox, "TrustId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(AddDataManager);

                AddDataManager = new clsDataManager();
                AddDataManager.Add(NameTextBox, "Name", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(AddDataManager);

                AddDataManager = new clsDataManager();
                // The masked box uses the 00/00/0000 mask, and EventMng_Validate checks its text
                // with CheckRequiredDateFieldValidation before a save.
                AddDataManager.Add(JoinDateMaskedTextBox, "JoiningDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(AddDataManager);

                AddDataManager = new clsDataManager();
                // The combo's values come from mstDesignation.Id, which fillcombo loads as
                // strings.
                AddDataManager.Add(DesignationComboBox, "kDesignationId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(AddDataManager);

                AddDataManager = new clsDataManager();
                AddDataManager.Add(AddressTextBox1, "Address1", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(AddDataManager);

                AddDataManager = new clsDataManager();
                AddDataManager.Add(AddressTextBox2, "Address2", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(AddDataManager);

                AddDataManager = new clsDataManager();
                AddDataManager.Add(phonetextBox, "Phone", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(AddDataManager);

                AddDataManager = new clsDataManager();
                // The designer limits mobiletextbox to 10 characters, and its KeyPress handler
                // keeps out anything but digits and backspace.
                AddDataManager.Add(mobiletextbox, "mobileNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(AddDataManager);

                AddDataManager = new clsDataManager();
                AddDataManager.Add(ActiveCheckBox, "iActive", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(AddDataManager);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);

                // Must run before any callback sets SelectedIndex to 0, since that setter throws
                // on a combo with no items.
                fillcombo();

                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain MDIMainObj = new MDIMain();
                // Hands the finished binding list over only after every control has been added.
                MDIMainObj.passList(DCObj);

                // Runs last so that its captions replace the designer text for the chosen
                // language.
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The four red labels are the fields that EventMng_Validate refuses to leave empty. Only
        /// when LngId is "2" are the captions replaced with text in another language; otherwise the
        /// designer captions stay.
        /// </summary>
        private void SetLabelCaption()
        {
            TrustNameLabel.ForeColor = Color.Red;
            lblTrusteeName.ForeColor = Color.Red;
            JoiningDateLabel.ForeColor = Color.Red;
            DesignationLabel.ForeColor = Color.Red;

            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                TrustNameLabel.Text = "Ã÷sÃÌçï ÌâÑ";
                TrustLabel.Text = "ÃýsÃ";
                lblTrusteeName.Text = "ÖBÒÌçï ÌâÑ";
                JoiningDateLabel.Text = "ÁíÅâÒâ ÈâÓä¼";
                DesignationLabel.Text = "Úí§í";
                AddressLabel.Text = "ÖÓÌâÑçï";
                PhoneLabel.Text = "ÎíÌ";
                ActiveCheckBox.Text = "Ö»ýäÒ";
                DescriptionSearchLable.Text = "ÅíÌë×Ì";
                MobileLabel.Text = "ÑíÏâåÔ Ìï.";

                SearchLabel.Text = "×íË";
                SearchButton.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
            }
        }

        /// <summary>
        /// Only blocks a new record while ModMain.gvarChangeYear is set; otherwise it returns with
        /// the flags untouched and the framework goes on.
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_AfterAddNew()
        {
            try
            {
                // The next id is shown but disabled, so the user cannot edit the key that the
                // framework saves.
                IdTextBox.Text = DbConnectObj.GetMaxId("TrusteeId", mvarMainTable, "").ToString();
                IdTextBox.Enabled = false;

                TrustNameComboBox.Focus();
                // Index 0 is the first loaded item, which EventMng_Validate treats as no
                // selection; the search trust filter is reset along with the entry combos.
                TrustNameComboBox.SelectedIndex = 0;
                SearchTrustComboBox.SelectedIndex = 0;
                DesignationComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_AfterEdit()
        {
            try
            {
                // Focus goes to the name field; the trust combo keeps the value of the loaded
                // record.
                NameTextBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure: it shows a message, moves focus
        /// to the field and sets all three flags so the framework does not save.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string SSQL = String.Empty;
                DataSet RecordFoundDataSet = new DataSet();

                // SelectedIndex <= 0 covers both no selection (-1) and the first item, which
                // fillcombo and EventMng_AfterAddNew select by default.
                if (TrustNameComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Trust Name  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    TrustNameComboBox.Focus();
                    return;
                }
                if (CommonObj.checknullstring(NameTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Name  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    NameTextBox.Focus();
                    return;
                }
                if(CommonObj.CheckRequiredDateFieldValidation(JoinDateMaskedTextBox.Text)==false)
                {
                    MessageBox.Show("Please Enter the Valid Joining Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    JoinDateMaskedTextBox.Focus();
                    return;
                }
                if (DesignationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Designation  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    DesignationComboBox.Focus();
                    return;
                }
                // The duplicate-name check runs only in edit mode. Example: while record 7 is
                // being edited, any other row in the same language whose Name equals the new name
                // blocks the save. Doubling apostrophes keeps a name that contains one inside the
                // SQL string literal.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    SSQL = "Select * From TrusteeMaster Where Name = '" + NameTextBox.Text.Replace("'", "''") + "' and TrusteeId <> " + IdTextBox.Text + " and LngId =" + AppGlobel.Cache["LngId"];
                    RecordFoundDataSet = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(RecordFoundDataSet) == true)
                    {
                        MessageBox.Show("TrusteeName Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        TrustNameComboBox.Focus();
                        return;
                    }
                }
            }

            catch (Exception ex)
            {
                // An exception during validation also vetoes the save, unlike the other callbacks,
                // which only log the error.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Both trust combos load from the same query, so entry and search offer the same trusts;
        /// the ids are converted to nvarchar, so the values are strings.
        /// </summary>
        private void fillcombo()
        {
            SSQL = SSQL = "Select Convert(nvarchar(10),TrustId) as TrustId,TrustName From TrustMaster  Where LngId =" + AppGlobel.Cache["LngId"];
            DbConnectObj.LoadDropDownListValuesWithQuery(TrustNameComboBox, SSQL, "TrustId", "TrustName", "", 0, "", false);
            DbConnectObj.LoadDropDownListValuesWithQuery(SearchTrustComboBox, SSQL, "TrustId", "TrustName", "", 0, "", false);

            // Designations are ordered by Id, so their order in the list follows the table keys
            // rather than the descriptions.
            SSQL = "Select cDesc,Convert(nvarchar(10),Id) AS Id from mstDesignation where lngId = " + AppGlobel.Cache["LngId"].ToString() + " Order by Id";
            DbConnectObj.LoadDropDownListValuesWithQuery(DesignationComboBox, SSQL, "Id", "cDesc", "", 0, "", false);

            TrustNameComboBox.SelectedIndex = 0;
            SearchTrustComboBox.SelectedIndex = 0;
            DesignationComboBox.SelectedIndex = 0;
        }



        /// <summary>
        /// In quick-entry mode it chains straight into the next step: after an add it resets to
        /// blank mode and sends an "AddSave" toolbar click to start the next record; after an edit
        /// it sends a "Next" click. In both cases only the button's Name is set, the event args are
        /// null, and Cancel is set before returning.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                //ParentProgram
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            ToolStripButton AddSaveButton = new ToolStripButton();
                            AddSaveButton.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(AddSaveButton, null);

                            clsEventManager.Cancel = true;
                            return;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            ToolStripButton NextButton = new ToolStripButton();
                            NextButton.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(NextButton, null);

                            clsEventManager.Cancel = true;
                            return;
                        }
                    }
                }
                //End ParentProgram
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }

        /// <summary>
        /// Same year-change lock as EventMng_AddNew and EventMng_Delete.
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
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Switches to view/print mode and clears Handled and Cancel so that the framework goes on
        /// with its find step; the catch clears them as well, so an error here never blocks the
        /// find.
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
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
        }

        /// <summary>
        /// Refreshes the id box with the next id from GetMaxId on mvarMainTable.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = this.DbConnectObj.GetMaxId("TrusteeId", mvarMainTable, "").ToString();
        }

       
        /// <summary>
        /// A blank trust combo text is turned into "0" before the framework saves.
        /// </summary>
        public void EventMng_Save()
        {
            if (String.IsNullOrEmpty(TrustNameComboBox.Text))
                TrustNameComboBox.Text = "0";
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the current grid rows to Excel, titled with the parent's CurrentUILabel
                // text; the cast needs the form to be an MDI child, and an exception is logged
                // instead.
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Closing the form ends the instance; any framework cleanup happens through the normal
        /// form close.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Deletion is refused while the year-change lock is set, or while any TrusteeDonation row
        /// refers to this trustee. Otherwise the table name and id are written into DeleteRecord,
        /// and the flags stay clear so the framework goes on.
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

                DataSet Tds;
                SSQL = "Select 1 From TrusteeDonation Where TrusteeId=" + IdTextBox.Text;
                DataSet TransDataset = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(TransDataset) == true)
                {
                    MessageBox.Show("Can Not Delete !!! Record refer in Trustee Donation !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                }
                else
                {
                    Tds = DbConnectObj.GetDataSet("insert into DeleteRecord values ('TrusteeMaster'," + IdTextBox.Text + ")");
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The base query joins the trust and designation tables with inner joins, so a trustee
        /// whose TrustId or kDesignationId has no match is never listed. It also sums each
        /// trustee's donations in a subquery and keeps only the current language.
        /// </summary>
        private void SearchButton_Click(object sender , EventArgs e)
        {
            try
            {
                SSQL = "select trm.TrusteeId,trm.TrustId,trm.Name,MSD.CDESC AS Designation,(trm.JoiningDate) AS JoiningDate,trm.Address1 + ' ' + trm.Address2 AS address,trm.Phone,trm.mobileNo  ,(select sum(donationAmount) from trusteeDonation  where trusteeId = trm.TrusteeId) as TOTALDonation FROM TrusteeMaster as trm inner join TrustMaster as tm on trm.TrustId=tm.TrustId inner join mstDesignation as msd on trm.kDesignationId=msd.Id WHERE trm.LngId=" + AppGlobel.Cache["LngId"].ToString();
                // The trust filter is added only when something past the first item is selected.
                if (SearchTrustComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " And tm.TrustId=" + SearchTrustComboBox.SelectedValue;
                // Each bound is added only when its box is numeric, and both bounds are inclusive.
                // Example: 1000 and 5000 list trustees whose total is from 1000 to 5000. A trustee
                // with no donations has a NULL sum, so setting either bound leaves that trustee
                // out.
                if (VbFunction.IsNumeric(SearchDonation1TextBox.Text.ToString()))
                    SSQL = SSQL + " And (select sum(donationAmount) from trusteeDonation  where trusteeId = trm.TrusteeId) >=" + int.Parse(SearchDonation1TextBox.Text.ToString());
                if (VbFunction.IsNumeric(SearchDonation2TextBox.Text.ToString()))
                    SSQL = SSQL + " And (select sum(donationAmount) from trusteeDonation  where trusteeId = trm.TrusteeId) <=" + int.Parse(SearchDonation2TextBox.Text.ToString());
                DataTable Ds = new DataTable();
                Ds = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // AutoGenerateColumns is off, so only the columns built in ArrangeFindGrid show;
                // TrustId, address and Phone from the query are not displayed.
                FindGridView.DataSource = Ds;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Leaving the search is handed to MDIMain as a view-cancel toolbar event.
        /// </summary>
        private void CacenlSearchButton_Click(object sender , EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Reads the row of the first selected cell and takes column 0, which ArrangeFindGrid
        /// defines as the hidden TrusteeId. An id of 0 is ignored. Otherwise the id is stored in
        /// SearchRowIDValue before the view-ok event, so the framework loads that record. With no
        /// selected cell, the index access throws and the exception is logged.
        /// </summary>
        private void OkSearchButton_Click(object sender , EventArgs e)
        {
            try
            {
                Int64 Ival=0;
                int RowID = 0;

                    if (FindGridView.Rows.Count <= 0)
                        return;

                    RowID = FindGridView.SelectedCells[0].RowIndex;
                    Ival = long.Parse(FindGridView.Rows[RowID].Cells[0].Value.ToString());
                if (Ival == 0)
                    return;
                EventMng.DataControls.SearchRowIDValue = Ival.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }

        /// <summary>
        /// A double-click goes through the same path as the OK button, using the current selection.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender , DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null , null);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the six grid columns from scratch. Both language branches use the same column
        /// Names and DataPropertyNames, and only the headers differ, so the lookups by name below
        /// work in either language. JoiningDate and mobileNo are hidden as they are added, and
        /// TrusteeId is hidden afterwards.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();

                this.FindGridView.AutoGenerateColumns = false;
                this.FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "TrusteeId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "TrusteeId";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Name";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÃýsÃäÌçï ÌâÑ";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "JoiningDate";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÁíÅâÕâÌä ÈâÓä¼";
                    FindGridView.Columns.Add(col);
                    // The dd/MM/yyyy format is applied when the cell value is a DateTime, matching
                    // the date mask on the entry form.
                    col.DefaultCellStyle.Format = "dd/MM/yyyy";
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Designation";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Úí§í";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "TOTALDonation";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "»çÔ ÅíÌë×Ì";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "mobileNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÑíÏâæ Ô ÌïÏÓ";
                    FindGridView.Columns.Add(col);
                    col.Visible = false;
                }
                else
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "TrusteeId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "TrusteeId";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Name";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Name";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "JoiningDate";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "JoiningDate";
                    FindGridView.Columns.Add(col);
                    // Same date format as in the other language branch.
                    col.DefaultCellStyle.Format = "dd/MM/yyyy";
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Designation";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Designation";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "TOTALDonation";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "TOTALDonation";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "mobileNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "mobileNo";
                    FindGridView.Columns.Add(col);
                    col.Visible = false;
                }

                // Cells use the default font from ModMain, and headers use the optional font.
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

                // TrusteeId stays in the grid but hidden, because OkSearchButton_Click reads it
                // from column 0.
                FindGridView.Columns["TrusteeId"].Visible = false;
                // Integer percentages of the grid width. Example: a width of 350 gives Name 140
                // and 70 each for the other three, which is 350 in all.
                FindGridView.Columns["Name"].Width = (FindGridView.Width * 40) / 100;
                FindGridView.Columns["JoiningDate"].Width = (FindGridView.Width * 20) / 100;
                FindGridView.Columns["Designation"].Width = (FindGridView.Width * 20) / 100;
                FindGridView.Columns["TOTALDonation"].Width = (FindGridView.Width * 20) / 100;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Backspace (char 8) is always allowed; any other key that does not parse as an int, such
        /// as a letter, '+' or '-', is swallowed by setting Handled.
        /// </summary>
        private void mobiletextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                int checkval;
                if (!int.TryParse(e.KeyChar.ToString(), out checkval))
                {
                    e.Handled = true;
                }
            }
        }

        private void phonetextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void DesignationLabel_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
