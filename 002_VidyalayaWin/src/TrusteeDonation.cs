/*
 * Binds a trustee donation entry form to the TrusteeDonation table and provides a search panel for
 * finding saved donations. On load, PageLoadEvent registers each input control with its column in
 * a list of clsDataManager entries, fills the trust lists and stores the event manager in
 * AppGlobel.Cache under "EventMng". The EventMng_ methods are hooks, exposed through the
 * interfaces the form implements, that cancel, validate, number, print and move on after saving.
 * Choosing a trust reloads the trustee list that depends on it. A search builds a filtered query
 * into the grid, and the chosen row's DonationId is handed back through SearchRowIDValue.
 */
#region NameSpaces

using System;
using System.Web;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Drawing;
using System.Reflection;
using System.Collections.Generic;

using Brimeria.VidyalayaWinFramework;

#endregion NameSpaces

namespace VidyalayaWin
{
    public partial class TrusteeDonation : Form , EventAddNew, EventMng_AfterAddNew , EventMng_AfterEdit , EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit , EventMng_GetAllMaxValue, EventMng_PrintReport , EventMng_ExitForm , EventMng_Find
    {

        #region Variables

        /// <summary>
        /// Set to "TrusteeDonation" in PageLoadEvent; every GetMaxId call and the event manager's
        /// MainTable read it, so they rely on PageLoadEvent having run first.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Holds the message for the next control registered; each clsDataManager.Add receives
        /// whatever text it holds at that moment.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
     

        /// <summary>
        /// Shared query buffer reused by several handlers; each one rebuilds it completely before
        /// running it.
        /// </summary>
        private string SSQL = string.Empty;

        /// <summary>
        /// One clsDataManager per bound control, added in PageLoadEvent in this order: id, number,
        /// trust, date, trustee, amount, remark.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Per-form event manager; it is configured in PageLoadEvent and published through
        /// AppGlobel.Cache.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion Variables
        
        #region Constructors

        /// <summary>
        /// Only builds the designer controls; column bindings, combo data and captions are set up
        /// later, in the Load handler.
        /// </summary>
        public TrusteeDonation()
        {
            InitializeComponent();
        }

        #endregion Constructors
        #region Events

        /// <summary>
        /// Runs on every activation, so the layout and the grid columns are rebuilt each time and
        /// must not depend on earlier passes.
        /// </summary>
        private void TrusteeDonation_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                // The search panel gets half the form width and is centred horizontally, e.g.
                // Width 625 gives a panel width of 312 and Left = 312 - 156 = 156; its height is
                // the form height less 50.
                FindPanel.Top = 25;
                FindPanel.Width = (int)(this.Width * 0.50);
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                // The search panel starts hidden each time the form is activated; only the main
                // panel is centred for entry.
                FindPanel.Visible = false;

           

                CommonObj.CenterMainFrame(MainPanel, this, null);


                // The grid is inset 25 pixels on each side of the panel and ends 10 pixels above
                // the Ok button, so the panel must already be sized when these lines run.
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // ArrangeFindGrid clears the grid's columns before adding them, so calling it on
                // each activation does not duplicate them.
                ArrangeFindGrid();

