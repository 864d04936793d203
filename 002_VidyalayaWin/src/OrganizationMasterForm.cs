/*
 * Edits rows of the Organization table through a tabbed Windows Forms screen that has a hidden
 * search panel for picking an existing row. Load pairs each input control with an Organization
 * column in clsDataManager rows and publishes the shared clsEventManager in AppGlobel.Cache. The
 * EventMng_* hooks refuse an action by raising clsEventManager's Cancel, Handled and Skip flags.
 * Find fills the search grid, and OkSearchButton_Click sends the picked OrgId on through a ViewOk
 * toolbar event, after which AfterViewOk loads the stored logo. After a save, the logo is written
 * and, for a new row, a department and ledger rows are created.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Reflection;
using System.IO;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using SulekhGujDll;

namespace VidyalayaWin
{
    /// <summary>
    /// Each implemented hook interface supplies the method of the same name below. Layout, captions
    /// and item lists expect AppGlobel.Cache to hold an "LngId" entry, whose text is compared with
    /// "2" in several places to choose between two sets of strings.
    /// </summary>
    public class OrganizationMasterForm : Form, EventMng_ExitForm, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit,
         EventMng_Edit, EventMng_AfterSave, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_AfterViewOk, EventMng_Delete, EventMng_Validate, EventMng_Find, EventMng_Save
    {
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Scratch message reused while Load registers controls. Each required row is given
        /// whatever text it holds at that moment, so its assignment must come before the Add call
        /// that uses it.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Load copies this into EventMng.mvarMenuName, so a value must be assigned before the form
        /// loads if it is to reach the manager.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared scratch SQL string. Every query method overwrites it before use, so no method
        /// relies on text left by another.
        /// </summary>
        string SSQL = string.Empty;

        /// <summary>
        /// Shared result set. AfterViewOk and Validate each replace it with the result of their own
        /// query before reading it.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Holds one clsDataManager per bound control, in registration order. Load fills it and
        /// passes it to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Database helper used for max-id lookups, plain queries, list loading and the
        /// parameterized logo update.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance created with the form. OkSearchButton_Click raises the
        /// ViewOk toolbar event through this instance rather than through MdiParent.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        /// <summary>
        /// Used only for the Excel export in EventMng_PrintReport.
        /// </summary>
        ModMain ModMainObj = new ModMain();
        /// <summary>
        /// Supplies null-to-value conversions, the dataset and date checks, the edit lock, the
        /// color scheme and the grid arrangement used throughout the form.
        /// </summary>
        Common CommonObj = new Common();
        Photo PhotoObj = new Photo();
        /// <summary>
        /// Every catch block passes the form name, the current method's signature and the exception
        /// to ErrorLog. The last argument is true in most handlers and false in some.
        /// </summary>
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// The manager this form publishes under the "EventMng" cache key. Load fills its
        /// DataControls settings, and Activated and Load both store it in the cache.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        /// <summary>
        /// Only builds the controls. Bindings, lists and captions are set up in Load.
        /// </summary>
        public OrganizationMasterForm()
        {
            InitializeComponent();
        }       

        /// <summary>
        /// Runs on every activation. It recomputes the layout from the current form size and puts
        /// this form's manager back under the "EventMng" cache key, replacing whatever another form
        /// stored there. Example for a 1000 × 600 form: MainPanel becomes 600 × 480, with Left 200
        /// and Top 300 − 240 − 5 = 55. FindPanel is 900 wide, with Left 50, Top 25 and a height of
        /// 550, and the grid inside it is 850 wide.
        /// </summary>
        private void OrganizationMasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;

                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                MainPanel.Width = this.Width * 60 / 100;
                MainPanel.Height = this.Height * 80 / 100;
                MainPanel.Top = this.Height / 2 - MainPanel.Height / 2 - 5;
                MainPanel.Left = this.Width / 2 - MainPanel.Width / 2;

                FindPanel.Top = 25;
                // checknullint on the text "900" yields a fixed width of 900 pixels. FindPanel is
                // therefore wider than MainPanel whenever the form is narrower than 1500 pixels.
                FindPanel.Width = CommonObj.checknullint(900.ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                // The search panel is hidden again on each activation. Load names it as the
                // manager's find frame.
                FindPanel.Visible = false;

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // The grid's height stops 10 pixels above the Ok button, so the button's position
                // inside FindPanel sets where the grid ends.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Columns are rebuilt after the grid width is set, because ArrangeFindGrid sizes
                // the visible columns as percentages of FindGridView.Width.
                ArrangeFindGrid();

                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Puts the form in blank mode, clears the manager's flags, and names the first, last and
        /// search controls, the key column and the main table. It then registers every bound
        /// control. Each registration creates a new clsDataManager holding one control and its
        /// Organization column. The third argument is "S" for the board and alignment lists, "T"
        /// for the two type lists and empty elsewhere. The fourth is true only for language, board,
        /// both names and trust, and each of those gets a message. Lists and captions are filled
        /// after registration.
        /// </summary>
        private void OrganizationMasterForm_Load(object sender, EventArgs e)
        {
            try
            {
                clsDataManager DCObjRow;

                EventMng.mvarMenuName = mvarMenuName;

                // Blank-form mode is the starting state. Find later switches to view/print mode,
                // and Validate's add and edit branches read whichever mode is current.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                // Printing is switched off on the shared static flag when the form loads. No code
                // in this form switches it back on.
                clsEventManager.IsPrintEnable = false;

                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = false;

                // A cached language value that does not parse as a short throws here. Everything
                // after this line is then skipped through the catch, and no controls are
                // registered.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());  

                EventMng.DataControls.LastControlName = "RemarkTextBox";
                EventMng.DataControls.FirstControlName = "LanguageComboBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // OrgId is the key column. OkSearchButton_Click later puts the picked row's OrgId
                // into SearchRowIDValue.
                EventMng.DataControls.TableRowIDField = "OrgId";
                EventMng.DataControls.MainTable = "Organization";

                DCObjRow = new clsDataManager();
                DCObjRow.TableRowIDField = "OrgId";

                DCObjRow = new clsDataManager();
                // The key field is registered first and is not flagged as required. AfterAddNew
                // and EventMng_GetAllMaxValue fill it.
                DCObjRow.Add(OrgIdTextBox, "OrgId", "", false, "", true);	
                DCObj.Add(DCObjRow);

                sErrorText = "Select Software Language";
                DCObjRow = new clsDataManager();
                DCObjRow.Add(SoftwareLanguageComboBox, "LngId", "", true, sErrorText, true);
                DCObj.Add(DCObjRow);
              
                sErrorText = "Select School Board";
                DCObjRow = new clsDataManager();
                DCObjRow.Add(SchoolBoardComboBox, "SchoolBoard", "S", true, sErrorText, true);
                DCObj.Add(DCObjRow);

                // The message includes the academic year and the department and organization names
                // read from the cache, so those entries must exist when Load runs.
                sErrorText = "Please Enter The Organization Name In English Which Will Be Displayed On Top Tital So We Can Know That In Which Organization We are Working."
                           + Environment.NewLine + "* e.g. - " + ModMain.gVarAcademicYear_ + " / "
                           + AppGlobel.Cache["DepartmentName"].ToString() + " / " + AppGlobel.Cache["OrganizationName"].ToString()
                           + Environment.NewLine + "* To Change Organization Go To Utility - Change Organization OR PRESS SHORTCUT KEY  (CTRL + F1) !!!";

                DCObjRow = new clsDataManager();
                DCObjRow.Add(EnglsihOrgNameTextBox, "orgNameEng", "", true, sErrorText, true);
                DCObj.Add(DCObjRow);

                sErrorText = "Please Enter The Organization Name. It will be displayed as tital in all reports !!!";
                DCObjRow = new clsDataManager();
                DCObjRow.Add(OrganizationNameTextBox, "orgName", "", true, sErrorText, true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(Address1TextBox, "Address1", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(Address2TextBox, "Address2", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(CityTextBox, "City", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(PincodeTextBox, "PinCode", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TalukaTextBox, "Taluka", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(DistrictTextBox, "Dist", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(PhoneTextBox, "Phone", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(txtMobileNo, "MobileNoOrg", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(FaxTextBox, "faxno", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(EmailTextBox, "emailno", "", false, "", true);
                DCObj.Add(DCObjRow);

                sErrorText = "Select TrustName !!!";
                DCObjRow = new clsDataManager();
                DCObjRow.Add(TrustNameComboBox, "TrustName", "", true, sErrorText, true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(OpeningDateTextBox, "EstablishDate", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(LicenceNoTextBox, "LicenceNo", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(SSCIndexTextBox, "SscIndexNo", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(HSCIndexTextBox, "HscIndexNo", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(ImageSupressCheckBox, "ImageSupress", "", false, sErrorText, true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(WebSiteTextBox, "schoolUrl", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(PrincipalNameTextBox, "Principal", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(PrincipalNameEngTextBox, "PrincipalEng", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(PrincipalAccountNoTextBox, "principalAcno", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(ManagingTrusteeTextBox, "trustRepresent", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(PbLbTextBox, "PBLB", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(SchoolTypeTextBox, "SCTYPE", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(SubjectTextBox, "NoOfSubject", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(NoOfStandardTextBox, "No_Standards", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(NoofUntrainedTeacherTextBox, "Total_UnTrained_Teacher", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(NoofTecherTextBox, "Total_Teachers", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TotalNonTeachingStaff, "Total_NonTeaching_Staff", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(ResultSSCTextBox, "SSC_Result", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(ResultHSCTextBox, "HSC_Result", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(SchoolRegistrationNoTextBox, "CompRegiNo", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TeachingMediumTextBox, "TeachingMedium", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                // The two type lists are the registrations flagged "T". Their items are rebuilt
                // whenever the software language changes.
                DCObjRow.Add(AdministrativeTypeComboBox, "AdminType", "T", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TypeOfSchoolComboBox, "SchoolType", "T", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(ShiftBasicCheckBox, "IsShift", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TakeGrantCheckBox, "isGrant", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(BuildingNameTextBox, "Name_Bldg", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(OwnerNameTextBox, "OwnerName", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TotalRoomTextBox, "Total_Room", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TotalRoominUseTextBox, "Total_Room_Use", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(RentForEachRoomTextBox, "Rent_Each_Room", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(RentPaidForEachRoomTextBox, "Paid_Rent_Room", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(ExcessPaidRentTextBox, "Excess_Rent_Paid", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(LoanPassTextBox, "Loan_Passed_Each_Room", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(DetailsOfUsageofRoomTextBox, "Use_Room_Details", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(ChangeBuidlinginYearTextBox, "Change_Bldg_InYear", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(AreaOfEachRoomTextBox, "Area_Room", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(RentPaidForBuildingTextBox, "Rent_Building", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TotalNoofClassRoomTextBox, "No_ClassRoom", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(RemarkTextBox, "Remarks", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(SchoolCodeTextBox, "schoolCode", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(CompanyCodeTextBox, "companycode", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(OrgInEngTabNameTextBox, "engName", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(OrgAdressTextBox, "engAddress1", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(CityEngTextBox, "engCity", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TalukaEngTextBox, "engTaLuka", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(DistrictEngTextBox, "engDist", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(PincodeEngTextBox, "engPincode", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(SVSNoTextBox, "SVSNO", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(QDCNoTextBox, "QDCNO", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(SSCResultGradeTextBox, "SSCRESULTGRADE", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(ExtraActivityGradeTextBox, "ACTIVITYGRADE", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(ObtainGradeTextBox, "OBTAINGRID", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(PANNoTextBox, "orgPanNo", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TANNoTextBox, "orgTanNo", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TrustNameTextBox, "trustNameReport", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TrustDetailTextBox, "trustDetailReport", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(OrganizationCheckBox, "showOrgNameReport", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(OrganizationAddressCheckBox, "showOrgAddressReport", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TrustCheckBox, "showTrustNameReport", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TrsutDetailCheckBox, "showTrustDetailReport", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                // The alignment lists are flagged "S", like the board list. Their items are a
                // prompt followed by Left, Centered and Right.
                DCObjRow.Add(OrganizationComboBox, "alignOrgNameReport", "S", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(OrganizationAddressComboBox, "alignOrgAddressReport", "S", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TrsutComboBox, "alignTrustNameReport", "S", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(TrsutDetailComboBox, "alignTrustDetailReport", "S", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(DepartmentCheckBox, "showDeptName", "", false, "", true);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(DepartmentComboBox, "alignDeptName", "S", false, "", true);
                DCObj.Add(DCObjRow);

                // These strings must match the designer names of the edit panel and the search
                // panel, so renaming either panel means changing them here too.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                // The controls start locked by the edit-lock helper. KeyPreview lets the form see
                // keystrokes before the focused control does.
                CommonObj.UpdateFormEditLock(this, false);

                this.KeyPreview = true;

                // The color scheme is applied before SetLabelCaption, which calls AssignColor, so
                // the red required-field colors are the last ones written to those labels.
                CommonObj.ApplyColorScheme(this);
                fillcombo();                
                SetLabelCaption();

                // Stored again at the end of Load, so the cached manager carries the DataControls
                // settings filled above.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // A new MDIMain is created just for passList. It is neither the MDIMainObj field
                // nor the form's MdiParent.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
            }
            catch (Exception ex)
            {                
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// First colors the required-field labels. When the session language is "2", it then
        /// overwrites the designer captions of many labels, the search button, two check boxes and
        /// all four tab pages with the strings held here. Any other language keeps the designer's
        /// English captions. Tab texts are set by index 0 to 3, so the designer's tab order must
        /// stay as it is for each caption to land on the right page.
        /// </summary>
        private void SetLabelCaption()
        {
            AssignColor();             
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblEngName.Text ="áï½ëý‘ ÌâÑ";
                lblOrgName.Text = "ÌâÑ";
                lblAddress.Text ="ÖÓÌâÑç1";
                lbladdress2.Text = "ÖÓÌâÑç2";
                lblCity.Text = "×ÚëÓ";
                lblPincode.Text = "ÍäÌ»íÅ";
                lblTaluka.Text ="ÈâÔç»í";
                lblDist.Text ="ÁälÔí";
                lblPhone.Text = "ÎíÌ";
                lblMobile.Text = "ÑíÏâåÔ Ìï.";
                lblFax.Text ="ÎëÜ";
                lblEmail.Text = "å-ÑëÔ";
                lblWebsite.Text ="ÕëÏÖâåÃÌçï ÌâÑ";
                lblTrust.Text ="Ã÷sÃ";
                lblOpening.Text = "×Óç ÈâÓä¼";
                lblLicence.Text = "ÔâÒÖnÖ Ìï.";
                lblsscIndex.Text = "áëÖ.áëÖ.Öä. ånÅëÜ Ìï.";
                HSCIndexLael.Text = "áë¿.áëÖ.Öä. ånÅëÜ Ìï.";
                OkSearchButton.Text ="áí»ë";
                OrganizationTab.TabPages[0].Text ="ÖïsÉâÌä ÑâãÚÈä";
                OrganizationTab.TabPages[1].Text ="ánÒ ÑâãÚÈä";
                OrganizationTab.TabPages[2].Text = "Ñ»âÌÌä ãÕ½È";
                OrganizationTab.TabPages[3].Text = "ÖïsÉâÌä ÑâãÚÈä áï½ýë‘Ñâï";
                TakeGrantCheckBox.Text ="×âÛâ áÌçÊâÌ Ôë Àë »ë ÌÚä ¬";
                lblAdministrative.Text ="Öï¿âÔÌÌí Íý»âÓ ð";
                lblSchoolReg.Text ="×âÛâÌí »ímpÒçÃÓ ÌíïËÇä »ýÑâï» ";
                ShiftBasicCheckBox.Text = "×âÛâ ÍâÛä ÍDËãÈÉä ¿âÔë Àë ¬";
                lblTypeofSchool.Text = "×âÛâÌí Íý»âÓ ";
                lblNameOFPrincipal.Text ="ãÍýnÖäÍâÔÌçï ÌâÑ ";
                lblNoOfStandard.Text ="»çÔ Õ½íõÌä ÖïKÒâ ";
                lblTeachingMed.Text = "ã×ÜÇÌçï ÑâDÒÑ ";                
                lblUntrainTeacher.Text = "ÏäÌ ÈâÔäÑä ã×Ü»íÌä ÖïKÒâ ";
                lblNoOfTeacher.Text = "»çÔ ã×Ü»íÌä ÖïKÒâ ";               
                lblRentPaidBuilding.Text = "¿ç»ÕëÔ Ñ»âÌÌçï ÐâÅçï";
                lblTotalNoOfClassRoom.Text = "»çÔ áíÓÅâáíÌä ÖïKÒâ";
                lblSSCResult.Text = "ËíÓÇ 10Ìçï ÍãÓÇâÑ";
                lblHSCResult.Text = "ËíÓÇ 12Ìçï ÍãÓÇâÑ";
                lblNoofnonTeachingStaff.Text ="ÏäÌ ×ìÜãÇ» »Ñõ¿âÓäáíÌä ÖïKÒâ";
                lblBuildingName.Text ="Ñ»âÌÌçï ÌâÑ";
                lblOwnerName.Text = "Ñ»âÌ ÑâãÔ»Ìçï ÌâÑ";
                lblTotalRoomInBuilding.Text = "Ñ»âÌÌâ »çÔ áíÓÅâáí";
                lblTotalRoomUse.Text = "»çÔ ÕÍÓâ×Ñâï ÔëÕâÈâ áíÓÅâÌä ÖïÍèÇõ ãÕ½È";
                lblRentforEachRoom.Text = "ÊÓë» áíÓÅâÌçï »â.å.ÙäÌâ vÒâÁÏä ÐâÅâ ÍýÑâÇÍÝ ÑçÁÏÌçï Ì»»ä »ÓëÔ ÐâÅç";
                lblExcessRent.Text ="ÕËâÓâÌçï ¿è»ÕëÔ ÐâÅç";
                lblLoanPass.Text = "ÊÓë» áíÓÅâÌâ ÏâïË»âÑ ÍëÃë ánÒÝ ÁgÒâáëÉä ÑÛëÔ ½ýânÃ";                
                lblDetailUseOfRoom.Text ="×âÛâÌâ »çÔ áíÓÅâáí Íì»äÌâ áíÓÅâáíÌí ÕÍÓâ× ÁëÕâ »ë ÓÚëÄâÇ »ë ÍýâÉãÑ» ×âÛâÌâ øÍÒí½Ñâï ÔëÕâÈâ ÚíÒ Èí ÈëÌä ãÕ½È";
                lblBuildingReady.Text ="Ñ»âÌÑâï ÕØõ ÊÓãÑÒâÌ ÏâïË»âÑÑâï »ïæ ÖçËâÓí-ÕËâÓí »ÓëÔ ÚíÒ Èí ÈëÌä ãÕ½È";
                lblAreaOfEachRoom.Text = "Ñ»âÌÌçï ÊÓë» áíÓÅâáíÌçï ÜëÝÎÛ";                
                lblRemarks.Text ="ãÕ×ëØ ÌíïïïË";
                lblRentPaidEachRoom.Text = "¼Óë¼Ó ¿è»ÕëÔ ÐâÅç";
                lblPrincipalAccount.Text = "áâ¿âÒô áë»â.Ìï.";
                lblManagingTrusty.Text = "Öï¿âÔ» ÑïÅÛÌâ ÍýãÈãÌãËÌç ÌâÑ";
                lblPbLb.Text = "Íä.Ïä -áëÔ.Ïä.";
                lblSchoolType.Text = "×âÛâ Íý»âÓ";
                lblSubject.Text = "¿âÔÈâ ãÕØÒ";
            }
        }

        /// <summary>
        /// Paints in red the captions of the inputs that EventMng_Validate insists on: language,
        /// board (label1), both names, trust, administrative type and type of school. Both callers
        /// run it after ApplyColorScheme, so these colors are the last ones set on the labels.
        /// </summary>
        private void AssignColor()
        {
            this.SoftwareLanguageLabel.ForeColor = Color.Red;
            this.label1.ForeColor = Color.Red;
            this.lblEngName.ForeColor = Color.Red;
            this.lblOrgName.ForeColor = Color.Red;
            this.lblTrust.ForeColor = Color.Red;
            this.lblAdministrative.ForeColor = Color.Red;
            this.lblTypeofSchool.ForeColor = Color.Red;
        }

        /// <summary>
        /// Blocks adding while ModMain.gvarChangeYear is set. It shows the warning and raises the
        /// three cancel flags before returning. When the flag is clear, it returns without touching
        /// the flags.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {    
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Raising all three flags together is the refusal signal used by every hook in
                    // this form.
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Prepares a blank record. The hidden key box is disabled and filled from GetMaxId over
        /// Organization.OrgId. The first tab is shown, and the language list is re-enabled
        /// (AfterEdit may have disabled it) and focused. Each list is reset to entry 0 only when an
        /// entry past it is selected, so an empty list at SelectedIndex −1 is left alone instead of
        /// failing on an out-of-range index. In the lists filled by fillcombo, entry 0 is the
        /// prompt, so the required lists fail Validate until the user picks again.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                OrgIdTextBox.Enabled = false;
                OrgIdTextBox.Text = DbConnectObj.GetMaxId("OrgId", "Organization", "").ToString();
                OrganizationTab.SelectedTab = OrgDetailTab;
                SoftwareLanguageComboBox.Enabled = true;
                SoftwareLanguageComboBox.Focus();

                // Resetting the language list raises SelectedIndexChanged. That handler rebuilds
                // the two type lists with English items and selects entry 1. The two type-list
                // lines below then put them back to entry 0.
                if (SoftwareLanguageComboBox.SelectedIndex > 0) SoftwareLanguageComboBox.SelectedIndex = 0;
                if (SchoolBoardComboBox.SelectedIndex > 0) SchoolBoardComboBox.SelectedIndex = 0;
                if (AdministrativeTypeComboBox.SelectedIndex > 0) AdministrativeTypeComboBox.SelectedIndex = 0;
                if (TypeOfSchoolComboBox.SelectedIndex > 0) TypeOfSchoolComboBox.SelectedIndex = 0;
                if (DepartmentComboBox.SelectedIndex > 0) DepartmentComboBox.SelectedIndex = 0;
                if (OrganizationComboBox.SelectedIndex > 0) OrganizationComboBox.SelectedIndex = 0;
                if (OrganizationAddressComboBox.SelectedIndex > 0) OrganizationAddressComboBox.SelectedIndex = 0;
                if (TrsutComboBox.SelectedIndex > 0) TrsutComboBox.SelectedIndex = 0;
                if (TrsutDetailComboBox.SelectedIndex > 0) TrsutDetailComboBox.SelectedIndex = 0;
                if (TrustNameComboBox.SelectedIndex > 0) TrustNameComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Disables the language list once an existing record is opened for editing, so the record
        /// keeps its saved language. AfterAddNew enables it again.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                SoftwareLanguageComboBox.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Writes the logo first. Then, only in add mode, it creates companion rows for the new
        /// organization. The first is one Department row whose id comes from GetMaxId over
        /// Department.DeptId. The second is a copy of the template ledgers, tagged with that
        /// department, the new OrgId and the academic year. The two inserts run as separate
        /// statements, so if the ledger copy throws, the department row stays and the error is
        /// logged.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                this.UpdatePhoto();

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    int deptid = 0;
                    // The department id is fetched once and used in both inserts, so the copied
                    // ledgers point at the department created just before them.
                    deptid = CommonObj.checknullint(DbConnectObj.GetMaxId("DeptId", "Department", "").ToString());

                    // OrgId comes from the key text box as it was filled when the record was
                    // added. The academic year is written as a quoted text literal.
                    SSQL = "Insert into Department (orgId,deptId,deptName,deptNameEng,accYear) values (" +
                            CommonObj.checknullint(OrgIdTextBox.Text) + "," + deptid + ",'Dept1','Dept1','" + CommonObj.gVarAcademicYear + "')";
                    DbConnectObj.GetDataSet(SSQL);

                    // A selected language value of 1 copies from P_Ledgers_Eng, and any other
                    // value copies from P_Ledgers_Guj. This reads SelectedValue, whereas the trust
                    // query in the language handler uses SelectedIndex.
                    if (CommonObj.checknullint(SoftwareLanguageComboBox.SelectedValue.ToString()) == 1)
                        SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,deptId,orgId,accyear ) " +
                               "Select L_No,Name,Gr_No,Type,DelType,Modify," + deptid + "," +
                               CommonObj.checknullint(OrgIdTextBox.Text.ToString()) + ",'" + CommonObj.gVarAcademicYear + "' " +
                               "From P_Ledgers_Eng";
                    else
                        SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,deptId,orgId,accyear ) " +
                                "Select L_No,Name,Gr_No,Type,DelType,Modify," + deptid + "," +
                                CommonObj.checknullint(OrgIdTextBox.Text.ToString()) + ",'" + CommonObj.gVarAcademicYear + "' " +
                                "From P_Ledgers_Guj";
                    DbConnectObj.GetDataSet(SSQL);
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Refuses edits during a year change, in the same way as AddNew. Otherwise it enables each
        /// tab page of OrganizationTab, undoing the disabling that OkSearchButton_Click applies
        /// after a record is viewed.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                foreach (Control ctrl in OrganizationTab.Controls)
                    ctrl.Enabled = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Has no try block, so an exception from the DeleteRecord insert reaches the caller. After
        /// the year-lock check, it records the screen name and the current OrgId in DeleteRecord.
        /// It then tells the user that deletion is done elsewhere and raises the cancel flags. This
        /// method removes no Organization row itself.
        /// </summary>
        public void EventMng_Delete()
        {
            if (ModMain.gvarChangeYear)
            {
                MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                return;
            }

            DbConnectObj.GetDataSet("insert into DeleteRecord values ('OrganizationMaster'," + CommonObj.checknullint(OrgIdTextBox.Text) + ")");

            if (OrgIdTextBox.Text.Length < 0) return;
            MessageBox.Show("Can Not Delete here. " + Environment.NewLine + "Please Delete from Utility !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
        }

        /// <summary>
        /// Loads the saved logo for the record just shown, looking it up by orgName with single
        /// quotes doubled for the SQL literal. If several rows share that name, the first row
        /// returned supplies the image. The picture is cleared first, so a record without a logo
        /// does not keep the previous record's image.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                SSQL = "Select SchoolLogo From Organization Where orgName = '" +
                         OrganizationNameTextBox.Text.Replace("'", "''") + "'";
                ds = DbConnectObj.GetDataSet(SSQL);

                OrganizationLogoPictureBox.Image = null;
                if (CommonObj.Checknullds(ds))
                {
                    // A value that checknullstring turns into "" is treated as no logo. Anything
                    // else is cast straight to byte[].
                    if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["SchoolLogo"]) != "")
                    {
                        byte[] photoData = (byte[])ds.Tables[0].Rows[0]["SchoolLogo"];

                        // The stream is not disposed, because an Image made by Image.FromStream
                        // needs its stream open for as long as the image is in use.
                        MemoryStream Stream = new MemoryStream(photoData);
                        OrganizationLogoPictureBox.Image = Image.FromStream(Stream);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills the key box with GetMaxId's value for Organization.OrgId, the same lookup
        /// AfterAddNew uses.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            OrgIdTextBox.Text = DbConnectObj.GetMaxId("OrgId","Organization", "").ToString();            
        }

        /// <summary>
        /// Exports the search grid's rows, using the text of the parent MDIMain's CurrentUILabel as
        /// the title. There is no try block here, so the cast throws when the form is hosted by
        /// anything other than an MDIMain, including a null MdiParent.
        /// </summary>
        public void EventMng_PrintReport()
        {
            ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Loads every organization whose LngId has a matching mstLanguage row into the search
        /// grid, then switches to view/print mode. The CASE turns the stored board number into
        /// text: null, 0 and 1 give the first board, and 2 and 3 give the next two, in the same
        /// order as entries 1 to 3 of SchoolBoardComboBox. Any other number yields null. The
        /// aliases orgId, orgNameEng, Schoolboard and softLng are the DataPropertyName values that
        /// ArrangeFindGrid binds to, so renaming one leaves that column empty.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                SSQL = "select orgId,orgNameEng, Case isnull(Schoolboard,0) When  0  then 'GSEB' When 1  then 'GSEB' When 2  then 'CBSE'  When 3  then 'ICSE' end Schoolboard  ,mstLanguage.cDesc as softLng from Organization inner join mstLanguage on Organization.LngId=mstLanguage.Id";

                DataTable dt = new DataTable();
                // This local DbConnect shadows the field for this one query.
                DbConnect DbConnectObj = new DbConnect();
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dt;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                // Handled and Cancel are cleared only after a successful load. On an exception
                // they keep their previous values.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Has no body. The logo and the add-mode department and ledger rows are written in
        /// EventMng_AfterSave.
        /// </summary>
        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. A failure shows a
        /// message, focuses the offending control and raises the three cancel flags. The order is
        /// language, English name, name, trust, board, opening date, administrative type, type of
        /// school. A list counts as unset when its SelectedIndex is 0 (the prompt) or −1. Add mode
        /// then requires gvarSuperUserPassword to differ from "0" and the name to be absent from
        /// Organization. Edit mode rejects a name used by a different OrgId.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (SoftwareLanguageComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Software Langauage !!! ", "Vidyalaya",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.SoftwareLanguageComboBox.Focus();
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                if (CommonObj.checknullstring(EnglsihOrgNameTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter The Organization Name In English Which Will Be Displayed On Top Tital So We Can Know That In Which Organization We are Working !!!",
                                     "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    EnglsihOrgNameTextBox.Focus();
                    return;
                } 

                if (CommonObj.checknullstring(OrganizationNameTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter The Organization Name. It will be displayed as Tital in all Reports.",
                                     "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    OrganizationNameTextBox.Focus();
                    return;
                }

                if (TrustNameComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Trust !!! ", "Vidyalaya",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.TrustNameComboBox.Focus();
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                if (SchoolBoardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The School Board !!! ", "Vidyalaya",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.SchoolBoardComboBox.Focus();
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }
                
                // The opening-date text from the masked box is accepted or rejected entirely by
                // CommonObj's date check.
                if (!CommonObj.CheckNotRequiredDateFieldValidation(OpeningDateTextBox.Text))
                {
                    MessageBox.Show("Enter the Valid Date !!!", "Vidyalaya",
                                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    OpeningDateTextBox.Focus();
                    return;
                }

                if (AdministrativeTypeComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Administrative Type Of School !!! ", "Vidyalaya",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.AdministrativeTypeComboBox.Focus();
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                if (TypeOfSchoolComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Type Of School !!! ", "Vidyalaya",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.TypeOfSchoolComboBox.Focus();
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                if (CommonObj.checknullstring(EmailTextBox.Text) != "")
                {
                    var result = ValidateEmailId(EmailTextBox.Text);

                    if (result == 2)
                    {
                        MessageBox.Show("Please Enter Email Id !!!", "Vidyalaya",
                                         MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (result == 0)
                    {
                        MessageBox.Show("Please Enter Valid Email Id !!!", "Vidyalaya",
                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // A stored super-user password of "0" blocks new organizations. Edit mode does
                    // not run this check.
                    if (ModMain.gvarSuperUserPassword == "0")
                    {
                        MessageBox.Show("Action is not Allowed \nContact Administrator", "Vidyalaya",
                                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        OrganizationNameTextBox.Focus();
                        clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                        return;
                    }

                    // A duplicate is an exact orgName match, with quotes doubled. When Checknullds
                    // accepts the result, the name counts as taken.
                    SSQL = "Select orgId From Organization Where orgName = '" +
                            OrganizationNameTextBox.Text.Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Organization Name Already Exist !!! ", "Vidyalaya",
                                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                        OrganizationNameTextBox.Focus();
                        return;
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // The orgId<> clause leaves out the record being edited, so saving it with its
                    // own unchanged name passes. Example: editing OrgId 4, named X, finds no other
                    // row called X and continues.
                    SSQL = "Select orgId From Organization Where orgName ='" +
                            OrganizationNameTextBox.Text.Replace("'", "''") + "' and  orgId<>" + CommonObj.checknullint(OrgIdTextBox.Text);
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show(" Codeno Already in use !!!", "Vidyalaya",
                                             MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                            OrganizationNameTextBox.Focus();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {                
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public int ValidateEmailId(string emailId)
        {
            Regex email_Pattern = new Regex(@"^[a-zA-Z][\w\.-]{2,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

            if (emailId.Length > 0)
            {
                if (!email_Pattern.IsMatch(emailId))
                {
                    return 0;
                }
                else
                    return 1;
            }
            else
                return 2;            
        }

        /// <summary>
        /// Fills the lists when the form loads. The language list comes from mstLanguage, the two
        /// type lists follow the session language, and the board and alignment lists are fixed. For
        /// session language "2", the type lists get a blank entry 0 and Tag 0; otherwise they get a
        /// select prompt and Tag 3. Both type lists then select entry 1, the first real choice, so
        /// Validate's SelectedIndex &gt; 0 rule passes without user action. Only the two type lists
        /// are cleared first. The others are inserted into as they are, and Load is the only
        /// caller.
        /// </summary>
        private void fillcombo()
        {
            try
            {
                SSQL = "Select * From mstLanguage ";
                DbConnectObj.LoadDropDownListValuesWithQuery(SoftwareLanguageComboBox, SSQL, "Id", "cDesc", "", 0, "", true);

                AdministrativeTypeComboBox.Items.Clear();
                TypeOfSchoolComboBox.Items.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    AdministrativeTypeComboBox.Tag = 0;
                    TypeOfSchoolComboBox.Tag = 0;
                    AdministrativeTypeComboBox.Items.Insert(0, "");
                    AdministrativeTypeComboBox.Items.Insert(1, "ÍbÔä» ÃýsÃ");
                    AdministrativeTypeComboBox.Items.Insert(2, "ÑïÅÛä Ó‘sÃýë×Ì");
                    AdministrativeTypeComboBox.Items.Insert(3, "ÖÓ»âÓä");
                    AdministrativeTypeComboBox.Items.Insert(4, "½ýâÑ Íï¿âÒÈ");
                    AdministrativeTypeComboBox.Items.Insert(5, "Ì½Ó ÍâÔä»â");
                    AdministrativeTypeComboBox.Items.Insert(6, "»íÍíûÓë×Ì");

                    TypeOfSchoolComboBox.Items.Insert(0, "");
                    TypeOfSchoolComboBox.Items.Insert(1, "»çÑâÓ");
                    TypeOfSchoolComboBox.Items.Insert(2, "»çÑâÓä");
                    TypeOfSchoolComboBox.Items.Insert(3, "ãÑÙ");
                }
                else
                {
                    AdministrativeTypeComboBox.Tag = 3;
                    TypeOfSchoolComboBox.Tag = 3;
                    AdministrativeTypeComboBox.Items.Insert(0, "--select--");
                    AdministrativeTypeComboBox.Items.Insert(1, "Public Trust");
                    AdministrativeTypeComboBox.Items.Insert(2, "Mandli Registration");
                    AdministrativeTypeComboBox.Items.Insert(3, "Government");
                    AdministrativeTypeComboBox.Items.Insert(4, "Gram Panchayat");
                    AdministrativeTypeComboBox.Items.Insert(5, "Nagar Palika");
                    AdministrativeTypeComboBox.Items.Insert(6, "Corporation");

                    TypeOfSchoolComboBox.Items.Insert(0, "--Select--");
                    TypeOfSchoolComboBox.Items.Insert(1, "Boys");
                    TypeOfSchoolComboBox.Items.Insert(2, "Girls");
                    TypeOfSchoolComboBox.Items.Insert(3, "Mix");
                }
                AdministrativeTypeComboBox.SelectedIndex = 1;
                TypeOfSchoolComboBox.SelectedIndex = 1;

                // Board positions 1 to 3 follow the same order as the CASE text in EventMng_Find.
                SchoolBoardComboBox.Items.Insert(0, "--Select--");
                SchoolBoardComboBox.Items.Insert(1, "GSEB");
                SchoolBoardComboBox.Items.Insert(2, "CBSE");
                SchoolBoardComboBox.Items.Insert(3, "ICSE");

                // The five alignment lists share one layout: a prompt at position 0, then Left,
                // Centered and Right at positions 1 to 3.
                DepartmentComboBox.Items.Insert(0, "--Select--");
                DepartmentComboBox.Items.Insert(1, "Left");
                DepartmentComboBox.Items.Insert(2, "Centered");
                DepartmentComboBox.Items.Insert(3, "Right");

                OrganizationComboBox.Items.Insert(0, "--Select--");
                OrganizationComboBox.Items.Insert(1, "Left");
                OrganizationComboBox.Items.Insert(2, "Centered");
                OrganizationComboBox.Items.Insert(3, "Right");

                OrganizationAddressComboBox.Items.Insert(0, "--Select--");
                OrganizationAddressComboBox.Items.Insert(1, "Left");
                OrganizationAddressComboBox.Items.Insert(2, "Centered");
                OrganizationAddressComboBox.Items.Insert(3, "Right");

                TrsutComboBox.Items.Insert(0, "--Select--");
                TrsutComboBox.Items.Insert(1, "Left");
                TrsutComboBox.Items.Insert(2, "Centered");
                TrsutComboBox.Items.Insert(3, "Right");

                TrsutDetailComboBox.Items.Insert(0, "--Select--");
                TrsutDetailComboBox.Items.Insert(1, "Left");
                TrsutDetailComboBox.Items.Insert(2, "Centered");
                TrsutDetailComboBox.Items.Insert(3, "Right");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void UpdatePhoto()
        {
            try
            {
                MemoryStream Stream = new MemoryStream();
                if (OrganizationLogoPictureBox.Image != null)
                {
                    OrganizationLogoPictureBox.Image.Save(Stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    byte[] photoData = new byte[Stream.Length];

                    // Saving leaves the stream positioned at its end, so it is rewound before all
                    // Stream.Length bytes are read into the array.
                    Stream.Position = 0;
                    Stream.Read(photoData, 0, photoData.Length);
                    
                    SqlCommand cmd = new SqlCommand();
                    cmd.Parameters.AddWithValue("@Photo", photoData);
                    // Only the image bytes are passed as a parameter. The name is embedded as a
                    // literal, with single quotes doubled.
                    SSQL = "UPDATE Organization SET SchoolLogo=@Photo Where orgName = '" + OrganizationNameTextBox.Text.Replace("'", "''") + "'";
                    cmd.CommandText = SSQL;

                    DbConnectObj.GetDataSetWithCommand(cmd);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reacts to a language choice in three steps. First, a selection past entry 0 reloads the
        /// trust list from TrustMaster, using the list position as the LngId, so position 2 queries
        /// LngId = 2. Second, each direct child of the tab pages inside MainPanel, except exact
        /// Label and CheckBox types, gets Tag 0 for position 2 and Tag 3 otherwise; a fixed set of
        /// controls is then set back to Tag 3 in every case. Third, the type lists are rebuilt and
        /// set to entry 1, and the colors are reapplied after the Tag changes.
        /// </summary>
        private void SoftwareLanguageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (SoftwareLanguageComboBox.SelectedIndex > 0)
                {
                    SSQL = "Select * from TrustMaster  where LngId = " + SoftwareLanguageComboBox.SelectedIndex;
                    DbConnectObj.LoadDropDownListValuesWithQuery(TrustNameComboBox, SSQL, "TrustId", "TrustName", "", 0, "", true);
                }

                if (SoftwareLanguageComboBox.SelectedIndex == 2)
                {
                    foreach (object formChild in this.Controls)
                    {
                        Control formControl = (Control)formChild;
                        Panel formPanel = formControl as Panel;

                        // The panel is matched by its Name string, and the tab control by its full
                        // type name, so a renamed panel or a class derived from TabControl is not
                        // visited.
                        if (formControl.Name == "MainPanel")
                        {
                            foreach (object panelChild in formControl.Controls)
                            {
                                Control panelControl = (Control)panelChild;
                                string controlTypeName = panelControl.GetType().ToString();

                                switch (controlTypeName)
                                {
                                    case "System.Windows.Forms.TabControl":

                                        TabControl tabControl = panelControl as TabControl;

                                        foreach (object tabChild in tabControl.Controls)
                                        {
                                            Control tabChildControl = (Control)tabChild;
                                            TabPage tabPage = (TabPage)tabChildControl;

                                            foreach (object pageChild in tabPage.Controls)
                                            {
                                                Control pageControl = (Control)pageChild;

                                                // Only each page's direct children are visited, so
                                                // controls placed inside another container on a page
                                                // keep their Tag.
                                                if (pageControl.GetType().ToString() != "System.Windows.Forms.Label" &&
                                                    pageControl.GetType().ToString() != "System.Windows.Forms.CheckBox")
                                                    pageControl.Tag = 0;
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Same walk as the branch above, but it writes Tag 3 instead of 0.
                    foreach (object formChild in this.Controls)
                    {
                        Control formControl = (Control)formChild;
                        Panel formPanel = formControl as Panel;

                        if (formControl.Name == "MainPanel")
                        {
                            foreach (object panelChild in formControl.Controls)
                            {
                                Control panelControl = (Control)panelChild;
                                string controlTypeName = panelControl.GetType().ToString();

                                switch (controlTypeName)
                                {
                                    case "System.Windows.Forms.TabControl":

                                        TabControl tabControl = panelControl as TabControl;

                                        foreach (object tabChild in tabControl.Controls)
                                        {
                                            Control tabChildControl = (Control)tabChild;
                                            TabPage tabPage = (TabPage)tabChildControl;

                                            foreach (object pageChild in tabPage.Controls)
                                            {
                                                Control pageControl = (Control)pageChild;

                                                if (pageControl.GetType().ToString() != "System.Windows.Forms.Label" &&
                                                    pageControl.GetType().ToString() != "System.Windows.Forms.CheckBox")
                                                    pageControl.Tag = 3;
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }

                // These controls end with Tag 3 whichever language is picked, overriding any Tag 0
                // written above for position 2.
                SoftwareLanguageLabel.Tag = 3;
                SoftwareLanguageComboBox.Tag = 3;
                SchoolBoardComboBox.Tag = 3;
                EnglsihOrgNameTextBox.Tag = 3;
                OpeningDateTextBox.Tag = 3;
                EmailTextBox.Tag = 3;
                WebSiteTextBox.Tag = 3;
                SchoolBoardComboBox.Tag = 3;
                PrincipalNameEngTextBox.Tag = 3;
                SchoolCodeTextBox.Tag = 3;
                CompanyCodeTextBox.Tag = 3;
                OrgInEngTabNameTextBox.Tag = 3;
                OrgAdressTextBox.Tag = 3;
                CityEngTextBox.Tag = 3;
                PincodeEngTextBox.Tag = 3;
                TalukaEngTextBox.Tag = 3;
                DistrictEngTextBox.Tag = 3;
                PANNoTextBox.Tag = 3;
                TANNoTextBox.Tag = 3;
                SVSNoTextBox.Tag = 3;
                QDCNoTextBox.Tag = 3;
                SSCResultGradeTextBox.Tag = 3;
                ExtraActivityGradeTextBox.Tag = 3;
                ObtainGradeTextBox.Tag = 3;
                TrustNameTextBox.Tag = 3;
                TrustDetailTextBox.Tag = 3;
                DepartmentComboBox.Tag = 3;
                OrganizationComboBox.Tag = 3;
                OrganizationAddressComboBox.Tag = 3;
                TrsutComboBox.Tag = 3;
                TrsutDetailComboBox.Tag = 3;
                LogoButton.Tag = 3;

                AdministrativeTypeComboBox.Items.Clear();
                TypeOfSchoolComboBox.Items.Clear();

                // The Tag 0 item lists are rebuilt only when both the chosen language and the
                // session language are 2; otherwise the English lists are loaded, and the Count
                // checks below avoid setting SelectedIndex on an empty list.
                if (SoftwareLanguageComboBox.SelectedIndex == 2 && AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        AdministrativeTypeComboBox.Tag = 0;
                        TypeOfSchoolComboBox.Tag = 0;
                        AdministrativeTypeComboBox.Items.Insert(0, "");
                        AdministrativeTypeComboBox.Items.Insert(1, "ÍbÔä» ÃýsÃ");
                        AdministrativeTypeComboBox.Items.Insert(2, "ÑïÅÛä Ó‘sÃýë×Ì");
                        AdministrativeTypeComboBox.Items.Insert(3, "ÖÓ»âÓä");
                        AdministrativeTypeComboBox.Items.Insert(4, "½ýâÑ Íï¿âÒÈ");
                        AdministrativeTypeComboBox.Items.Insert(5, "Ì½Ó ÍâÔä»â");
                        AdministrativeTypeComboBox.Items.Insert(6, "»íÍíûÓë×Ì");

                        TypeOfSchoolComboBox.Items.Insert(0, "");
                        TypeOfSchoolComboBox.Items.Insert(1, "»çÑâÓ");
                        TypeOfSchoolComboBox.Items.Insert(2, "»çÑâÓä");
                        TypeOfSchoolComboBox.Items.Insert(3, "ãÑÙ");
                    }
                }
                else
                {
                    // Example: a session in language "2" with position 1 chosen lands here, so the
                    // type lists get the English items and Tag 3 for that record.
                    AdministrativeTypeComboBox.Tag = 3;
                    TypeOfSchoolComboBox.Tag = 3;
                    AdministrativeTypeComboBox.Items.Insert(0, "--select--");
                    AdministrativeTypeComboBox.Items.Insert(1, "Public Trust");
                    AdministrativeTypeComboBox.Items.Insert(2, "Mandli Registration");
                    AdministrativeTypeComboBox.Items.Insert(3, "Government");
                    AdministrativeTypeComboBox.Items.Insert(4, "Gram Panchayat");
                    AdministrativeTypeComboBox.Items.Insert(5, "Nagar Palika");
                    AdministrativeTypeComboBox.Items.Insert(6, "Corporation");

                    TypeOfSchoolComboBox.Items.Insert(0, "--Select--");
                    TypeOfSchoolComboBox.Items.Insert(1, "Boys");
                    TypeOfSchoolComboBox.Items.Insert(2, "Girls");
                    TypeOfSchoolComboBox.Items.Insert(3, "Mix");
                }

                if (AdministrativeTypeComboBox.Items.Count > 0) AdministrativeTypeComboBox.SelectedIndex = 1;
                if (TypeOfSchoolComboBox.Items.Count > 0) TypeOfSchoolComboBox.SelectedIndex = 1;

                // Runs after every Tag change above. AssignColor follows it, so the required-field
                // labels end red.
                CommonObj.ApplyColorScheme(this);
                AssignColor();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Acts as pressing Ok when the grid has rows. OkSearchButton_Click reads the selected
        /// cell, so double-clicking a header opens whichever row is already selected.
        /// </summary>
        void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Replaces the grid's columns with four fixed text columns, bound by DataPropertyName to
        /// the aliases in the Find query. AutoGenerateColumns is off, so other query columns never
        /// appear. Headers use the language-2 strings or the column names. After fonts are set and
        /// CommonObj.ArrangeDatagrid runs, the grid is made read-only, orgId is hidden, and the
        /// rest split the grid width 60/20/20. For an 850-pixel grid that gives 510, 170 and 170
        /// pixels. The orgId column must stay first, because OkSearchButton_Click reads Cells[0].
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn colComboStatus = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    colComboStatus = new DataGridViewTextBoxColumn();
                    colComboStatus.Name = "orgId";
                    colComboStatus.Width = 5;
                    colComboStatus.DataPropertyName = colComboStatus.Name;
                    colComboStatus.HeaderText = "orgId";
                    FindGridView.Columns.Add(colComboStatus);

                    colComboStatus = new DataGridViewTextBoxColumn();
                    colComboStatus.Name = "orgNameEng";
                    colComboStatus.Width = 75;
                    colComboStatus.DataPropertyName = colComboStatus.Name;
                    colComboStatus.HeaderText ="ÌâÑ";
                    FindGridView.Columns.Add(colComboStatus);    

                    colComboStatus = new DataGridViewTextBoxColumn();
                    colComboStatus.Name = "softLng";
                    colComboStatus.Width = 10;
                    colComboStatus.DataPropertyName = colComboStatus.Name;
                    colComboStatus.HeaderText ="ÖíÎÃÕëÓÌä ÐâØâ";	
                    FindGridView.Columns.Add(colComboStatus);

                    colComboStatus = new DataGridViewTextBoxColumn();
                    colComboStatus.Name = "Schoolboard";
                    colComboStatus.Width = 10;
                    colComboStatus.DataPropertyName = colComboStatus.Name;
                    colComboStatus.HeaderText ="ÏíÅô";	
                    FindGridView.Columns.Add(colComboStatus);
                }
                else
                {
                    colComboStatus = new DataGridViewTextBoxColumn();
                    colComboStatus.Name = "orgId";
                    colComboStatus.Width = 5;
                    colComboStatus.DataPropertyName = colComboStatus.Name;
                    colComboStatus.HeaderText = "orgId";
                    FindGridView.Columns.Add(colComboStatus);

                    colComboStatus = new DataGridViewTextBoxColumn();
                    colComboStatus.Name = "orgNameEng";
                    colComboStatus.Width = 75;
                    colComboStatus.DataPropertyName = colComboStatus.Name;
                    colComboStatus.HeaderText = "orgNameEng";
                    FindGridView.Columns.Add(colComboStatus);

                    colComboStatus = new DataGridViewTextBoxColumn();
                    colComboStatus.Name = "softLng";
                    colComboStatus.Width = 10;
                    colComboStatus.DataPropertyName = colComboStatus.Name;
                    colComboStatus.HeaderText = "softLng";
                    FindGridView.Columns.Add(colComboStatus);

                    colComboStatus = new DataGridViewTextBoxColumn();
                    colComboStatus.Name = "Schoolboard";
                    colComboStatus.Width = 10;
                    colComboStatus.DataPropertyName = colComboStatus.Name;
                    colComboStatus.HeaderText = "Schoolboard";
                    FindGridView.Columns.Add(colComboStatus);
                } 

                // The cell and header fonts come from ModMain's configured names and sizes and are
                // set on every column, the hidden orgId included.
                for (int ColCounter = 0; ColCounter < FindGridView.Columns.Count; ColCounter++)
                {
                    FindGridView.Columns[ColCounter].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, Convert.ToSingle(ModMain.gVarDefaultFontSize_English));
                    FindGridView.Columns[ColCounter].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                FindGridView.Columns["orgId"].Visible = false;
                FindGridView.Columns["orgNameEng"].Width = FindGridView.Width * 60 / 100;
                FindGridView.Columns["softLng"].Width = FindGridView.Width * 20 / 100;
                FindGridView.Columns["Schoolboard"].Width = FindGridView.Width * 20 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Opens the selected search row. The row of the first selected cell gives the OrgId in
        /// column 0, and an id of zero is ignored. The id goes into SearchRowIDValue, and the
        /// ViewOk toolbar event is raised through MDIMainObj. The tab pages are then disabled, so
        /// the record is read-only until EventMng_Edit enables them. With no cell selected,
        /// SelectedCells[0] throws, and a non-numeric id throws in Int64.Parse; both errors are
        /// logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            Int64 lId = 0;

            try
            {
                // Also reached with null arguments from the double-click handler. Neither argument
                // is read.
                if (FindGridView.Rows.Count <= 0 == true) return;

                int rowIndx = FindGridView.SelectedCells[0].RowIndex;
                lId = Int64.Parse(FindGridView.Rows[rowIndx].Cells[0].Value.ToString());

                if (lId == 0) return;

                EventMng.DataControls.SearchRowIDValue = lId.ToString();

                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);

                this.MainPanel.Enabled = true;

                foreach (Control ctrl in OrganizationTab.Controls)
                    ctrl.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Picks a logo file. Cancel or Abort clears the current picture, and any other result
        /// loads the chosen file. Clearing here does not remove a stored logo, because UpdatePhoto
        /// writes nothing when the picture box is empty. Image.FromFile keeps the file locked while
        /// the image exists.
        /// </summary>
        private void LogoButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "image files|*.jpg;*.jpeg;*.png;*.gif;*.icon;.*;";
                DialogResult dr = openFileDialog1.ShowDialog();

                if (dr == System.Windows.Forms.DialogResult.Abort)
                    OrganizationLogoPictureBox.Image = null;

                else if (dr == System.Windows.Forms.DialogResult.Cancel)
                    OrganizationLogoPictureBox.Image = null;

                else
                    OrganizationLogoPictureBox.Image = Image.FromFile(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }       

        /// <summary>
        /// Moves to the Other Details tab and focuses the principal's name once the trust list has
        /// been validated. Validated fires whenever focus leaves the list, so clicking another
        /// control on the first tab also switches tabs. Together with the Subject and Remark
        /// handlers, this chains the tabs in order.
        /// </summary>
        private void TrustNameComboBox_Validated(object sender, EventArgs e)
        {
            OrganizationTab.SelectedTab = OtherDetailTab;
            PrincipalNameTextBox.Focus();
        }

        /// <summary>
        /// Same pattern: leaving the subject box on Other Details moves to Building Details and
        /// focuses the building name.
        /// </summary>
        private void SubjectTextBox_Validated(object sender, EventArgs e)
        {
            OrganizationTab.SelectedTab = BuildingTab;
            BuildingNameTextBox.Focus();
        }

        /// <summary>
        /// Leaving the remark box moves to the English details tab and focuses its name box.
        /// RemarkTextBox is also the manager's LastControlName.
        /// </summary>
        private void RemarkTextBox_Validated(object sender, EventArgs e)
        {
            OrganizationTab.SelectedTab = OrgDetailEngTab;
            OrgInEngTabNameTextBox.Focus();
        }

        /// <summary>
        /// Lets through backspace (character 8) and any character that parses as an int on its own,
        /// which means the digits 0 to 9. Every other typed character is swallowed by setting
        /// Handled. With MaxLength 6 set in the designer, the box accepts at most six typed digits.
        /// </summary>
        private void PincodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != 8)
                {
                    int result;

                    if (int.TryParse(e.KeyChar.ToString(), out result) == false)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same filter for the pincode box on the English tab, which also has MaxLength 6.
        /// </summary>
        private void PincodeEngTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != 8)
                {
                    int result;

                    if (int.TryParse(e.KeyChar.ToString(), out result) == false)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #region "Dispose and initialize controls"

        /// <summary>
        /// Stays null unless non-control components are added to the form, and Dispose only
        /// disposes it when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the form and its child controls whether or not components was
            // set.
            base.Dispose(disposing);
        }             
        
        /// <summary>
        /// Builds the layout: MainPanel holds a four-page tab control for organization, other,
        /// building and English details, and a hidden FindPanel holds the search grid and the Ok
        /// button. Both panels are added straight to the form. This method wires Load, Activated,
        /// the logo button, the language change, the search Ok button, the grid double-click, the
        /// three tab-chaining Validated events and the two pincode key filters. Many English-side
        /// controls get Tag "3" here, and the language handler rewrites those Tags later. The
        /// opening-date box uses the mask 00/00/0000, with DateTime as its validating type.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.OrganizationTab = new System.Windows.Forms.TabControl();
            this.OrgDetailTab = new System.Windows.Forms.TabPage();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.OpeningDateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.OrgIdTextBox = new System.Windows.Forms.TextBox();
            this.ImageSupressCheckBox = new System.Windows.Forms.CheckBox();
            this.lblLicence = new System.Windows.Forms.Label();
            this.lblDist = new System.Windows.Forms.Label();
            this.lblPincode = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblOpening = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblTaluka = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lbladdress2 = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblOrgName = new System.Windows.Forms.Label();
            this.lblEngName = new System.Windows.Forms.Label();
            this.LogoButton = new System.Windows.Forms.Button();
            this.OrganizationLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.lblTrust = new System.Windows.Forms.Label();
            this.TrustNameComboBox = new System.Windows.Forms.ComboBox();
            this.WebSiteTextBox = new System.Windows.Forms.TextBox();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.LicenceNoTextBox = new System.Windows.Forms.TextBox();
            this.FaxTextBox = new System.Windows.Forms.TextBox();
            this.PhoneTextBox = new System.Windows.Forms.TextBox();
            this.DistrictTextBox = new System.Windows.Forms.TextBox();
            this.TalukaTextBox = new System.Windows.Forms.TextBox();
            this.PincodeTextBox = new System.Windows.Forms.TextBox();
            this.CityTextBox = new System.Windows.Forms.TextBox();
            this.Address2TextBox = new System.Windows.Forms.TextBox();
            this.Address1TextBox = new System.Windows.Forms.TextBox();
            this.OrganizationNameTextBox = new System.Windows.Forms.TextBox();
            this.EnglsihOrgNameTextBox = new System.Windows.Forms.TextBox();
            this.SchoolBoardComboBox = new System.Windows.Forms.ComboBox();
            this.SoftwareLanguageLabel = new System.Windows.Forms.Label();
            this.SoftwareLanguageComboBox = new System.Windows.Forms.ComboBox();
            this.OtherDetailTab = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.lblSchoolReg = new System.Windows.Forms.Label();
            this.lblHSCResult = new System.Windows.Forms.Label();
            this.lblNoofnonTeachingStaff = new System.Windows.Forms.Label();
            this.lblNoOfTeacher = new System.Windows.Forms.Label();
            this.HSCIndexLael = new System.Windows.Forms.Label();
            this.lblSchoolType = new System.Windows.Forms.Label();
            this.lblPrincipalAccount = new System.Windows.Forms.Label();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblSchoolCode = new System.Windows.Forms.Label();
            this.lblTeachingMed = new System.Windows.Forms.Label();
            this.lblAdministrative = new System.Windows.Forms.Label();
            this.lblSSCResult = new System.Windows.Forms.Label();
            this.lblUntrainTeacher = new System.Windows.Forms.Label();
            this.lblNoOfStandard = new System.Windows.Forms.Label();
            this.lblsscIndex = new System.Windows.Forms.Label();
            this.lblPbLb = new System.Windows.Forms.Label();
            this.lblManagingTrusty = new System.Windows.Forms.Label();
            this.NameOfPrincipal2 = new System.Windows.Forms.Label();
            this.lblNameOFPrincipal = new System.Windows.Forms.Label();
            this.SubjectTextBox = new System.Windows.Forms.TextBox();
            this.CompanyCodeTextBox = new System.Windows.Forms.TextBox();
            this.SchoolCodeTextBox = new System.Windows.Forms.TextBox();
            this.TakeGrantCheckBox = new System.Windows.Forms.CheckBox();
            this.ShiftBasicCheckBox = new System.Windows.Forms.CheckBox();
            this.SchoolRegistrationNoTextBox = new System.Windows.Forms.TextBox();
            this.TeachingMediumTextBox = new System.Windows.Forms.TextBox();
            this.TypeOfSchoolComboBox = new System.Windows.Forms.ComboBox();
            this.AdministrativeTypeComboBox = new System.Windows.Forms.ComboBox();
            this.ResultHSCTextBox = new System.Windows.Forms.TextBox();
            this.ResultSSCTextBox = new System.Windows.Forms.TextBox();
            this.TotalNonTeachingStaff = new System.Windows.Forms.TextBox();
            this.NoofUntrainedTeacherTextBox = new System.Windows.Forms.TextBox();
            this.NoofTecherTextBox = new System.Windows.Forms.TextBox();
            this.NoOfStandardTextBox = new System.Windows.Forms.TextBox();
            this.HSCIndexTextBox = new System.Windows.Forms.TextBox();
            this.SSCIndexTextBox = new System.Windows.Forms.TextBox();
            this.SchoolTypeTextBox = new System.Windows.Forms.TextBox();
            this.PbLbTextBox = new System.Windows.Forms.TextBox();
            this.ManagingTrusteeTextBox = new System.Windows.Forms.TextBox();
            this.PrincipalAccountNoTextBox = new System.Windows.Forms.TextBox();
            this.PrincipalNameEngTextBox = new System.Windows.Forms.TextBox();
            this.PrincipalNameTextBox = new System.Windows.Forms.TextBox();
            this.lblTypeofSchool = new System.Windows.Forms.Label();
            this.BuildingTab = new System.Windows.Forms.TabPage();
            this.lblBuildingReady = new System.Windows.Forms.Label();
            this.lblAreaOfEachRoom = new System.Windows.Forms.Label();
            this.lblRentPaidEachRoom = new System.Windows.Forms.Label();
            this.lblTotalRoomUse = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.lblTotalNoOfClassRoom = new System.Windows.Forms.Label();
            this.lblRentPaidBuilding = new System.Windows.Forms.Label();
            this.lblDetailUseOfRoom = new System.Windows.Forms.Label();
            this.lblLoanPass = new System.Windows.Forms.Label();
            this.lblExcessRent = new System.Windows.Forms.Label();
            this.lblRentforEachRoom = new System.Windows.Forms.Label();
            this.lblTotalRoomInBuilding = new System.Windows.Forms.Label();
            this.lblOwnerName = new System.Windows.Forms.Label();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            this.TotalNoofClassRoomTextBox = new System.Windows.Forms.TextBox();
            this.RentPaidForBuildingTextBox = new System.Windows.Forms.TextBox();
            this.ChangeBuidlinginYearTextBox = new System.Windows.Forms.TextBox();
            this.DetailsOfUsageofRoomTextBox = new System.Windows.Forms.TextBox();
            this.LoanPassTextBox = new System.Windows.Forms.TextBox();
            this.AreaOfEachRoomTextBox = new System.Windows.Forms.TextBox();
            this.ExcessPaidRentTextBox = new System.Windows.Forms.TextBox();
            this.RentPaidForEachRoomTextBox = new System.Windows.Forms.TextBox();
            this.RentForEachRoomTextBox = new System.Windows.Forms.TextBox();
            this.TotalRoominUseTextBox = new System.Windows.Forms.TextBox();
            this.TotalRoomTextBox = new System.Windows.Forms.TextBox();
            this.OwnerNameTextBox = new System.Windows.Forms.TextBox();
            this.BuildingNameTextBox = new System.Windows.Forms.TextBox();
            this.OrgDetailEngTab = new System.Windows.Forms.TabPage();
            this.label67 = new System.Windows.Forms.Label();
            this.SSCResultGradeTextBox = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.lblCityEng = new System.Windows.Forms.Label();
            this.lblAddressEng = new System.Windows.Forms.Label();
            this.lblEnglishName = new System.Windows.Forms.Label();
            this.TrsutDetailComboBox = new System.Windows.Forms.ComboBox();
            this.TrsutComboBox = new System.Windows.Forms.ComboBox();
            this.OrganizationAddressComboBox = new System.Windows.Forms.ComboBox();
            this.OrganizationComboBox = new System.Windows.Forms.ComboBox();
            this.DepartmentComboBox = new System.Windows.Forms.ComboBox();
            this.TrsutDetailCheckBox = new System.Windows.Forms.CheckBox();
            this.TrustCheckBox = new System.Windows.Forms.CheckBox();
            this.OrganizationAddressCheckBox = new System.Windows.Forms.CheckBox();
            this.OrganizationCheckBox = new System.Windows.Forms.CheckBox();
            this.DepartmentCheckBox = new System.Windows.Forms.CheckBox();
            this.TrustDetailTextBox = new System.Windows.Forms.TextBox();
            this.TrustNameTextBox = new System.Windows.Forms.TextBox();
            this.ObtainGradeTextBox = new System.Windows.Forms.TextBox();
            this.ExtraActivityGradeTextBox = new System.Windows.Forms.TextBox();
            this.QDCNoTextBox = new System.Windows.Forms.TextBox();
            this.SVSNoTextBox = new System.Windows.Forms.TextBox();
            this.TANNoTextBox = new System.Windows.Forms.TextBox();
            this.PANNoTextBox = new System.Windows.Forms.TextBox();
            this.DistrictEngTextBox = new System.Windows.Forms.TextBox();
            this.TalukaEngTextBox = new System.Windows.Forms.TextBox();
            this.PincodeEngTextBox = new System.Windows.Forms.TextBox();
            this.CityEngTextBox = new System.Windows.Forms.TextBox();
            this.OrgAdressTextBox = new System.Windows.Forms.TextBox();
            this.OrgInEngTabNameTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.OrganizationTab.SuspendLayout();
            this.OrgDetailTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrganizationLogoPictureBox)).BeginInit();
            this.OtherDetailTab.SuspendLayout();
            this.BuildingTab.SuspendLayout();
            this.OrgDetailEngTab.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.OrganizationTab);
            this.MainPanel.Location = new System.Drawing.Point(9, 9);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(853, 453);
            this.MainPanel.TabIndex = 0;
            // 
            // OrganizationTab
            // 
            this.OrganizationTab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.OrganizationTab.Controls.Add(this.OrgDetailTab);
            this.OrganizationTab.Controls.Add(this.OtherDetailTab);
            this.OrganizationTab.Controls.Add(this.BuildingTab);
            this.OrganizationTab.Controls.Add(this.OrgDetailEngTab);
            this.OrganizationTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrganizationTab.Location = new System.Drawing.Point(0, 0);
            this.OrganizationTab.Name = "OrganizationTab";
            this.OrganizationTab.SelectedIndex = 0;
            this.OrganizationTab.Size = new System.Drawing.Size(851, 451);
            this.OrganizationTab.TabIndex = 0;
            // 
            // OrgDetailTab
            // 
            this.OrgDetailTab.BackColor = System.Drawing.Color.Transparent;
            this.OrgDetailTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrgDetailTab.Controls.Add(this.lblMobile);
            this.OrgDetailTab.Controls.Add(this.txtMobileNo);
            this.OrgDetailTab.Controls.Add(this.label1);
            this.OrgDetailTab.Controls.Add(this.OpeningDateTextBox);
            this.OrgDetailTab.Controls.Add(this.OrgIdTextBox);
            this.OrgDetailTab.Controls.Add(this.ImageSupressCheckBox);
            this.OrgDetailTab.Controls.Add(this.lblLicence);
            this.OrgDetailTab.Controls.Add(this.lblDist);
            this.OrgDetailTab.Controls.Add(this.lblPincode);
            this.OrgDetailTab.Controls.Add(this.lblWebsite);
            this.OrgDetailTab.Controls.Add(this.lblEmail);
            this.OrgDetailTab.Controls.Add(this.lblOpening);
            this.OrgDetailTab.Controls.Add(this.lblFax);
            this.OrgDetailTab.Controls.Add(this.lblPhone);
            this.OrgDetailTab.Controls.Add(this.lblTaluka);
            this.OrgDetailTab.Controls.Add(this.lblCity);
            this.OrgDetailTab.Controls.Add(this.lbladdress2);
            this.OrgDetailTab.Controls.Add(this.lblAddress);
            this.OrgDetailTab.Controls.Add(this.lblOrgName);
            this.OrgDetailTab.Controls.Add(this.lblEngName);
            this.OrgDetailTab.Controls.Add(this.LogoButton);
            this.OrgDetailTab.Controls.Add(this.OrganizationLogoPictureBox);
            this.OrgDetailTab.Controls.Add(this.lblTrust);
            this.OrgDetailTab.Controls.Add(this.TrustNameComboBox);
            this.OrgDetailTab.Controls.Add(this.WebSiteTextBox);
            this.OrgDetailTab.Controls.Add(this.EmailTextBox);
            this.OrgDetailTab.Controls.Add(this.LicenceNoTextBox);
            this.OrgDetailTab.Controls.Add(this.FaxTextBox);
            this.OrgDetailTab.Controls.Add(this.PhoneTextBox);
            this.OrgDetailTab.Controls.Add(this.DistrictTextBox);
            this.OrgDetailTab.Controls.Add(this.TalukaTextBox);
            this.OrgDetailTab.Controls.Add(this.PincodeTextBox);
            this.OrgDetailTab.Controls.Add(this.CityTextBox);
            this.OrgDetailTab.Controls.Add(this.Address2TextBox);
            this.OrgDetailTab.Controls.Add(this.Address1TextBox);
            this.OrgDetailTab.Controls.Add(this.OrganizationNameTextBox);
            this.OrgDetailTab.Controls.Add(this.EnglsihOrgNameTextBox);
            this.OrgDetailTab.Controls.Add(this.SchoolBoardComboBox);
            this.OrgDetailTab.Controls.Add(this.SoftwareLanguageLabel);
            this.OrgDetailTab.Controls.Add(this.SoftwareLanguageComboBox);
            this.OrgDetailTab.Location = new System.Drawing.Point(4, 25);
            this.OrgDetailTab.Name = "OrgDetailTab";
            this.OrgDetailTab.Padding = new System.Windows.Forms.Padding(3);
            this.OrgDetailTab.Size = new System.Drawing.Size(843, 422);
            this.OrgDetailTab.TabIndex = 0;
            this.OrgDetailTab.Text = "Organization Detail";
            // 
            // lblMobile
            // 
            this.lblMobile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMobile.Location = new System.Drawing.Point(337, 216);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(120, 18);
            this.lblMobile.TabIndex = 23;
            this.lblMobile.Tag = "";
            this.lblMobile.Text = "Mobile :";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(462, 215);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(128, 20);
            this.txtMobileNo.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(461, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 3;
            this.label1.Tag = "3";
            this.label1.Text = "School Board :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OpeningDateTextBox
            // 
            this.OpeningDateTextBox.Location = new System.Drawing.Point(172, 272);
            this.OpeningDateTextBox.Mask = "00/00/0000";
            this.OpeningDateTextBox.Name = "OpeningDateTextBox";
            this.OpeningDateTextBox.Size = new System.Drawing.Size(162, 20);
            this.OpeningDateTextBox.TabIndex = 28;
            this.OpeningDateTextBox.Tag = "3";
            this.OpeningDateTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // OrgIdTextBox
            // 
            this.OrgIdTextBox.Location = new System.Drawing.Point(369, 14);
            this.OrgIdTextBox.Name = "OrgIdTextBox";
            this.OrgIdTextBox.Size = new System.Drawing.Size(39, 20);
            this.OrgIdTextBox.TabIndex = 2;
            this.OrgIdTextBox.Visible = false;
            // 
            // ImageSupressCheckBox
            // 
            this.ImageSupressCheckBox.AutoSize = true;
            this.ImageSupressCheckBox.Location = new System.Drawing.Point(634, 149);
            this.ImageSupressCheckBox.Name = "ImageSupressCheckBox";
            this.ImageSupressCheckBox.Size = new System.Drawing.Size(96, 17);
            this.ImageSupressCheckBox.TabIndex = 37;
            this.ImageSupressCheckBox.Tag = "3";
            this.ImageSupressCheckBox.Text = "Image Supress";
            this.ImageSupressCheckBox.UseVisualStyleBackColor = true;
            // 
            // lblLicence
            // 
            this.lblLicence.Location = new System.Drawing.Point(337, 273);
            this.lblLicence.Name = "lblLicence";
            this.lblLicence.Size = new System.Drawing.Size(120, 18);
            this.lblLicence.TabIndex = 29;
            this.lblLicence.Tag = "";
            this.lblLicence.Text = "Licence No. :";
            this.lblLicence.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDist
            // 
            this.lblDist.Location = new System.Drawing.Point(337, 188);
            this.lblDist.Name = "lblDist";
            this.lblDist.Size = new System.Drawing.Size(120, 18);
            this.lblDist.TabIndex = 19;
            this.lblDist.Tag = "";
            this.lblDist.Text = "District :";
            this.lblDist.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPincode
            // 
            this.lblPincode.Location = new System.Drawing.Point(337, 163);
            this.lblPincode.Name = "lblPincode";
            this.lblPincode.Size = new System.Drawing.Size(120, 18);
            this.lblPincode.TabIndex = 15;
            this.lblPincode.Tag = "";
            this.lblPincode.Text = "Pincode :";
            this.lblPincode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWebsite
            // 
            this.lblWebsite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblWebsite.Location = new System.Drawing.Point(39, 327);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(127, 18);
            this.lblWebsite.TabIndex = 33;
            this.lblWebsite.Tag = "";
            this.lblWebsite.Text = "Website :";
            this.lblWebsite.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEmail
            // 
            this.lblEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEmail.Location = new System.Drawing.Point(39, 300);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(127, 18);
            this.lblEmail.TabIndex = 31;
            this.lblEmail.Tag = "";
            this.lblEmail.Text = "Email :";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOpening
            // 
            this.lblOpening.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblOpening.Location = new System.Drawing.Point(39, 273);
            this.lblOpening.Name = "lblOpening";
            this.lblOpening.Size = new System.Drawing.Size(127, 18);
            this.lblOpening.TabIndex = 27;
            this.lblOpening.Tag = "";
            this.lblOpening.Text = "Opening Date :";
            this.lblOpening.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFax
            // 
            this.lblFax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblFax.Location = new System.Drawing.Point(39, 246);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(127, 18);
            this.lblFax.TabIndex = 25;
            this.lblFax.Tag = "";
            this.lblFax.Text = "Fax :";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPhone
            // 
            this.lblPhone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPhone.Location = new System.Drawing.Point(39, 216);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(127, 18);
            this.lblPhone.TabIndex = 21;
            this.lblPhone.Tag = "";
            this.lblPhone.Text = "Phone :";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTaluka
            // 
            this.lblTaluka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTaluka.Location = new System.Drawing.Point(39, 188);
            this.lblTaluka.Name = "lblTaluka";
            this.lblTaluka.Size = new System.Drawing.Size(127, 18);
            this.lblTaluka.TabIndex = 17;
            this.lblTaluka.Tag = "";
            this.lblTaluka.Text = "Taluka :";
            this.lblTaluka.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCity
            // 
            this.lblCity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCity.Location = new System.Drawing.Point(39, 163);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(127, 18);
            this.lblCity.TabIndex = 13;
            this.lblCity.Tag = "";
            this.lblCity.Text = "City :";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbladdress2
            // 
            this.lbladdress2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbladdress2.Location = new System.Drawing.Point(39, 137);
            this.lbladdress2.Name = "lbladdress2";
            this.lbladdress2.Size = new System.Drawing.Size(127, 18);
            this.lbladdress2.TabIndex = 11;
            this.lbladdress2.Tag = "";
            this.lbladdress2.Text = "Address2 :";
            this.lbladdress2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAddress
            // 
            this.lblAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAddress.Location = new System.Drawing.Point(39, 110);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(127, 18);
            this.lblAddress.TabIndex = 9;
            this.lblAddress.Tag = "";
            this.lblAddress.Text = "Address1 :";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOrgName
            // 
            this.lblOrgName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblOrgName.Location = new System.Drawing.Point(39, 83);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Size = new System.Drawing.Size(127, 18);
            this.lblOrgName.TabIndex = 7;
            this.lblOrgName.Tag = "";
            this.lblOrgName.Text = "Name :";
            this.lblOrgName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEngName
            // 
            this.lblEngName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEngName.Location = new System.Drawing.Point(39, 58);
            this.lblEngName.Name = "lblEngName";
            this.lblEngName.Size = new System.Drawing.Size(127, 18);
            this.lblEngName.TabIndex = 5;
            this.lblEngName.Tag = "";
            this.lblEngName.Text = "English Name :";
            this.lblEngName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LogoButton
            // 
            this.LogoButton.Location = new System.Drawing.Point(634, 309);
            this.LogoButton.Name = "LogoButton";
            this.LogoButton.Size = new System.Drawing.Size(129, 30);
            this.LogoButton.TabIndex = 38;
            this.LogoButton.Tag = "3";
            this.LogoButton.Text = "Brows Logo";
            this.LogoButton.UseVisualStyleBackColor = true;
            this.LogoButton.Click += new System.EventHandler(this.LogoButton_Click);
            // 
            // OrganizationLogoPictureBox
            // 
            this.OrganizationLogoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrganizationLogoPictureBox.Location = new System.Drawing.Point(634, 172);
            this.OrganizationLogoPictureBox.Name = "OrganizationLogoPictureBox";
            this.OrganizationLogoPictureBox.Size = new System.Drawing.Size(129, 124);
            this.OrganizationLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.OrganizationLogoPictureBox.TabIndex = 28;
            this.OrganizationLogoPictureBox.TabStop = false;
            // 
            // lblTrust
            // 
            this.lblTrust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTrust.Location = new System.Drawing.Point(39, 356);
            this.lblTrust.Name = "lblTrust";
            this.lblTrust.Size = new System.Drawing.Size(127, 18);
            this.lblTrust.TabIndex = 35;
            this.lblTrust.Tag = "";
            this.lblTrust.Text = "Trust Name :";
            this.lblTrust.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TrustNameComboBox
            // 
            this.TrustNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TrustNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TrustNameComboBox.FormattingEnabled = true;
            this.TrustNameComboBox.Location = new System.Drawing.Point(172, 355);
            this.TrustNameComboBox.Name = "TrustNameComboBox";
            this.TrustNameComboBox.Size = new System.Drawing.Size(419, 21);
            this.TrustNameComboBox.TabIndex = 36;
            this.TrustNameComboBox.Validated += new System.EventHandler(this.TrustNameComboBox_Validated);
            // 
            // WebSiteTextBox
            // 
            this.WebSiteTextBox.Location = new System.Drawing.Point(172, 326);
            this.WebSiteTextBox.Name = "WebSiteTextBox";
            this.WebSiteTextBox.Size = new System.Drawing.Size(418, 20);
            this.WebSiteTextBox.TabIndex = 34;
            this.WebSiteTextBox.Tag = "3";
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.Location = new System.Drawing.Point(172, 299);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(418, 20);
            this.EmailTextBox.TabIndex = 32;
            this.EmailTextBox.Tag = "3";
            // 
            // LicenceNoTextBox
            // 
            this.LicenceNoTextBox.Location = new System.Drawing.Point(462, 272);
            this.LicenceNoTextBox.Name = "LicenceNoTextBox";
            this.LicenceNoTextBox.Size = new System.Drawing.Size(128, 20);
            this.LicenceNoTextBox.TabIndex = 30;
            // 
            // FaxTextBox
            // 
            this.FaxTextBox.Location = new System.Drawing.Point(172, 245);
            this.FaxTextBox.Name = "FaxTextBox";
            this.FaxTextBox.Size = new System.Drawing.Size(418, 20);
            this.FaxTextBox.TabIndex = 26;
            // 
            // PhoneTextBox
            // 
            this.PhoneTextBox.Location = new System.Drawing.Point(172, 215);
            this.PhoneTextBox.Name = "PhoneTextBox";
            this.PhoneTextBox.Size = new System.Drawing.Size(162, 20);
            this.PhoneTextBox.TabIndex = 22;
            // 
            // DistrictTextBox
            // 
            this.DistrictTextBox.Location = new System.Drawing.Point(462, 187);
            this.DistrictTextBox.Name = "DistrictTextBox";
            this.DistrictTextBox.Size = new System.Drawing.Size(128, 20);
            this.DistrictTextBox.TabIndex = 20;
            // 
            // TalukaTextBox
            // 
            this.TalukaTextBox.Location = new System.Drawing.Point(172, 187);
            this.TalukaTextBox.Name = "TalukaTextBox";
            this.TalukaTextBox.Size = new System.Drawing.Size(162, 20);
            this.TalukaTextBox.TabIndex = 18;
            // 
            // PincodeTextBox
            // 
            this.PincodeTextBox.Location = new System.Drawing.Point(462, 162);
            this.PincodeTextBox.MaxLength = 6;
            this.PincodeTextBox.Name = "PincodeTextBox";
            this.PincodeTextBox.Size = new System.Drawing.Size(128, 20);
            this.PincodeTextBox.TabIndex = 16;
            this.PincodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PincodeTextBox_KeyPress);
            // 
            // CityTextBox
            // 
            this.CityTextBox.Location = new System.Drawing.Point(172, 162);
            this.CityTextBox.Name = "CityTextBox";
            this.CityTextBox.Size = new System.Drawing.Size(162, 20);
            this.CityTextBox.TabIndex = 14;
            // 
            // Address2TextBox
            // 
            this.Address2TextBox.Location = new System.Drawing.Point(172, 136);
            this.Address2TextBox.Name = "Address2TextBox";
            this.Address2TextBox.Size = new System.Drawing.Size(418, 20);
            this.Address2TextBox.TabIndex = 12;
            // 
            // Address1TextBox
            // 
            this.Address1TextBox.Location = new System.Drawing.Point(172, 109);
            this.Address1TextBox.Name = "Address1TextBox";
            this.Address1TextBox.Size = new System.Drawing.Size(418, 20);
            this.Address1TextBox.TabIndex = 10;
            // 
            // OrganizationNameTextBox
            // 
            this.OrganizationNameTextBox.Location = new System.Drawing.Point(172, 82);
            this.OrganizationNameTextBox.Name = "OrganizationNameTextBox";
            this.OrganizationNameTextBox.Size = new System.Drawing.Size(590, 20);
            this.OrganizationNameTextBox.TabIndex = 8;
            // 
            // EnglsihOrgNameTextBox
            // 
            this.EnglsihOrgNameTextBox.Location = new System.Drawing.Point(172, 57);
            this.EnglsihOrgNameTextBox.Name = "EnglsihOrgNameTextBox";
            this.EnglsihOrgNameTextBox.Size = new System.Drawing.Size(590, 20);
            this.EnglsihOrgNameTextBox.TabIndex = 6;
            this.EnglsihOrgNameTextBox.Tag = "3";
            // 
            // SchoolBoardComboBox
            // 
            this.SchoolBoardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.SchoolBoardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SchoolBoardComboBox.FormattingEnabled = true;
            this.SchoolBoardComboBox.Location = new System.Drawing.Point(581, 14);
            this.SchoolBoardComboBox.Name = "SchoolBoardComboBox";
            this.SchoolBoardComboBox.Size = new System.Drawing.Size(183, 21);
            this.SchoolBoardComboBox.TabIndex = 4;
            this.SchoolBoardComboBox.Tag = "3";
            // 
            // SoftwareLanguageLabel
            // 
            this.SoftwareLanguageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SoftwareLanguageLabel.Location = new System.Drawing.Point(9, 15);
            this.SoftwareLanguageLabel.Name = "SoftwareLanguageLabel";
            this.SoftwareLanguageLabel.Size = new System.Drawing.Size(157, 18);
            this.SoftwareLanguageLabel.TabIndex = 0;
            this.SoftwareLanguageLabel.Tag = "3";
            this.SoftwareLanguageLabel.Text = "Software Language :";
            this.SoftwareLanguageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SoftwareLanguageComboBox
            // 
            this.SoftwareLanguageComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.SoftwareLanguageComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SoftwareLanguageComboBox.FormattingEnabled = true;
            this.SoftwareLanguageComboBox.Location = new System.Drawing.Point(172, 14);
            this.SoftwareLanguageComboBox.Name = "SoftwareLanguageComboBox";
            this.SoftwareLanguageComboBox.Size = new System.Drawing.Size(189, 21);
            this.SoftwareLanguageComboBox.TabIndex = 1;
            this.SoftwareLanguageComboBox.Tag = "3";
            this.SoftwareLanguageComboBox.SelectedIndexChanged += new System.EventHandler(this.SoftwareLanguageComboBox_SelectedIndexChanged);
            // 
            // OtherDetailTab
            // 
            this.OtherDetailTab.BackColor = System.Drawing.Color.Transparent;
            this.OtherDetailTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OtherDetailTab.Controls.Add(this.label37);
            this.OtherDetailTab.Controls.Add(this.lblSchoolReg);
            this.OtherDetailTab.Controls.Add(this.lblHSCResult);
            this.OtherDetailTab.Controls.Add(this.lblNoofnonTeachingStaff);
            this.OtherDetailTab.Controls.Add(this.lblNoOfTeacher);
            this.OtherDetailTab.Controls.Add(this.HSCIndexLael);
            this.OtherDetailTab.Controls.Add(this.lblSchoolType);
            this.OtherDetailTab.Controls.Add(this.lblPrincipalAccount);
            this.OtherDetailTab.Controls.Add(this.lblSubject);
            this.OtherDetailTab.Controls.Add(this.lblSchoolCode);
            this.OtherDetailTab.Controls.Add(this.lblTeachingMed);
            this.OtherDetailTab.Controls.Add(this.lblAdministrative);
            this.OtherDetailTab.Controls.Add(this.lblSSCResult);
            this.OtherDetailTab.Controls.Add(this.lblUntrainTeacher);
            this.OtherDetailTab.Controls.Add(this.lblNoOfStandard);
            this.OtherDetailTab.Controls.Add(this.lblsscIndex);
            this.OtherDetailTab.Controls.Add(this.lblPbLb);
            this.OtherDetailTab.Controls.Add(this.lblManagingTrusty);
            this.OtherDetailTab.Controls.Add(this.NameOfPrincipal2);
            this.OtherDetailTab.Controls.Add(this.lblNameOFPrincipal);
            this.OtherDetailTab.Controls.Add(this.SubjectTextBox);
            this.OtherDetailTab.Controls.Add(this.CompanyCodeTextBox);
            this.OtherDetailTab.Controls.Add(this.SchoolCodeTextBox);
            this.OtherDetailTab.Controls.Add(this.TakeGrantCheckBox);
            this.OtherDetailTab.Controls.Add(this.ShiftBasicCheckBox);
            this.OtherDetailTab.Controls.Add(this.SchoolRegistrationNoTextBox);
            this.OtherDetailTab.Controls.Add(this.TeachingMediumTextBox);
            this.OtherDetailTab.Controls.Add(this.TypeOfSchoolComboBox);
            this.OtherDetailTab.Controls.Add(this.AdministrativeTypeComboBox);
            this.OtherDetailTab.Controls.Add(this.ResultHSCTextBox);
            this.OtherDetailTab.Controls.Add(this.ResultSSCTextBox);
            this.OtherDetailTab.Controls.Add(this.TotalNonTeachingStaff);
            this.OtherDetailTab.Controls.Add(this.NoofUntrainedTeacherTextBox);
            this.OtherDetailTab.Controls.Add(this.NoofTecherTextBox);
            this.OtherDetailTab.Controls.Add(this.NoOfStandardTextBox);
            this.OtherDetailTab.Controls.Add(this.HSCIndexTextBox);
            this.OtherDetailTab.Controls.Add(this.SSCIndexTextBox);
            this.OtherDetailTab.Controls.Add(this.SchoolTypeTextBox);
            this.OtherDetailTab.Controls.Add(this.PbLbTextBox);
            this.OtherDetailTab.Controls.Add(this.ManagingTrusteeTextBox);
            this.OtherDetailTab.Controls.Add(this.PrincipalAccountNoTextBox);
            this.OtherDetailTab.Controls.Add(this.PrincipalNameEngTextBox);
            this.OtherDetailTab.Controls.Add(this.PrincipalNameTextBox);
            this.OtherDetailTab.Controls.Add(this.lblTypeofSchool);
            this.OtherDetailTab.Location = new System.Drawing.Point(4, 25);
            this.OtherDetailTab.Name = "OtherDetailTab";
            this.OtherDetailTab.Padding = new System.Windows.Forms.Padding(3);
            this.OtherDetailTab.Size = new System.Drawing.Size(843, 422);
            this.OtherDetailTab.TabIndex = 1;
            this.OtherDetailTab.Text = "Other Details";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(343, 338);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(251, 18);
            this.label37.TabIndex = 40;
            this.label37.Tag = "3";
            this.label37.Text = "Company Code : ";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSchoolReg
            // 
            this.lblSchoolReg.Location = new System.Drawing.Point(343, 288);
            this.lblSchoolReg.Name = "lblSchoolReg";
            this.lblSchoolReg.Size = new System.Drawing.Size(251, 18);
            this.lblSchoolReg.TabIndex = 34;
            this.lblSchoolReg.Tag = "";
            this.lblSchoolReg.Text = "School Registration No. :";
            this.lblSchoolReg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblHSCResult
            // 
            this.lblHSCResult.Location = new System.Drawing.Point(343, 234);
            this.lblHSCResult.Name = "lblHSCResult";
            this.lblHSCResult.Size = new System.Drawing.Size(251, 18);
            this.lblHSCResult.TabIndex = 26;
            this.lblHSCResult.Text = "Result HSC :";
            this.lblHSCResult.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNoofnonTeachingStaff
            // 
            this.lblNoofnonTeachingStaff.Location = new System.Drawing.Point(343, 207);
            this.lblNoofnonTeachingStaff.Name = "lblNoofnonTeachingStaff";
            this.lblNoofnonTeachingStaff.Size = new System.Drawing.Size(251, 18);
            this.lblNoofnonTeachingStaff.TabIndex = 22;
            this.lblNoofnonTeachingStaff.Text = "Total No.of Non Teaching Staff :";
            this.lblNoofnonTeachingStaff.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNoOfTeacher
            // 
            this.lblNoOfTeacher.Location = new System.Drawing.Point(343, 179);
            this.lblNoOfTeacher.Name = "lblNoOfTeacher";
            this.lblNoOfTeacher.Size = new System.Drawing.Size(251, 18);
            this.lblNoOfTeacher.TabIndex = 18;
            this.lblNoOfTeacher.Text = "No. Of Teacher :";
            this.lblNoOfTeacher.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HSCIndexLael
            // 
            this.HSCIndexLael.Location = new System.Drawing.Point(343, 152);
            this.HSCIndexLael.Name = "HSCIndexLael";
            this.HSCIndexLael.Size = new System.Drawing.Size(251, 18);
            this.HSCIndexLael.TabIndex = 14;
            this.HSCIndexLael.Text = "HSC Index No. :";
            this.HSCIndexLael.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSchoolType
            // 
            this.lblSchoolType.Location = new System.Drawing.Point(343, 126);
            this.lblSchoolType.Name = "lblSchoolType";
            this.lblSchoolType.Size = new System.Drawing.Size(251, 18);
            this.lblSchoolType.TabIndex = 10;
            this.lblSchoolType.Text = "School Type :";
            this.lblSchoolType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPrincipalAccount
            // 
            this.lblPrincipalAccount.Location = new System.Drawing.Point(346, 73);
            this.lblPrincipalAccount.Name = "lblPrincipalAccount";
            this.lblPrincipalAccount.Size = new System.Drawing.Size(248, 18);
            this.lblPrincipalAccount.TabIndex = 4;
            this.lblPrincipalAccount.Text = "Principal Account No. :";
            this.lblPrincipalAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(18, 366);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(172, 18);
            this.lblSubject.TabIndex = 42;
            this.lblSubject.Text = "Subject :";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSchoolCode
            // 
            this.lblSchoolCode.Location = new System.Drawing.Point(18, 338);
            this.lblSchoolCode.Name = "lblSchoolCode";
            this.lblSchoolCode.Size = new System.Drawing.Size(172, 18);
            this.lblSchoolCode.TabIndex = 38;
            this.lblSchoolCode.Tag = "3";
            this.lblSchoolCode.Text = "School Code :";
            this.lblSchoolCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTeachingMed
            // 
            this.lblTeachingMed.Location = new System.Drawing.Point(18, 288);
            this.lblTeachingMed.Name = "lblTeachingMed";
            this.lblTeachingMed.Size = new System.Drawing.Size(172, 18);
            this.lblTeachingMed.TabIndex = 32;
            this.lblTeachingMed.Text = "Teaching Medium :";
            this.lblTeachingMed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAdministrative
            // 
            this.lblAdministrative.Location = new System.Drawing.Point(18, 260);
            this.lblAdministrative.Name = "lblAdministrative";
            this.lblAdministrative.Size = new System.Drawing.Size(172, 18);
            this.lblAdministrative.TabIndex = 28;
            this.lblAdministrative.Text = "Administrative Type :";
            this.lblAdministrative.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSSCResult
            // 
            this.lblSSCResult.Location = new System.Drawing.Point(18, 234);
            this.lblSSCResult.Name = "lblSSCResult";
            this.lblSSCResult.Size = new System.Drawing.Size(172, 18);
            this.lblSSCResult.TabIndex = 24;
            this.lblSSCResult.Text = "Result SSC :";
            this.lblSSCResult.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUntrainTeacher
            // 
            this.lblUntrainTeacher.Location = new System.Drawing.Point(-35, 207);
            this.lblUntrainTeacher.Name = "lblUntrainTeacher";
            this.lblUntrainTeacher.Size = new System.Drawing.Size(225, 18);
            this.lblUntrainTeacher.TabIndex = 20;
            this.lblUntrainTeacher.Text = "No. Of Untrained Teacher :";
            this.lblUntrainTeacher.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNoOfStandard
            // 
            this.lblNoOfStandard.Location = new System.Drawing.Point(18, 179);
            this.lblNoOfStandard.Name = "lblNoOfStandard";
            this.lblNoOfStandard.Size = new System.Drawing.Size(172, 18);
            this.lblNoOfStandard.TabIndex = 16;
            this.lblNoOfStandard.Text = "No. Of Standard :";
            this.lblNoOfStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblsscIndex
            // 
            this.lblsscIndex.Location = new System.Drawing.Point(18, 152);
            this.lblsscIndex.Name = "lblsscIndex";
            this.lblsscIndex.Size = new System.Drawing.Size(172, 18);
            this.lblsscIndex.TabIndex = 12;
            this.lblsscIndex.Text = "SSC Index No. :";
            this.lblsscIndex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPbLb
            // 
            this.lblPbLb.Location = new System.Drawing.Point(18, 126);
            this.lblPbLb.Name = "lblPbLb";
            this.lblPbLb.Size = new System.Drawing.Size(172, 18);
            this.lblPbLb.TabIndex = 8;
            this.lblPbLb.Text = "Pb/ Lb :";
            this.lblPbLb.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblManagingTrusty
            // 
            this.lblManagingTrusty.Location = new System.Drawing.Point(18, 98);
            this.lblManagingTrusty.Name = "lblManagingTrusty";
            this.lblManagingTrusty.Size = new System.Drawing.Size(172, 18);
            this.lblManagingTrusty.TabIndex = 6;
            this.lblManagingTrusty.Text = "Managing Trustee :";
            this.lblManagingTrusty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NameOfPrincipal2
            // 
            this.NameOfPrincipal2.Location = new System.Drawing.Point(18, 73);
            this.NameOfPrincipal2.Name = "NameOfPrincipal2";
            this.NameOfPrincipal2.Size = new System.Drawing.Size(172, 18);
            this.NameOfPrincipal2.TabIndex = 2;
            this.NameOfPrincipal2.Tag = "3";
            this.NameOfPrincipal2.Text = "Name of Principal :";
            this.NameOfPrincipal2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNameOFPrincipal
            // 
            this.lblNameOFPrincipal.Location = new System.Drawing.Point(18, 47);
            this.lblNameOFPrincipal.Name = "lblNameOFPrincipal";
            this.lblNameOFPrincipal.Size = new System.Drawing.Size(172, 18);
            this.lblNameOFPrincipal.TabIndex = 0;
            this.lblNameOFPrincipal.Text = "Name of Principal :";
            this.lblNameOFPrincipal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SubjectTextBox
            // 
            this.SubjectTextBox.Location = new System.Drawing.Point(196, 365);
            this.SubjectTextBox.Name = "SubjectTextBox";
            this.SubjectTextBox.Size = new System.Drawing.Size(543, 20);
            this.SubjectTextBox.TabIndex = 43;
            this.SubjectTextBox.Validated += new System.EventHandler(this.SubjectTextBox_Validated);
            // 
            // CompanyCodeTextBox
            // 
            this.CompanyCodeTextBox.Location = new System.Drawing.Point(611, 337);
            this.CompanyCodeTextBox.Name = "CompanyCodeTextBox";
            this.CompanyCodeTextBox.Size = new System.Drawing.Size(128, 20);
            this.CompanyCodeTextBox.TabIndex = 41;
            this.CompanyCodeTextBox.Tag = "3";
            // 
            // SchoolCodeTextBox
            // 
            this.SchoolCodeTextBox.Location = new System.Drawing.Point(196, 337);
            this.SchoolCodeTextBox.Name = "SchoolCodeTextBox";
            this.SchoolCodeTextBox.Size = new System.Drawing.Size(128, 20);
            this.SchoolCodeTextBox.TabIndex = 39;
            this.SchoolCodeTextBox.Tag = "3";
            // 
            // TakeGrantCheckBox
            // 
            this.TakeGrantCheckBox.AutoSize = true;
            this.TakeGrantCheckBox.Location = new System.Drawing.Point(611, 315);
            this.TakeGrantCheckBox.Name = "TakeGrantCheckBox";
            this.TakeGrantCheckBox.Size = new System.Drawing.Size(89, 17);
            this.TakeGrantCheckBox.TabIndex = 37;
            this.TakeGrantCheckBox.Text = "Take Grant ?";
            this.TakeGrantCheckBox.UseVisualStyleBackColor = true;
            // 
            // ShiftBasicCheckBox
            // 
            this.ShiftBasicCheckBox.AutoSize = true;
            this.ShiftBasicCheckBox.Location = new System.Drawing.Point(196, 315);
            this.ShiftBasicCheckBox.Name = "ShiftBasicCheckBox";
            this.ShiftBasicCheckBox.Size = new System.Drawing.Size(84, 17);
            this.ShiftBasicCheckBox.TabIndex = 36;
            this.ShiftBasicCheckBox.Text = "Shift Basis ?";
            this.ShiftBasicCheckBox.UseVisualStyleBackColor = true;
            // 
            // SchoolRegistrationNoTextBox
            // 
            this.SchoolRegistrationNoTextBox.Location = new System.Drawing.Point(611, 287);
            this.SchoolRegistrationNoTextBox.Name = "SchoolRegistrationNoTextBox";
            this.SchoolRegistrationNoTextBox.Size = new System.Drawing.Size(128, 20);
            this.SchoolRegistrationNoTextBox.TabIndex = 35;
            // 
            // TeachingMediumTextBox
            // 
            this.TeachingMediumTextBox.Location = new System.Drawing.Point(196, 287);
            this.TeachingMediumTextBox.Name = "TeachingMediumTextBox";
            this.TeachingMediumTextBox.Size = new System.Drawing.Size(128, 20);
            this.TeachingMediumTextBox.TabIndex = 33;
            // 
            // TypeOfSchoolComboBox
            // 
            this.TypeOfSchoolComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TypeOfSchoolComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TypeOfSchoolComboBox.FormattingEnabled = true;
            this.TypeOfSchoolComboBox.Location = new System.Drawing.Point(611, 259);
            this.TypeOfSchoolComboBox.Name = "TypeOfSchoolComboBox";
            this.TypeOfSchoolComboBox.Size = new System.Drawing.Size(128, 21);
            this.TypeOfSchoolComboBox.TabIndex = 31;
            this.TypeOfSchoolComboBox.Tag = "";
            // 
            // AdministrativeTypeComboBox
            // 
            this.AdministrativeTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.AdministrativeTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AdministrativeTypeComboBox.FormattingEnabled = true;
            this.AdministrativeTypeComboBox.Location = new System.Drawing.Point(196, 259);
            this.AdministrativeTypeComboBox.Name = "AdministrativeTypeComboBox";
            this.AdministrativeTypeComboBox.Size = new System.Drawing.Size(189, 21);
            this.AdministrativeTypeComboBox.TabIndex = 29;
            this.AdministrativeTypeComboBox.Tag = "";
            // 
            // ResultHSCTextBox
            // 
            this.ResultHSCTextBox.Location = new System.Drawing.Point(611, 233);
            this.ResultHSCTextBox.Name = "ResultHSCTextBox";
            this.ResultHSCTextBox.Size = new System.Drawing.Size(128, 20);
            this.ResultHSCTextBox.TabIndex = 27;
            // 
            // ResultSSCTextBox
            // 
            this.ResultSSCTextBox.Location = new System.Drawing.Point(196, 233);
            this.ResultSSCTextBox.Name = "ResultSSCTextBox";
            this.ResultSSCTextBox.Size = new System.Drawing.Size(128, 20);
            this.ResultSSCTextBox.TabIndex = 25;
            // 
            // TotalNonTeachingStaff
            // 
            this.TotalNonTeachingStaff.Location = new System.Drawing.Point(611, 206);
            this.TotalNonTeachingStaff.Name = "TotalNonTeachingStaff";
            this.TotalNonTeachingStaff.Size = new System.Drawing.Size(128, 20);
            this.TotalNonTeachingStaff.TabIndex = 23;
            // 
            // NoofUntrainedTeacherTextBox
            // 
            this.NoofUntrainedTeacherTextBox.Location = new System.Drawing.Point(196, 206);
            this.NoofUntrainedTeacherTextBox.Name = "NoofUntrainedTeacherTextBox";
            this.NoofUntrainedTeacherTextBox.Size = new System.Drawing.Size(128, 20);
            this.NoofUntrainedTeacherTextBox.TabIndex = 21;
            // 
            // NoofTecherTextBox
            // 
            this.NoofTecherTextBox.Location = new System.Drawing.Point(611, 178);
            this.NoofTecherTextBox.Name = "NoofTecherTextBox";
            this.NoofTecherTextBox.Size = new System.Drawing.Size(128, 20);
            this.NoofTecherTextBox.TabIndex = 19;
            // 
            // NoOfStandardTextBox
            // 
            this.NoOfStandardTextBox.Location = new System.Drawing.Point(196, 178);
            this.NoOfStandardTextBox.Name = "NoOfStandardTextBox";
            this.NoOfStandardTextBox.Size = new System.Drawing.Size(128, 20);
            this.NoOfStandardTextBox.TabIndex = 17;
            // 
            // HSCIndexTextBox
            // 
            this.HSCIndexTextBox.Location = new System.Drawing.Point(611, 151);
            this.HSCIndexTextBox.Name = "HSCIndexTextBox";
            this.HSCIndexTextBox.Size = new System.Drawing.Size(128, 20);
            this.HSCIndexTextBox.TabIndex = 15;
            // 
            // SSCIndexTextBox
            // 
            this.SSCIndexTextBox.Location = new System.Drawing.Point(196, 151);
            this.SSCIndexTextBox.Name = "SSCIndexTextBox";
            this.SSCIndexTextBox.Size = new System.Drawing.Size(128, 20);
            this.SSCIndexTextBox.TabIndex = 13;
            // 
            // SchoolTypeTextBox
            // 
            this.SchoolTypeTextBox.Location = new System.Drawing.Point(611, 125);
            this.SchoolTypeTextBox.Name = "SchoolTypeTextBox";
            this.SchoolTypeTextBox.Size = new System.Drawing.Size(128, 20);
            this.SchoolTypeTextBox.TabIndex = 11;
            // 
            // PbLbTextBox
            // 
            this.PbLbTextBox.Location = new System.Drawing.Point(196, 125);
            this.PbLbTextBox.Name = "PbLbTextBox";
            this.PbLbTextBox.Size = new System.Drawing.Size(128, 20);
            this.PbLbTextBox.TabIndex = 9;
            // 
            // ManagingTrusteeTextBox
            // 
            this.ManagingTrusteeTextBox.Location = new System.Drawing.Point(196, 97);
            this.ManagingTrusteeTextBox.Name = "ManagingTrusteeTextBox";
            this.ManagingTrusteeTextBox.Size = new System.Drawing.Size(543, 20);
            this.ManagingTrusteeTextBox.TabIndex = 7;
            // 
            // PrincipalAccountNoTextBox
            // 
            this.PrincipalAccountNoTextBox.Location = new System.Drawing.Point(611, 72);
            this.PrincipalAccountNoTextBox.Name = "PrincipalAccountNoTextBox";
            this.PrincipalAccountNoTextBox.Size = new System.Drawing.Size(128, 20);
            this.PrincipalAccountNoTextBox.TabIndex = 5;
            // 
            // PrincipalNameEngTextBox
            // 
            this.PrincipalNameEngTextBox.Location = new System.Drawing.Point(196, 72);
            this.PrincipalNameEngTextBox.Name = "PrincipalNameEngTextBox";
            this.PrincipalNameEngTextBox.Size = new System.Drawing.Size(128, 20);
            this.PrincipalNameEngTextBox.TabIndex = 3;
            this.PrincipalNameEngTextBox.Tag = "3";
            // 
            // PrincipalNameTextBox
            // 
            this.PrincipalNameTextBox.Location = new System.Drawing.Point(196, 46);
            this.PrincipalNameTextBox.Name = "PrincipalNameTextBox";
            this.PrincipalNameTextBox.Size = new System.Drawing.Size(543, 20);
            this.PrincipalNameTextBox.TabIndex = 1;
            // 
            // lblTypeofSchool
            // 
            this.lblTypeofSchool.Location = new System.Drawing.Point(343, 260);
            this.lblTypeofSchool.Name = "lblTypeofSchool";
            this.lblTypeofSchool.Size = new System.Drawing.Size(251, 18);
            this.lblTypeofSchool.TabIndex = 30;
            this.lblTypeofSchool.Text = "Type Of School : ";
            this.lblTypeofSchool.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BuildingTab
            // 
            this.BuildingTab.BackColor = System.Drawing.Color.Transparent;
            this.BuildingTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuildingTab.Controls.Add(this.lblBuildingReady);
            this.BuildingTab.Controls.Add(this.lblAreaOfEachRoom);
            this.BuildingTab.Controls.Add(this.lblRentPaidEachRoom);
            this.BuildingTab.Controls.Add(this.lblTotalRoomUse);
            this.BuildingTab.Controls.Add(this.label47);
            this.BuildingTab.Controls.Add(this.lblRemarks);
            this.BuildingTab.Controls.Add(this.lblTotalNoOfClassRoom);
            this.BuildingTab.Controls.Add(this.lblRentPaidBuilding);
            this.BuildingTab.Controls.Add(this.lblDetailUseOfRoom);
            this.BuildingTab.Controls.Add(this.lblLoanPass);
            this.BuildingTab.Controls.Add(this.lblExcessRent);
            this.BuildingTab.Controls.Add(this.lblRentforEachRoom);
            this.BuildingTab.Controls.Add(this.lblTotalRoomInBuilding);
            this.BuildingTab.Controls.Add(this.lblOwnerName);
            this.BuildingTab.Controls.Add(this.lblBuildingName);
            this.BuildingTab.Controls.Add(this.RemarkTextBox);
            this.BuildingTab.Controls.Add(this.TotalNoofClassRoomTextBox);
            this.BuildingTab.Controls.Add(this.RentPaidForBuildingTextBox);
            this.BuildingTab.Controls.Add(this.ChangeBuidlinginYearTextBox);
            this.BuildingTab.Controls.Add(this.DetailsOfUsageofRoomTextBox);
            this.BuildingTab.Controls.Add(this.LoanPassTextBox);
            this.BuildingTab.Controls.Add(this.AreaOfEachRoomTextBox);
            this.BuildingTab.Controls.Add(this.ExcessPaidRentTextBox);
            this.BuildingTab.Controls.Add(this.RentPaidForEachRoomTextBox);
            this.BuildingTab.Controls.Add(this.RentForEachRoomTextBox);
            this.BuildingTab.Controls.Add(this.TotalRoominUseTextBox);
            this.BuildingTab.Controls.Add(this.TotalRoomTextBox);
            this.BuildingTab.Controls.Add(this.OwnerNameTextBox);
            this.BuildingTab.Controls.Add(this.BuildingNameTextBox);
            this.BuildingTab.Location = new System.Drawing.Point(4, 25);
            this.BuildingTab.Name = "BuildingTab";
            this.BuildingTab.Size = new System.Drawing.Size(843, 422);
            this.BuildingTab.TabIndex = 2;
            this.BuildingTab.Text = "Building Details";
            // 
            // lblBuildingReady
            // 
            this.lblBuildingReady.Location = new System.Drawing.Point(-34, 231);
            this.lblBuildingReady.Name = "lblBuildingReady";
            this.lblBuildingReady.Size = new System.Drawing.Size(331, 18);
            this.lblBuildingReady.TabIndex = 22;
            this.lblBuildingReady.Text = "YearWork :";
            this.lblBuildingReady.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAreaOfEachRoom
            // 
            this.lblAreaOfEachRoom.Location = new System.Drawing.Point(382, 153);
            this.lblAreaOfEachRoom.Name = "lblAreaOfEachRoom";
            this.lblAreaOfEachRoom.Size = new System.Drawing.Size(266, 18);
            this.lblAreaOfEachRoom.TabIndex = 16;
            this.lblAreaOfEachRoom.Text = "Area of each Room :";
            this.lblAreaOfEachRoom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRentPaidEachRoom
            // 
            this.lblRentPaidEachRoom.Location = new System.Drawing.Point(382, 127);
            this.lblRentPaidEachRoom.Name = "lblRentPaidEachRoom";
            this.lblRentPaidEachRoom.Size = new System.Drawing.Size(266, 18);
            this.lblRentPaidEachRoom.TabIndex = 12;
            this.lblRentPaidEachRoom.Text = "Rent Paid for Each Room :";
            this.lblRentPaidEachRoom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalRoomUse
            // 
            this.lblTotalRoomUse.Location = new System.Drawing.Point(382, 101);
            this.lblTotalRoomUse.Name = "lblTotalRoomUse";
            this.lblTotalRoomUse.Size = new System.Drawing.Size(266, 18);
            this.lblTotalRoomUse.TabIndex = 6;
            this.lblTotalRoomUse.Text = "Total Room in Use :";
            this.lblTotalRoomUse.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(-123, 231);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(106, 13);
            this.label47.TabIndex = 44;
            this.label47.Text = "Any Constructional change in the building during the year :";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(-34, 309);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(331, 18);
            this.lblRemarks.TabIndex = 28;
            this.lblRemarks.Text = "Remarks :";
            this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalNoOfClassRoom
            // 
            this.lblTotalNoOfClassRoom.Location = new System.Drawing.Point(-34, 283);
            this.lblTotalNoOfClassRoom.Name = "lblTotalNoOfClassRoom";
            this.lblTotalNoOfClassRoom.Size = new System.Drawing.Size(331, 18);
            this.lblTotalNoOfClassRoom.TabIndex = 26;
            this.lblTotalNoOfClassRoom.Text = "Total No. of Class Room :";
            this.lblTotalNoOfClassRoom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRentPaidBuilding
            // 
            this.lblRentPaidBuilding.Location = new System.Drawing.Point(-34, 257);
            this.lblRentPaidBuilding.Name = "lblRentPaidBuilding";
            this.lblRentPaidBuilding.Size = new System.Drawing.Size(331, 18);
            this.lblRentPaidBuilding.TabIndex = 24;
            this.lblRentPaidBuilding.Text = "Rent Paid for Building :";
            this.lblRentPaidBuilding.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDetailUseOfRoom
            // 
            this.lblDetailUseOfRoom.Location = new System.Drawing.Point(-34, 205);
            this.lblDetailUseOfRoom.Name = "lblDetailUseOfRoom";
            this.lblDetailUseOfRoom.Size = new System.Drawing.Size(331, 18);
            this.lblDetailUseOfRoom.TabIndex = 20;
            this.lblDetailUseOfRoom.Text = "Details of Usage of Rooms :";
            this.lblDetailUseOfRoom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLoanPass
            // 
            this.lblLoanPass.Location = new System.Drawing.Point(-34, 179);
            this.lblLoanPass.Name = "lblLoanPass";
            this.lblLoanPass.Size = new System.Drawing.Size(331, 18);
            this.lblLoanPass.TabIndex = 18;
            this.lblLoanPass.Text = "Loan Passed For Construction of each Room :";
            this.lblLoanPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblExcessRent
            // 
            this.lblExcessRent.Location = new System.Drawing.Point(-34, 153);
            this.lblExcessRent.Name = "lblExcessRent";
            this.lblExcessRent.Size = new System.Drawing.Size(331, 18);
            this.lblExcessRent.TabIndex = 14;
            this.lblExcessRent.Text = "Excess Rent Paid :";
            this.lblExcessRent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRentforEachRoom
            // 
            this.lblRentforEachRoom.Location = new System.Drawing.Point(-34, 127);
            this.lblRentforEachRoom.Name = "lblRentforEachRoom";
            this.lblRentforEachRoom.Size = new System.Drawing.Size(331, 25);
            this.lblRentforEachRoom.TabIndex = 8;
            this.lblRentforEachRoom.Text = "Rent for Each Room :";
            this.lblRentforEachRoom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalRoomInBuilding
            // 
            this.lblTotalRoomInBuilding.Location = new System.Drawing.Point(-34, 101);
            this.lblTotalRoomInBuilding.Name = "lblTotalRoomInBuilding";
            this.lblTotalRoomInBuilding.Size = new System.Drawing.Size(331, 18);
            this.lblTotalRoomInBuilding.TabIndex = 4;
            this.lblTotalRoomInBuilding.Text = "Total Room of Building :";
            this.lblTotalRoomInBuilding.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOwnerName
            // 
            this.lblOwnerName.Location = new System.Drawing.Point(-34, 75);
            this.lblOwnerName.Name = "lblOwnerName";
            this.lblOwnerName.Size = new System.Drawing.Size(331, 18);
            this.lblOwnerName.TabIndex = 2;
            this.lblOwnerName.Text = "Owner's Name :";
            this.lblOwnerName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.Location = new System.Drawing.Point(-34, 49);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(331, 18);
            this.lblBuildingName.TabIndex = 0;
            this.lblBuildingName.Text = "Building Name :";
            this.lblBuildingName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RemarkTextBox
            // 
            this.RemarkTextBox.Location = new System.Drawing.Point(301, 308);
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.Size = new System.Drawing.Size(479, 20);
            this.RemarkTextBox.TabIndex = 0;
            this.RemarkTextBox.Validated += new System.EventHandler(this.RemarkTextBox_Validated);
            // 
            // TotalNoofClassRoomTextBox
            // 
            this.TotalNoofClassRoomTextBox.Location = new System.Drawing.Point(301, 282);
            this.TotalNoofClassRoomTextBox.Name = "TotalNoofClassRoomTextBox";
            this.TotalNoofClassRoomTextBox.Size = new System.Drawing.Size(479, 20);
            this.TotalNoofClassRoomTextBox.TabIndex = 27;
            // 
            // RentPaidForBuildingTextBox
            // 
            this.RentPaidForBuildingTextBox.Location = new System.Drawing.Point(301, 256);
            this.RentPaidForBuildingTextBox.Name = "RentPaidForBuildingTextBox";
            this.RentPaidForBuildingTextBox.Size = new System.Drawing.Size(479, 20);
            this.RentPaidForBuildingTextBox.TabIndex = 25;
            // 
            // ChangeBuidlinginYearTextBox
            // 
            this.ChangeBuidlinginYearTextBox.Location = new System.Drawing.Point(301, 230);
            this.ChangeBuidlinginYearTextBox.Name = "ChangeBuidlinginYearTextBox";
            this.ChangeBuidlinginYearTextBox.Size = new System.Drawing.Size(479, 20);
            this.ChangeBuidlinginYearTextBox.TabIndex = 23;
            // 
            // DetailsOfUsageofRoomTextBox
            // 
            this.DetailsOfUsageofRoomTextBox.Location = new System.Drawing.Point(301, 204);
            this.DetailsOfUsageofRoomTextBox.Name = "DetailsOfUsageofRoomTextBox";
            this.DetailsOfUsageofRoomTextBox.Size = new System.Drawing.Size(479, 20);
            this.DetailsOfUsageofRoomTextBox.TabIndex = 21;
            // 
            // LoanPassTextBox
            // 
            this.LoanPassTextBox.Location = new System.Drawing.Point(301, 178);
            this.LoanPassTextBox.Name = "LoanPassTextBox";
            this.LoanPassTextBox.Size = new System.Drawing.Size(479, 20);
            this.LoanPassTextBox.TabIndex = 19;
            // 
            // AreaOfEachRoomTextBox
            // 
            this.AreaOfEachRoomTextBox.Location = new System.Drawing.Point(652, 152);
            this.AreaOfEachRoomTextBox.Name = "AreaOfEachRoomTextBox";
            this.AreaOfEachRoomTextBox.Size = new System.Drawing.Size(128, 20);
            this.AreaOfEachRoomTextBox.TabIndex = 17;
            // 
            // ExcessPaidRentTextBox
            // 
            this.ExcessPaidRentTextBox.Location = new System.Drawing.Point(301, 152);
            this.ExcessPaidRentTextBox.Name = "ExcessPaidRentTextBox";
            this.ExcessPaidRentTextBox.Size = new System.Drawing.Size(75, 20);
            this.ExcessPaidRentTextBox.TabIndex = 15;
            // 
            // RentPaidForEachRoomTextBox
            // 
            this.RentPaidForEachRoomTextBox.Location = new System.Drawing.Point(652, 126);
            this.RentPaidForEachRoomTextBox.Name = "RentPaidForEachRoomTextBox";
            this.RentPaidForEachRoomTextBox.Size = new System.Drawing.Size(128, 20);
            this.RentPaidForEachRoomTextBox.TabIndex = 13;
            // 
            // RentForEachRoomTextBox
            // 
            this.RentForEachRoomTextBox.Location = new System.Drawing.Point(301, 126);
            this.RentForEachRoomTextBox.Name = "RentForEachRoomTextBox";
            this.RentForEachRoomTextBox.Size = new System.Drawing.Size(75, 20);
            this.RentForEachRoomTextBox.TabIndex = 9;
            // 
            // TotalRoominUseTextBox
            // 
            this.TotalRoominUseTextBox.Location = new System.Drawing.Point(652, 100);
            this.TotalRoominUseTextBox.Name = "TotalRoominUseTextBox";
            this.TotalRoominUseTextBox.Size = new System.Drawing.Size(128, 20);
            this.TotalRoominUseTextBox.TabIndex = 7;
            // 
            // TotalRoomTextBox
            // 
            this.TotalRoomTextBox.Location = new System.Drawing.Point(301, 100);
            this.TotalRoomTextBox.Name = "TotalRoomTextBox";
            this.TotalRoomTextBox.Size = new System.Drawing.Size(75, 20);
            this.TotalRoomTextBox.TabIndex = 5;
            // 
            // OwnerNameTextBox
            // 
            this.OwnerNameTextBox.Location = new System.Drawing.Point(301, 74);
            this.OwnerNameTextBox.Name = "OwnerNameTextBox";
            this.OwnerNameTextBox.Size = new System.Drawing.Size(479, 20);
            this.OwnerNameTextBox.TabIndex = 3;
            // 
            // BuildingNameTextBox
            // 
            this.BuildingNameTextBox.Location = new System.Drawing.Point(301, 48);
            this.BuildingNameTextBox.Name = "BuildingNameTextBox";
            this.BuildingNameTextBox.Size = new System.Drawing.Size(479, 20);
            this.BuildingNameTextBox.TabIndex = 1;
            // 
            // OrgDetailEngTab
            // 
            this.OrgDetailEngTab.BackColor = System.Drawing.Color.Transparent;
            this.OrgDetailEngTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrgDetailEngTab.Controls.Add(this.label67);
            this.OrgDetailEngTab.Controls.Add(this.SSCResultGradeTextBox);
            this.OrgDetailEngTab.Controls.Add(this.label63);
            this.OrgDetailEngTab.Controls.Add(this.label64);
            this.OrgDetailEngTab.Controls.Add(this.label65);
            this.OrgDetailEngTab.Controls.Add(this.label58);
            this.OrgDetailEngTab.Controls.Add(this.label59);
            this.OrgDetailEngTab.Controls.Add(this.label60);
            this.OrgDetailEngTab.Controls.Add(this.label61);
            this.OrgDetailEngTab.Controls.Add(this.label54);
            this.OrgDetailEngTab.Controls.Add(this.label55);
            this.OrgDetailEngTab.Controls.Add(this.label56);
            this.OrgDetailEngTab.Controls.Add(this.label57);
            this.OrgDetailEngTab.Controls.Add(this.lblCityEng);
            this.OrgDetailEngTab.Controls.Add(this.lblAddressEng);
            this.OrgDetailEngTab.Controls.Add(this.lblEnglishName);
            this.OrgDetailEngTab.Controls.Add(this.TrsutDetailComboBox);
            this.OrgDetailEngTab.Controls.Add(this.TrsutComboBox);
            this.OrgDetailEngTab.Controls.Add(this.OrganizationAddressComboBox);
            this.OrgDetailEngTab.Controls.Add(this.OrganizationComboBox);
            this.OrgDetailEngTab.Controls.Add(this.DepartmentComboBox);
            this.OrgDetailEngTab.Controls.Add(this.TrsutDetailCheckBox);
            this.OrgDetailEngTab.Controls.Add(this.TrustCheckBox);
            this.OrgDetailEngTab.Controls.Add(this.OrganizationAddressCheckBox);
            this.OrgDetailEngTab.Controls.Add(this.OrganizationCheckBox);
            this.OrgDetailEngTab.Controls.Add(this.DepartmentCheckBox);
            this.OrgDetailEngTab.Controls.Add(this.TrustDetailTextBox);
            this.OrgDetailEngTab.Controls.Add(this.TrustNameTextBox);
            this.OrgDetailEngTab.Controls.Add(this.ObtainGradeTextBox);
            this.OrgDetailEngTab.Controls.Add(this.ExtraActivityGradeTextBox);
            this.OrgDetailEngTab.Controls.Add(this.QDCNoTextBox);
            this.OrgDetailEngTab.Controls.Add(this.SVSNoTextBox);
            this.OrgDetailEngTab.Controls.Add(this.TANNoTextBox);
            this.OrgDetailEngTab.Controls.Add(this.PANNoTextBox);
            this.OrgDetailEngTab.Controls.Add(this.DistrictEngTextBox);
            this.OrgDetailEngTab.Controls.Add(this.TalukaEngTextBox);
            this.OrgDetailEngTab.Controls.Add(this.PincodeEngTextBox);
            this.OrgDetailEngTab.Controls.Add(this.CityEngTextBox);
            this.OrgDetailEngTab.Controls.Add(this.OrgAdressTextBox);
            this.OrgDetailEngTab.Controls.Add(this.OrgInEngTabNameTextBox);
            this.OrgDetailEngTab.Location = new System.Drawing.Point(4, 25);
            this.OrgDetailEngTab.Name = "OrgDetailEngTab";
            this.OrgDetailEngTab.Size = new System.Drawing.Size(843, 422);
            this.OrgDetailEngTab.TabIndex = 3;
            this.OrgDetailEngTab.Text = "Organization Detail In English";
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(2, 202);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(156, 18);
            this.label67.TabIndex = 20;
            this.label67.Tag = "3";
            this.label67.Text = "SSC Result Grade :";
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SSCResultGradeTextBox
            // 
            this.SSCResultGradeTextBox.Location = new System.Drawing.Point(164, 201);
            this.SSCResultGradeTextBox.Name = "SSCResultGradeTextBox";
            this.SSCResultGradeTextBox.Size = new System.Drawing.Size(128, 20);
            this.SSCResultGradeTextBox.TabIndex = 21;
            this.SSCResultGradeTextBox.Tag = "3";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(2, 302);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(156, 18);
            this.label63.TabIndex = 36;
            this.label63.Tag = "3";
            this.label63.Text = "Trust Details :";
            this.label63.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(2, 277);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(156, 18);
            this.label64.TabIndex = 32;
            this.label64.Tag = "3";
            this.label64.Text = "Trust Name :";
            this.label64.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(2, 252);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(156, 18);
            this.label65.TabIndex = 28;
            this.label65.Tag = "3";
            this.label65.Text = "Obtain Grade :";
            this.label65.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(429, 177);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(144, 18);
            this.label58.TabIndex = 18;
            this.label58.Tag = "3";
            this.label58.Text = "Q.D.C.No. :";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(429, 152);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(144, 18);
            this.label59.TabIndex = 14;
            this.label59.Tag = "3";
            this.label59.Text = "TAN No. :";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(429, 127);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(144, 18);
            this.label60.TabIndex = 10;
            this.label60.Tag = "3";
            this.label60.Text = "District :";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(429, 101);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(144, 18);
            this.label61.TabIndex = 6;
            this.label61.Tag = "3";
            this.label61.Text = "Pincode No.  :";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(2, 227);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(156, 18);
            this.label54.TabIndex = 24;
            this.label54.Tag = "3";
            this.label54.Text = "Extra Activity Grade :";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(2, 177);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(156, 18);
            this.label55.TabIndex = 16;
            this.label55.Tag = "3";
            this.label55.Text = "S.V.S.No. :";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(2, 152);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(156, 18);
            this.label56.TabIndex = 12;
            this.label56.Tag = "3";
            this.label56.Text = "PAN No. :";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(2, 127);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(156, 18);
            this.label57.TabIndex = 8;
            this.label57.Tag = "3";
            this.label57.Text = "Taluka :";
            this.label57.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCityEng
            // 
            this.lblCityEng.Location = new System.Drawing.Point(2, 101);
            this.lblCityEng.Name = "lblCityEng";
            this.lblCityEng.Size = new System.Drawing.Size(156, 18);
            this.lblCityEng.TabIndex = 4;
            this.lblCityEng.Tag = "3";
            this.lblCityEng.Text = "City :";
            this.lblCityEng.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAddressEng
            // 
            this.lblAddressEng.Location = new System.Drawing.Point(2, 76);
            this.lblAddressEng.Name = "lblAddressEng";
            this.lblAddressEng.Size = new System.Drawing.Size(156, 18);
            this.lblAddressEng.TabIndex = 2;
            this.lblAddressEng.Tag = "3";
            this.lblAddressEng.Text = "Address :";
            this.lblAddressEng.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEnglishName
            // 
            this.lblEnglishName.Location = new System.Drawing.Point(2, 51);
            this.lblEnglishName.Name = "lblEnglishName";
            this.lblEnglishName.Size = new System.Drawing.Size(156, 18);
            this.lblEnglishName.TabIndex = 0;
            this.lblEnglishName.Tag = "3";
            this.lblEnglishName.Text = "Name :";
            this.lblEnglishName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TrsutDetailComboBox
            // 
            this.TrsutDetailComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TrsutDetailComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TrsutDetailComboBox.FormattingEnabled = true;
            this.TrsutDetailComboBox.Location = new System.Drawing.Point(611, 301);
            this.TrsutDetailComboBox.Name = "TrsutDetailComboBox";
            this.TrsutDetailComboBox.Size = new System.Drawing.Size(96, 21);
            this.TrsutDetailComboBox.TabIndex = 39;
            this.TrsutDetailComboBox.Tag = "3";
            // 
            // TrsutComboBox
            // 
            this.TrsutComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TrsutComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TrsutComboBox.FormattingEnabled = true;
            this.TrsutComboBox.Location = new System.Drawing.Point(611, 276);
            this.TrsutComboBox.Name = "TrsutComboBox";
            this.TrsutComboBox.Size = new System.Drawing.Size(96, 21);
            this.TrsutComboBox.TabIndex = 35;
            this.TrsutComboBox.Tag = "3";
            // 
            // OrganizationAddressComboBox
            // 
            this.OrganizationAddressComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.OrganizationAddressComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OrganizationAddressComboBox.FormattingEnabled = true;
            this.OrganizationAddressComboBox.Location = new System.Drawing.Point(611, 251);
            this.OrganizationAddressComboBox.Name = "OrganizationAddressComboBox";
            this.OrganizationAddressComboBox.Size = new System.Drawing.Size(96, 21);
            this.OrganizationAddressComboBox.TabIndex = 31;
            this.OrganizationAddressComboBox.Tag = "3";
            // 
            // OrganizationComboBox
            // 
            this.OrganizationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.OrganizationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OrganizationComboBox.FormattingEnabled = true;
            this.OrganizationComboBox.Location = new System.Drawing.Point(611, 226);
            this.OrganizationComboBox.Name = "OrganizationComboBox";
            this.OrganizationComboBox.Size = new System.Drawing.Size(96, 21);
            this.OrganizationComboBox.TabIndex = 27;
            this.OrganizationComboBox.Tag = "3";
            // 
            // DepartmentComboBox
            // 
            this.DepartmentComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DepartmentComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DepartmentComboBox.FormattingEnabled = true;
            this.DepartmentComboBox.Location = new System.Drawing.Point(611, 201);
            this.DepartmentComboBox.Name = "DepartmentComboBox";
            this.DepartmentComboBox.Size = new System.Drawing.Size(96, 21);
            this.DepartmentComboBox.TabIndex = 23;
            this.DepartmentComboBox.Tag = "3";
            // 
            // TrsutDetailCheckBox
            // 
            this.TrsutDetailCheckBox.Location = new System.Drawing.Point(429, 302);
            this.TrsutDetailCheckBox.Name = "TrsutDetailCheckBox";
            this.TrsutDetailCheckBox.Size = new System.Drawing.Size(176, 18);
            this.TrsutDetailCheckBox.TabIndex = 38;
            this.TrsutDetailCheckBox.Tag = "3";
            this.TrsutDetailCheckBox.Text = "Trust Details :";
            this.TrsutDetailCheckBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.TrsutDetailCheckBox.UseVisualStyleBackColor = true;
            // 
            // TrustCheckBox
            // 
            this.TrustCheckBox.Location = new System.Drawing.Point(429, 277);
            this.TrustCheckBox.Name = "TrustCheckBox";
            this.TrustCheckBox.Size = new System.Drawing.Size(176, 18);
            this.TrustCheckBox.TabIndex = 34;
            this.TrustCheckBox.Tag = "3";
            this.TrustCheckBox.Text = "Trust Name :";
            this.TrustCheckBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.TrustCheckBox.UseVisualStyleBackColor = true;
            // 
            // OrganizationAddressCheckBox
            // 
            this.OrganizationAddressCheckBox.Location = new System.Drawing.Point(429, 252);
            this.OrganizationAddressCheckBox.Name = "OrganizationAddressCheckBox";
            this.OrganizationAddressCheckBox.Size = new System.Drawing.Size(176, 18);
            this.OrganizationAddressCheckBox.TabIndex = 30;
            this.OrganizationAddressCheckBox.Tag = "3";
            this.OrganizationAddressCheckBox.Text = "Organization Address :";
            this.OrganizationAddressCheckBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.OrganizationAddressCheckBox.UseVisualStyleBackColor = true;
            // 
            // OrganizationCheckBox
            // 
            this.OrganizationCheckBox.Location = new System.Drawing.Point(429, 227);
            this.OrganizationCheckBox.Name = "OrganizationCheckBox";
            this.OrganizationCheckBox.Size = new System.Drawing.Size(176, 18);
            this.OrganizationCheckBox.TabIndex = 26;
            this.OrganizationCheckBox.Tag = "3";
            this.OrganizationCheckBox.Text = "Organization Name :";
            this.OrganizationCheckBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.OrganizationCheckBox.UseVisualStyleBackColor = true;
            // 
            // DepartmentCheckBox
            // 
            this.DepartmentCheckBox.Location = new System.Drawing.Point(429, 202);
            this.DepartmentCheckBox.Name = "DepartmentCheckBox";
            this.DepartmentCheckBox.Size = new System.Drawing.Size(176, 18);
            this.DepartmentCheckBox.TabIndex = 22;
            this.DepartmentCheckBox.Tag = "3";
            this.DepartmentCheckBox.Text = "Department Name :";
            this.DepartmentCheckBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.DepartmentCheckBox.UseVisualStyleBackColor = true;
            // 
            // TrustDetailTextBox
            // 
            this.TrustDetailTextBox.Location = new System.Drawing.Point(164, 301);
            this.TrustDetailTextBox.Name = "TrustDetailTextBox";
            this.TrustDetailTextBox.Size = new System.Drawing.Size(258, 20);
            this.TrustDetailTextBox.TabIndex = 37;
            this.TrustDetailTextBox.Tag = "3";
            // 
            // TrustNameTextBox
            // 
            this.TrustNameTextBox.Location = new System.Drawing.Point(164, 276);
            this.TrustNameTextBox.Name = "TrustNameTextBox";
            this.TrustNameTextBox.Size = new System.Drawing.Size(258, 20);
            this.TrustNameTextBox.TabIndex = 33;
            this.TrustNameTextBox.Tag = "3";
            // 
            // ObtainGradeTextBox
            // 
            this.ObtainGradeTextBox.Location = new System.Drawing.Point(164, 251);
            this.ObtainGradeTextBox.Name = "ObtainGradeTextBox";
            this.ObtainGradeTextBox.Size = new System.Drawing.Size(128, 20);
            this.ObtainGradeTextBox.TabIndex = 29;
            this.ObtainGradeTextBox.Tag = "3";
            // 
            // ExtraActivityGradeTextBox
            // 
            this.ExtraActivityGradeTextBox.Location = new System.Drawing.Point(164, 226);
            this.ExtraActivityGradeTextBox.Name = "ExtraActivityGradeTextBox";
            this.ExtraActivityGradeTextBox.Size = new System.Drawing.Size(128, 20);
            this.ExtraActivityGradeTextBox.TabIndex = 25;
            this.ExtraActivityGradeTextBox.Tag = "3";
            // 
            // QDCNoTextBox
            // 
            this.QDCNoTextBox.Location = new System.Drawing.Point(579, 176);
            this.QDCNoTextBox.Name = "QDCNoTextBox";
            this.QDCNoTextBox.Size = new System.Drawing.Size(128, 20);
            this.QDCNoTextBox.TabIndex = 19;
            this.QDCNoTextBox.Tag = "3";
            // 
            // SVSNoTextBox
            // 
            this.SVSNoTextBox.Location = new System.Drawing.Point(164, 176);
            this.SVSNoTextBox.Name = "SVSNoTextBox";
            this.SVSNoTextBox.Size = new System.Drawing.Size(128, 20);
            this.SVSNoTextBox.TabIndex = 17;
            this.SVSNoTextBox.Tag = "3";
            // 
            // TANNoTextBox
            // 
            this.TANNoTextBox.Location = new System.Drawing.Point(579, 151);
            this.TANNoTextBox.Name = "TANNoTextBox";
            this.TANNoTextBox.Size = new System.Drawing.Size(128, 20);
            this.TANNoTextBox.TabIndex = 15;
            this.TANNoTextBox.Tag = "3";
            // 
            // PANNoTextBox
            // 
            this.PANNoTextBox.Location = new System.Drawing.Point(164, 151);
            this.PANNoTextBox.Name = "PANNoTextBox";
            this.PANNoTextBox.Size = new System.Drawing.Size(128, 20);
            this.PANNoTextBox.TabIndex = 13;
            this.PANNoTextBox.Tag = "3";
            // 
            // DistrictEngTextBox
            // 
            this.DistrictEngTextBox.Location = new System.Drawing.Point(579, 126);
            this.DistrictEngTextBox.Name = "DistrictEngTextBox";
            this.DistrictEngTextBox.Size = new System.Drawing.Size(128, 20);
            this.DistrictEngTextBox.TabIndex = 11;
            this.DistrictEngTextBox.Tag = "3";
            // 
            // TalukaEngTextBox
            // 
            this.TalukaEngTextBox.Location = new System.Drawing.Point(164, 126);
            this.TalukaEngTextBox.Name = "TalukaEngTextBox";
            this.TalukaEngTextBox.Size = new System.Drawing.Size(128, 20);
            this.TalukaEngTextBox.TabIndex = 9;
            this.TalukaEngTextBox.Tag = "3";
            // 
            // PincodeEngTextBox
            // 
            this.PincodeEngTextBox.Location = new System.Drawing.Point(579, 100);
            this.PincodeEngTextBox.MaxLength = 6;
            this.PincodeEngTextBox.Name = "PincodeEngTextBox";
            this.PincodeEngTextBox.Size = new System.Drawing.Size(128, 20);
            this.PincodeEngTextBox.TabIndex = 7;
            this.PincodeEngTextBox.Tag = "3";
            this.PincodeEngTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PincodeEngTextBox_KeyPress);
            // 
            // CityEngTextBox
            // 
            this.CityEngTextBox.Location = new System.Drawing.Point(164, 100);
            this.CityEngTextBox.Name = "CityEngTextBox";
            this.CityEngTextBox.Size = new System.Drawing.Size(128, 20);
            this.CityEngTextBox.TabIndex = 5;
            this.CityEngTextBox.Tag = "3";
            // 
            // OrgAdressTextBox
            // 
            this.OrgAdressTextBox.Location = new System.Drawing.Point(164, 75);
            this.OrgAdressTextBox.Name = "OrgAdressTextBox";
            this.OrgAdressTextBox.Size = new System.Drawing.Size(543, 20);
            this.OrgAdressTextBox.TabIndex = 3;
            this.OrgAdressTextBox.Tag = "3";
            // 
            // OrgInEngTabNameTextBox
            // 
            this.OrgInEngTabNameTextBox.Location = new System.Drawing.Point(164, 50);
            this.OrgInEngTabNameTextBox.Name = "OrgInEngTabNameTextBox";
            this.OrgInEngTabNameTextBox.Size = new System.Drawing.Size(543, 20);
            this.OrgInEngTabNameTextBox.TabIndex = 1;
            this.OrgInEngTabNameTextBox.Tag = "3";
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(367, 135);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 0;
            this.FindPanel.Visible = false;
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(210, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 2;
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
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "3";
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
            this.FindGridView.Location = new System.Drawing.Point(13, 21);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 293);
            this.FindGridView.TabIndex = 1;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // OrganizationMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 511);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "OrganizationMasterForm";
            this.Activated += new System.EventHandler(this.OrganizationMasterForm_Activated);
            this.Load += new System.EventHandler(this.OrganizationMasterForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.OrganizationTab.ResumeLayout(false);
            this.OrgDetailTab.ResumeLayout(false);
            this.OrgDetailTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrganizationLogoPictureBox)).EndInit();
            this.OtherDetailTab.ResumeLayout(false);
            this.OtherDetailTab.PerformLayout();
            this.BuildingTab.ResumeLayout(false);
            this.BuildingTab.PerformLayout();
            this.OrgDetailEngTab.ResumeLayout(false);
            this.OrgDetailEngTab.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The edit area. Activated resizes it to 60% by 80% of the form and centers it, and the
        /// language handler finds it by its name.
        /// </summary>
        private System.Windows.Forms.Panel MainPanel;
        /// <summary>
        /// Its Controls are the four TabPages, which EventMng_Edit enables and OkSearchButton_Click
        /// disables as a group.
        /// </summary>
        private System.Windows.Forms.TabControl OrganizationTab;
        /// <summary>
        /// AfterAddNew selects this page, so a new record starts here.
        /// </summary>
        private System.Windows.Forms.TabPage OrgDetailTab;
        /// <summary>
        /// Target of the jump made when the trust list is validated.
        /// </summary>
        private System.Windows.Forms.TabPage OtherDetailTab;
        /// <summary>
        /// Target of the jump made when the subject box is validated.
        /// </summary>
        private System.Windows.Forms.TabPage BuildingTab;
        /// <summary>
        /// Target of the jump made when the remark box is validated. It holds the English-side
        /// fields and the report display options.
        /// </summary>
        private System.Windows.Forms.TabPage OrgDetailEngTab;
        /// <summary>
        /// Bound to LngId and filled from mstLanguage. Its position drives the trust list, the type
        /// lists and the control Tags.
        /// </summary>
        private System.Windows.Forms.ComboBox SoftwareLanguageComboBox;
        private System.Windows.Forms.Label lblTrust;
        /// <summary>
        /// Bound to TrustName and required by Validate. It is reloaded from TrustMaster whenever a
        /// language past entry 0 is chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox TrustNameComboBox;
        private System.Windows.Forms.TextBox WebSiteTextBox;
        /// <summary>
        /// Bound to emailno. Validate checks non-empty text with ValidateEmailId.
        /// </summary>
        private System.Windows.Forms.TextBox EmailTextBox;
        private System.Windows.Forms.TextBox LicenceNoTextBox;
        private System.Windows.Forms.TextBox FaxTextBox;
        private System.Windows.Forms.TextBox PhoneTextBox;
        private System.Windows.Forms.TextBox DistrictTextBox;
        private System.Windows.Forms.TextBox TalukaTextBox;
        /// <summary>
        /// Bound to PinCode. PincodeTextBox_KeyPress limits it to digits.
        /// </summary>
        private System.Windows.Forms.TextBox PincodeTextBox;
        private System.Windows.Forms.TextBox CityTextBox;
        private System.Windows.Forms.TextBox Address2TextBox;
        private System.Windows.Forms.TextBox Address1TextBox;
        /// <summary>
        /// Bound to orgName. Its text is the lookup key for loading and saving the logo and for
        /// both duplicate-name checks.
        /// </summary>
        private System.Windows.Forms.TextBox OrganizationNameTextBox;
        /// <summary>
        /// Bound to orgNameEng and required by Validate.
        /// </summary>
        private System.Windows.Forms.TextBox EnglsihOrgNameTextBox;
        /// <summary>
        /// Caption of the board list, colored red by AssignColor.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Bound to SchoolBoard, with a prompt at entry 0 and three boards after it.
        /// </summary>
        private System.Windows.Forms.ComboBox SchoolBoardComboBox;
        private System.Windows.Forms.Label SoftwareLanguageLabel;
        /// <summary>
        /// Opens the file picker through LogoButton_Click. The language handler always leaves it
        /// with Tag 3.
        /// </summary>
        private System.Windows.Forms.Button LogoButton;
        /// <summary>
        /// Holds the logo between loading and saving. AfterViewOk and LogoButton_Click set its
        /// Image, and UpdatePhoto reads it.
        /// </summary>
        private System.Windows.Forms.PictureBox OrganizationLogoPictureBox;
        private System.Windows.Forms.TextBox SubjectTextBox;
        private System.Windows.Forms.TextBox CompanyCodeTextBox;
        private System.Windows.Forms.TextBox SchoolCodeTextBox;
        /// <summary>
        /// Bound to isGrant.
        /// </summary>
        private System.Windows.Forms.CheckBox TakeGrantCheckBox;
        /// <summary>
        /// Bound to IsShift.
        /// </summary>
        private System.Windows.Forms.CheckBox ShiftBasicCheckBox;
        private System.Windows.Forms.TextBox SchoolRegistrationNoTextBox;
        private System.Windows.Forms.TextBox TeachingMediumTextBox;
        /// <summary>
        /// Bound to SchoolType. It is rebuilt for each language with three choices after entry 0,
        /// and Validate requires one of them.
        /// </summary>
        private System.Windows.Forms.ComboBox TypeOfSchoolComboBox;
        /// <summary>
        /// Bound to AdminType. It is rebuilt for each language with six choices after entry 0, and
        /// Validate requires one of them.
        /// </summary>
        private System.Windows.Forms.ComboBox AdministrativeTypeComboBox;
        private System.Windows.Forms.TextBox ResultHSCTextBox;
        private System.Windows.Forms.TextBox ResultSSCTextBox;
        private System.Windows.Forms.TextBox TotalNonTeachingStaff;
        private System.Windows.Forms.TextBox NoofUntrainedTeacherTextBox;
        private System.Windows.Forms.TextBox NoofTecherTextBox;
        private System.Windows.Forms.TextBox NoOfStandardTextBox;
        private System.Windows.Forms.TextBox HSCIndexTextBox;
        private System.Windows.Forms.TextBox SSCIndexTextBox;
        private System.Windows.Forms.TextBox SchoolTypeTextBox;
        private System.Windows.Forms.TextBox PbLbTextBox;
        private System.Windows.Forms.TextBox ManagingTrusteeTextBox;
        private System.Windows.Forms.TextBox PrincipalAccountNoTextBox;
        private System.Windows.Forms.TextBox PrincipalNameEngTextBox;
        private System.Windows.Forms.TextBox PrincipalNameTextBox;
        /// <summary>
        /// Bound to Remarks, and named in Load as the manager's last control.
        /// </summary>
        private System.Windows.Forms.TextBox RemarkTextBox;
        private System.Windows.Forms.TextBox TotalNoofClassRoomTextBox;
        private System.Windows.Forms.TextBox RentPaidForBuildingTextBox;
        private System.Windows.Forms.TextBox ChangeBuidlinginYearTextBox;
        private System.Windows.Forms.TextBox DetailsOfUsageofRoomTextBox;
        private System.Windows.Forms.TextBox LoanPassTextBox;
        private System.Windows.Forms.TextBox AreaOfEachRoomTextBox;
        private System.Windows.Forms.TextBox ExcessPaidRentTextBox;
        private System.Windows.Forms.TextBox RentPaidForEachRoomTextBox;
        private System.Windows.Forms.TextBox RentForEachRoomTextBox;
        private System.Windows.Forms.TextBox TotalRoominUseTextBox;
        private System.Windows.Forms.TextBox TotalRoomTextBox;
        private System.Windows.Forms.TextBox OwnerNameTextBox;
        private System.Windows.Forms.TextBox BuildingNameTextBox;
        /// <summary>
        /// Bound to trustDetailReport.
        /// </summary>
        private System.Windows.Forms.TextBox TrustDetailTextBox;
        /// <summary>
        /// Bound to trustNameReport.
        /// </summary>
        private System.Windows.Forms.TextBox TrustNameTextBox;
        private System.Windows.Forms.TextBox ObtainGradeTextBox;
        private System.Windows.Forms.TextBox ExtraActivityGradeTextBox;
        private System.Windows.Forms.TextBox QDCNoTextBox;
        private System.Windows.Forms.TextBox SVSNoTextBox;
        private System.Windows.Forms.TextBox TANNoTextBox;
        private System.Windows.Forms.TextBox PANNoTextBox;
        private System.Windows.Forms.TextBox DistrictEngTextBox;
        private System.Windows.Forms.TextBox TalukaEngTextBox;
        private System.Windows.Forms.TextBox PincodeEngTextBox;
        private System.Windows.Forms.TextBox CityEngTextBox;
        private System.Windows.Forms.TextBox OrgAdressTextBox;
        private System.Windows.Forms.TextBox OrgInEngTabNameTextBox;
        /// <summary>
        /// Bound to alignTrustDetailReport. The four alignment lists after it bind
        /// alignTrustNameReport, alignOrgAddressReport, alignOrgNameReport and alignDeptName in the
        /// same way.
        /// </summary>
        private System.Windows.Forms.ComboBox TrsutDetailComboBox;
        private System.Windows.Forms.ComboBox TrsutComboBox;
        private System.Windows.Forms.ComboBox OrganizationAddressComboBox;
        private System.Windows.Forms.ComboBox OrganizationComboBox;
        private System.Windows.Forms.ComboBox DepartmentComboBox;
        /// <summary>
        /// Bound to showTrustDetailReport. The four check boxes after it bind showTrustNameReport,
        /// showOrgAddressReport, showOrgNameReport and showDeptName.
        /// </summary>
        private System.Windows.Forms.CheckBox TrsutDetailCheckBox;
        private System.Windows.Forms.CheckBox TrustCheckBox;
        private System.Windows.Forms.CheckBox OrganizationAddressCheckBox;
        private System.Windows.Forms.CheckBox OrganizationCheckBox;
        private System.Windows.Forms.CheckBox DepartmentCheckBox;
        /// <summary>
        /// The search frame, named in Load as the manager's FindFrameName and hidden again on each
        /// activation.
        /// </summary>
        private System.Windows.Forms.Panel FindPanel;
        /// <summary>
        /// Anchored bottom-left. Activated sizes the grid to end 10 pixels above it.
        /// </summary>
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        /// <summary>
        /// EventMng_Find fills it, ArrangeFindGrid gives it its columns, and EventMng_PrintReport
        /// exports it.
        /// </summary>
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label lblLicence;
        private System.Windows.Forms.Label lblDist;
        private System.Windows.Forms.Label lblPincode;
        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblOpening;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblTaluka;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lbladdress2;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblOrgName;
        private System.Windows.Forms.Label lblEngName;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblSchoolReg;
        private System.Windows.Forms.Label lblTypeofSchool;
        private System.Windows.Forms.Label lblHSCResult;
        private System.Windows.Forms.Label lblNoofnonTeachingStaff;
        private System.Windows.Forms.Label lblNoOfTeacher;
        /// <summary>
        /// SetLabelCaption replaces its caption in language 2.
        /// </summary>
        private System.Windows.Forms.Label HSCIndexLael;
        private System.Windows.Forms.Label lblSchoolType;
        private System.Windows.Forms.Label lblPrincipalAccount;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Label lblSchoolCode;
        private System.Windows.Forms.Label lblTeachingMed;
        private System.Windows.Forms.Label lblAdministrative;
        private System.Windows.Forms.Label lblSSCResult;
        private System.Windows.Forms.Label lblUntrainTeacher;
        private System.Windows.Forms.Label lblNoOfStandard;
        private System.Windows.Forms.Label lblsscIndex;
        private System.Windows.Forms.Label lblPbLb;
        private System.Windows.Forms.Label lblManagingTrusty;
        /// <summary>
        /// SetLabelCaption leaves it alone, so it keeps its designer caption and Tag "3".
        /// </summary>
        private System.Windows.Forms.Label NameOfPrincipal2;
        private System.Windows.Forms.Label lblNameOFPrincipal;
        private System.Windows.Forms.Label lblAreaOfEachRoom;
        private System.Windows.Forms.Label lblRentPaidEachRoom;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.Label lblTotalNoOfClassRoom;
        private System.Windows.Forms.Label lblRentPaidBuilding;
        private System.Windows.Forms.Label lblDetailUseOfRoom;
        private System.Windows.Forms.Label lblLoanPass;
        private System.Windows.Forms.Label lblExcessRent;
        private System.Windows.Forms.Label lblRentforEachRoom;
        private System.Windows.Forms.Label lblTotalRoomInBuilding;
        private System.Windows.Forms.Label lblOwnerName;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lblCityEng;
        private System.Windows.Forms.Label lblAddressEng;
        private System.Windows.Forms.Label lblEnglishName;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox SSCResultGradeTextBox;
        /// <summary>
        /// Bound to ImageSupress.
        /// </summary>
        private System.Windows.Forms.CheckBox ImageSupressCheckBox;
        /// <summary>
        /// Hidden key box bound to OrgId. Its text goes through checknullint wherever an id is
        /// placed in SQL.
        /// </summary>
        private System.Windows.Forms.TextBox OrgIdTextBox;
        /// <summary>
        /// Bound to EstablishDate and checked by CommonObj.CheckNotRequiredDateFieldValidation in
        /// Validate.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox OpeningDateTextBox;
        private System.Windows.Forms.Label lblBuildingReady;
        private System.Windows.Forms.Label lblMobile;
        /// <summary>
        /// Bound to MobileNoOrg.
        /// </summary>
        private System.Windows.Forms.TextBox txtMobileNo;
        /// <summary>
        /// SetLabelCaption replaces its caption in language 2.
        /// </summary>
        private System.Windows.Forms.Label lblTotalRoomUse;
        #endregion
    }
}