                // Inserted again on each activation so that the "EventMng" entry holds this form's
                // manager while the form is active.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // Only in add mode with a trust chosen (index 0 is treated as no selection) is the
                // trustee list refreshed on reactivation.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode && TrustComboBox.SelectedIndex > 0)
                {
                    // The current trustee is saved before the list is reloaded and is selected
                    // again afterwards, so reactivating the form keeps the user's choice when that
                    // trustee is still in the list.
                    object TrusteeValue = TrusteeNameComboBox.SelectedValue;
                    // Unlike the load in TrustComboBox_SelectedIndexChanged, this query also
                    // filters on the cached LngId and lists the newest TrusteeId first.
                    SSQL = " select Name,TrusteeId from TrusteeMaster where LNGID=" + AppGlobel.Cache["LngId"].ToString() + " and TrustId=" + TrustComboBox.SelectedValue + " order by TrusteeId DESC";
                       DbConnectObj.LoadDropDownListValuesWithQuery(TrusteeNameComboBox, SSQL, "TrusteeId", "Name", "", 0, "", true);
                       if (TrusteeValue != null) TrusteeNameComboBox.SelectedValue = TrusteeValue;
                       if (TrustComboBox.SelectedIndex > 0)
                    {
                        if (TrustComboBox.SelectedIndex == 1)
                        {
                          

                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failure here leaves the form open with
                // whatever layout was reached.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Load performs the one-time setup; Activated handles the layout that is repeated.
        /// </summary>
        private void TrusteeDonation_Load(object sender, EventArgs e)
        {
            PageLoadEvent();

        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Configures the event manager, registers the control-to-column bindings and fills the
        /// combos; a failure in any step is logged and the remaining steps are skipped.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager objDataMgr = new clsDataManager();
                // Printing starts switched off and the form starts as a blank form, with nothing
                // dirty.
                clsEventManager.IsPrintEnable = false;

                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = false;
                
                mvarMainTable = "TrusteeDonation";

                // Throws if the cached LngId is missing or not a short, and the catch below then
                // aborts the rest of the setup.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                // First and last control names mark the ends of the entry sequence, from the trust
                // combo through to the remarks box.
                EventMng.DataControls.LastControlName = "RemarkTextBox";
                EventMng.DataControls.FirstControlName = "TrustComboBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "donationId";
                EventMng.DataControls.MainTable = this.mvarMainTable;

                objDataMgr.TableRowIDField = "donationId";

                objDataMgr = new clsDataManager();
                // The id column is registered with the required flag false; its value comes from
                // GetMaxId rather than from the user.
                objDataMgr.Add(IdTextBox, "donationId", "N", false, "", true, "", "");
                DCObj.Add(objDataMgr);

                sErrorText = "Please Enter the No. !!!";
                objDataMgr = new clsDataManager();
                // Controls registered with the required flag true here (number, trust, date,
                // trustee and amount) are the ones whose labels SetLabelCaption colours red.
                objDataMgr.Add(NoTextBox, "donationNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataMgr);
    
                sErrorText = "Select the Trust Name !!!";
                objDataMgr = new clsDataManager();
                objDataMgr.Add(TrustComboBox, "trustId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataMgr);

                objDataMgr = new clsDataManager();
                objDataMgr.Add(DonationDateMaskedTextBox, "donationDate", "D", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataMgr);

                sErrorText = "Select the Trustee Name !!!";
                objDataMgr = new clsDataManager();
                objDataMgr.Add(TrusteeNameComboBox, "trusteeId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataMgr);

                sErrorText = "Please Enter the Donation Amount !!!";
                objDataMgr = new clsDataManager();
                objDataMgr.Add(DonationAmountTextBox, "donationAmount", "T", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataMgr);

                objDataMgr = new clsDataManager();
                // Remarks are the one user-entered field registered as optional.
                objDataMgr.Add(RemarkTextBox, "Remark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataMgr);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                
                // The form starts with editing locked; KeyPreview lets the form see key presses
                // before the focused control does.
                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                
                // The combos are filled after all bindings are registered, and selecting index 0
                // in fillcombo may fire the trust change handlers.
                fillcombo();

                AppGlobel.Cache.Insert("EventMng", EventMng);

                // A fresh local MDIMain instance, separate from the field of the same name,
                // receives the binding list.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Marks required fields with red captions and, when the cached LngId is "2", replaces the
        /// captions and button texts with the alternate strings below.
        /// </summary>
        private void SetLabelCaption()
        {
            TrustLabel.ForeColor = Color.Red;
            Nolabel.ForeColor = Color.Red;
            JoiningDateLabel.ForeColor = Color.Red;
            TrusteeNamelabel.ForeColor = Color.Red;
            webaddresslabel.ForeColor = Color.Red;
         
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                this.TrustLabel.Text = "ÃýsÃ";
                this.JoiningDateLabel.Text = "ÅíÌë×Ì ÈâÓä¼";
                this.Nolabel.Text = "ÅíÌë×Ì ÌïÏÓ";
                this.webaddresslabel.Text = "ÅíÌë×ÌÌä Ó»Ñ";
                this.TrusteeNamelabel.Text = "ÃýsÃä";
                this.lblRemark.Text = "ÌíïË";
                this.SearchLabel.Text = "×íË";
                this.CancelSearchButton.Text = "»ënÖÔ";
                this.OkSearchButton.Text = "áí»ë";
                this.SearchButton.Text = "×íË";
                //    Search
                this.SearchTrustLabel.Text = "ÃýsÃ";
                this.SearchTrusteeNameLabel.Text = "ÃýsÃä";
                this.DateFromLabel.Text = "ÈâÓä¼";
                this.SearchAmountLabel.Text = "Ó»Ñ";
            }

        }

        /// <summary>
        /// Blocks adding while ModMain.gvarChangeYear is set by raising Cancel, Handled and Skip
        /// together before returning.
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

        /// <summary>
        /// Prepares a new record: the id comes from GetMaxId on donationId and is locked from
        /// editing.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("donationId", mvarMainTable, "").ToString();
                IdTextBox.Enabled = false;
                TrustComboBox.Focus();
                // Resetting both trust combos to index 0 sends their change handlers down the
                // branch that clears the dependent trustee lists, provided the index actually
                // changes.
                TrustComboBox.SelectedIndex = 0;
                this.SearchTrustComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Puts the cursor on the first entry control when editing begins.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                TrustComboBox.Focus();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Only the donation date gets custom validation here; on a bad date the three flags are
        /// raised and focus returns to the date box.
        /// </summary>
        public void EventMng_Validate()
        {
            
             try
            {
                 string sValidateChkMsg = string.Empty;
                 DataSet DS = new DataSet();
              

                if (CommonObj.CheckRequiredDateFieldValidation(DonationDateMaskedTextBox.Text) == false)
                {
                    MessageBox.Show("Please Enter the Proper Donation Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    DonationDateMaskedTextBox.Focus();
                    return;
                }

              
            }
            catch (Exception ex)
            {
                // An exception during validation also cancels, so a failure never lets the save go
                // ahead.
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Loads the same trust list into both the entry and the search combo; TrustId is converted
        /// to nvarchar(10) in the query.
        /// </summary>
        void fillcombo()
        {
            this.SSQL = "Select" +
                                " Convert(nvarchar(10),TrustId) as TrustId," +
                                "TrustName" +
                                " From TrustMaster " +
                                " Where LngId =" + AppGlobel.Cache["LngId"] + "";

            DbConnectObj.LoadDropDownListValuesWithQuery(this.TrustComboBox, this.SSQL, "TrustId", "TrustName", "", 0, "", true);
            DbConnectObj.LoadDropDownListValuesWithQuery(this.SearchTrustComboBox, this.SSQL, "TrustId", "TrustName", "", 0, "", true);

            // Index 0 is left selected, which the change handlers treat as no trust chosen.
            this.TrustComboBox.SelectedIndex = 0;
            this.SearchTrustComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Offers to print the receipt, then, in quick entry mode, moves the toolbar on by
        /// simulating a button click.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                DialogResult result = MessageBox.Show("Print The Receipt ?? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                     EventMng_PrintReport();
                }

                // Quick entry handling applies only while AccessFrom is empty.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        // ....................................... For Quick Entry ........................

                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            // A ToolStripButton is built only to carry the Name that
                            // toolStrip1_ItemClicked receives.
                            ToolStripButton objTool = new ToolStripButton();

                            objTool.Name = "AddSave";

                            this.MDIMainObj.toolStrip1_ItemClicked(objTool, null);

                            clsEventManager.Cancel = true;

                        }

                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            ToolStripButton objTool = new ToolStripButton();

                            objTool.Name = "Next";

                            this.MDIMainObj.toolStrip1_ItemClicked(objTool, null);

                            clsEventManager.Cancel = true;
                        }

                    }
                }

                // Both trust selections are cleared after every save, whether or not quick entry
                // applied.
                this.TrustComboBox.SelectedIndex = 0;
                this.SearchTrustComboBox.SelectedIndex = 0;
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Blocks editing while the year change lock is set, in the same way as EventMng_AddNew.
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
        /// Switches to view and print mode and clears Handled and Cancel before the find step
        /// continues.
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
        /// Refreshes the displayed id with the current value from GetMaxId.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("donationId", mvarMainTable, "").ToString();
        }



        public void EventMng_Save()
        {
        }

        /// <summary>
        /// In view mode the search grid is exported to Excel, titled with the parent window's
        /// current label; otherwise the receipt for the current id is produced.
        /// </summary>
        public void EventMng_PrintReport()
        {

            try
            {
                if (ModMain.ViewMode)
                {
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
                }
                else
                {

                    // Throws on an empty or non-numeric id and the catch logs it; an id of zero or
                    // less prints nothing.
                    if (int.Parse(this.IdTextBox.Text) > 0)
                    {
                        string ReportPath = "";
                        Boolean blnPdf = false;

                        // e.g. with Lng "en" the path ends in reportUser\EN\Trustee_Receipt.rpt
                        // under ModMain.gStrReportPath.
                        ReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Trustee_Receipt.rpt";
                        CrystalReportForm CRObj = new CrystalReportForm();

                        // A ModMain.gVarShowReceiptPreview of 1 gives an on-screen preview; any
                        // other value sets the PDF flag and the report window is not shown.
                        if (ModMain.gVarShowReceiptPreview == 1)
                        {
                            blnPdf = false;
                        }
                        else
                        {
                            blnPdf = true;
                        }


                        // The selection formula limits the report to one donation, e.g. id 42
                        // gives " 1 = 1  AND {TrusteeDonation.DonationId} = 42".
                        CRObj.GenerateRep(ReportPath, " 1 = 1 " +
                                                            " AND {TrusteeDonation.DonationId} = " + this.IdTextBox.Text + "", null, 0, null, null, null, blnPdf, false, "");

                        if (blnPdf == false)
                        {
                            CRObj.Show();
                        }

                    }
                }


            }



            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {

            Close();

        }

        /// <summary>
        /// Builds the search query from whichever filters are filled in and binds the result to the
        /// grid; empty filters add no condition.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {

                FindGridView.DataSource = null;
                // Dates are stored as numbers: fGetDateFromNumber converts them for display, and
                // the date filters below compare against DateToNumber values. The aliases must
                // match the grid's DataPropertyName values, and DonationId must stay in the query
                // because OkSearchButton_Click reads it.
                SSQL = "select TrusteeDonation.donationId as DonationId,TrusteeMaster.Name as Name,TrusteeDonation.donationNo as DonationNo, dbo.fGetDateFromNumber(TrusteeDonation.donationDate) as DonationDate,TrusteeDonation.donationAmount as DonationAmount from TrusteeDonation  " +
                    "inner join TrusteeMaster on TrusteeMaster.TrusteeId=TrusteeDonation.trusteeId and TrusteeMaster.LNGID=" + AppGlobel.Cache["LngId"].ToString() + "";

                // Index 0 in either search combo means no filter.
                if (SearchTrustComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " And TrusteeDonation.trustId=" + SearchTrustComboBox.SelectedValue + "";

                if (SearchTrusteeNameComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " And TrusteeDonation.trusteeId=" + SearchTrusteeNameComboBox.SelectedValue + "";

                // Each date bound is applied only when VbFunction.IsDate accepts its text, so
                // either end of the range may be left open.
                if (VbFunction.IsDate(SearchDateFromMaskedTextBox.Text))
                SSQL = SSQL + " And DonationDate >=" + VbFunction.DateToNumber(SearchDateFromMaskedTextBox.Text.ToString());
                if (VbFunction.IsDate(SearchDateToMaskedTextBox.Text))
                SSQL = SSQL + " And DonationDate <=" + VbFunction.DateToNumber(SearchDateToMaskedTextBox.Text.ToString());

                decimal AmountFrom;
                decimal AmountTo;
                // The amounts are parsed with the current culture but written with the invariant
                // culture, e.g. 1500.5 gives " And DonationAmount >=1500.5"; text that does not
                // parse adds no filter.
                if (string.IsNullOrEmpty(SearchAmountFromTextBox.Text) == false && decimal.TryParse(SearchAmountFromTextBox.Text, out AmountFrom)) SSQL = SSQL + " And DonationAmount >=" + AmountFrom.ToString(CultureInfo.InvariantCulture);
                if (string.IsNullOrEmpty(SearchAmountToTextBox.Text) == false && decimal.TryParse(SearchAmountToTextBox.Text, out AmountTo)) SSQL = SSQL + " And DonationAmount <=" + AmountTo.ToString(CultureInfo.InvariantCulture);
                
                SSQL = SSQL + " order by DonationNo";

                DataTable DtTemp = new DataTable();
                // Only the first table of the returned data set is shown.
                DtTemp = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = DtTemp;



            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Asks MDIMain to handle a view cancel; the search grid is not touched here.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {


            this.MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);


        }

        /// <summary>
        /// Passes the DonationId of the selected grid row back to the event manager, then raises a
        /// view Ok through MDIMain.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {


                long swRow = 0;
                if (this.FindGridView.Rows.Count > 0)
                {
                    // Uses the row of the first selected cell, not the clicked row; with rows
                    // present but nothing selected the indexer throws and the catch logs it.
                    int I = FindGridView.SelectedCells[0].RowIndex;
                    swRow = long.Parse(((DataRowView)FindGridView.Rows[I].DataBoundItem)["DonationId"].ToString());
                }
                else
                {
                    swRow = 0;
                }
                // An id of 0 returns without raising the Ok event, so nothing is loaded.
                if (swRow == 0)
                {
                    return;
                }
                else
                {
                    EventMng.DataControls.SearchRowIDValue = swRow.ToString();
                }

                this.MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Double-clicking any cell, header included, acts like pressing Ok as long as the grid has
        /// rows.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.FindGridView.Rows.Count > 0) this.OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Defines the same four bound columns in both language branches; only the header texts
        /// differ.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn MyColumn = new DataGridViewTextBoxColumn();

                // With automatic column generation off, only these columns appear, so DonationId
                // stays out of view but is still available on the bound row.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    MyColumn = new DataGridViewTextBoxColumn();
                    MyColumn.Name = "donationNo";
                    MyColumn.DataPropertyName = MyColumn.Name;
                    MyColumn.HeaderText = "ÅíÌë×Ì Ìï.";
                    FindGridView.Columns.Add(MyColumn);

                    MyColumn = new DataGridViewTextBoxColumn();
                    MyColumn.Name = "donationDate";
                    MyColumn.DataPropertyName = MyColumn.Name;
                    MyColumn.HeaderText = "ÈâÓä¼";
                    FindGridView.Columns.Add(MyColumn);

                    MyColumn = new DataGridViewTextBoxColumn();
                    MyColumn.Name = "Name";
                    MyColumn.DataPropertyName = MyColumn.Name;
                    MyColumn.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(MyColumn);

                    MyColumn = new DataGridViewTextBoxColumn();
                    MyColumn.Name = "DonationAmount";
                    MyColumn.DataPropertyName = MyColumn.Name;
                    MyColumn.HeaderText = "Ó»Ñ";
                    FindGridView.Columns.Add(MyColumn);
                }
                else
                {
                    MyColumn = new DataGridViewTextBoxColumn();
                    MyColumn.Name = "donationNo";
                    MyColumn.DataPropertyName = MyColumn.Name;
                    MyColumn.HeaderText = "DonationNo";
                    FindGridView.Columns.Add(MyColumn);

                    MyColumn = new DataGridViewTextBoxColumn();
                    MyColumn.Name = "donationDate";
                    MyColumn.DataPropertyName = MyColumn.Name;
                    MyColumn.HeaderText = "DonationDate";
                    FindGridView.Columns.Add(MyColumn);

                    MyColumn = new DataGridViewTextBoxColumn();
                    MyColumn.Name = "Name";
                    MyColumn.DataPropertyName = MyColumn.Name;
                    MyColumn.HeaderText = "Name";
                    FindGridView.Columns.Add(MyColumn);

                    MyColumn = new DataGridViewTextBoxColumn();
                    MyColumn.Name = "DonationAmount";
                    MyColumn.DataPropertyName = MyColumn.Name;
                    MyColumn.HeaderText = "DonationAmount";
                    FindGridView.Columns.Add(MyColumn);
           
                }
                // Cell and header fonts come from ModMain's default and optional font settings.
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


                // Widths are set last so they are the ones in place after ArrangeDatagrid runs;
                // integer division truncates, e.g. a 262 pixel grid gives 52, 52, 104 and 52,
                // which is 260 in total.
                FindGridView.Columns["donationNo"].Width = (FindGridView.Width * 20 / 100);
                FindGridView.Columns["donationDate"].Width = (FindGridView.Width * 20 / 100);
                FindGridView.Columns["Name"].Width = (FindGridView.Width * 40 / 100);
                FindGridView.Columns["DonationAmount"].Width = (FindGridView.Width * 20 / 100);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion Methods

        /// <summary>
        /// Reloads the trustee list for the chosen trust and, in add mode, proposes the next
        /// donation number.
        /// </summary>
        private void TrustComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (TrustComboBox.SelectedIndex > 0)
                {
                    SSQL = "select trusteeId,name from trusteeMaster where trustId =" + this.TrustComboBox.SelectedValue;

                    this.DbConnectObj.LoadDropDownListValuesWithQuery(this.TrusteeNameComboBox, this.SSQL, "trusteeId", "name", "", 0, "", true);

                    // Selecting index 0 leaves the trustee combo on its first item, which the code
                    // treats as no choice.
                    if (TrusteeNameComboBox.Items.Count > 0)
                        TrusteeNameComboBox.SelectedIndex = 0;

                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        // GetMaxId receives a TRUSTID condition, so the proposed number is taken
                        // only from the chosen trust's rows.
                        this.NoTextBox.Text = this.DbConnectObj.GetMaxId("DONATIONNO", this.mvarMainTable, " TRUSTID = " + this.TrustComboBox.SelectedValue).ToString();

                    }
                }
                else {

                    // With no trust chosen, the trustee list is unbound so it holds nothing from
                    // an earlier trust.
                    TrusteeNameComboBox.DataSource = null;


                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same dependent reload as the entry trust combo, but for the search filter and without
        /// numbering.
        /// </summary>
        private void SearchTrustComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (SearchTrustComboBox.SelectedIndex > 0)
                {
                    SSQL = "select trusteeId,name from trusteeMaster where trustId =" + this.SearchTrustComboBox.SelectedValue;

                    this.DbConnectObj.LoadDropDownListValuesWithQuery(this.SearchTrusteeNameComboBox, this.SSQL, "trusteeId", "name", "", 0, "", true);

                    if (SearchTrusteeNameComboBox.Items.Count > 0)
                        SearchTrusteeNameComboBox.SelectedIndex = 0;


                }
                else
                {

                    // Clearing the search trustee list also removes its value from the filters,
                    // because SearchButton_Click adds a trustee condition only when index 0 is
                    // exceeded.
                    SearchTrusteeNameComboBox.DataSource = null;

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
