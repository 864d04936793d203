/*
 * Defines the controls, helper objects and activation layout of a Windows Forms screen for student
 * records. The form implements a long list of event-manager interfaces and owns its own
 * clsEventManager. Its constructor builds the controls first, and its Activated handler relies on
 * them. That handler sizes and centres MainPanel, stretches FindPanel over most of the form and
 * hides it, fits FindGridView above the search buttons, and then publishes the form's event
 * manager to AppGlobel.Cache. Any exception during that work goes to AuditHelperObj.ErrorLog and
 * is not rethrown.
 */
#region "imports"

using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;


#endregion

namespace VidyalayaWin
{
    public partial class StudentGr : System.Windows.Forms.Form, EventMng_ExitForm, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Edit, EventMng_AfterSave, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_AfterViewOk, EventMng_Delete, EventMng_Validate, EventMng_Find, EventMng_Save
    {
        #region "Controls"

        /// <summary>
        /// Control fields for the whole screen: the main panel and its tabs, the labels and inputs
        /// on each tab, and the find panel with its grid, search filters and buttons. They are null
        /// until InitializeComponent creates and places them, so no code may touch them before the
        /// constructor has run it.
        /// </summary>
        private System.Windows.Forms.Panel MainPanel;
        /// <summary>
        /// Holds the tab pages declared below, GrDetailTab, OtherDetailTab and
        /// FamilyHealthDetailTab. Several tabs repeat the record's identifying number and name in
        /// their own text boxes (for example ODGrNoTextBox and ODNametextBox, FDGRNotextBox and
        /// FDNametextBox).
        /// </summary>
        private System.Windows.Forms.TabControl StudentGRDetailTab;
        private System.Windows.Forms.TabPage GrDetailTab;
        private System.Windows.Forms.TabPage OtherDetailTab;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox ODGrNoTextBox;
        private System.Windows.Forms.Label Castelabel;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label Englabel;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label HeadSurnamelabel;
        private System.Windows.Forms.Label HeadNameLabel;
        private System.Windows.Forms.Label Headfathernamelabel;
        private System.Windows.Forms.TextBox FathertextBox;
        private System.Windows.Forms.TextBox NametextBox;
        private System.Windows.Forms.ComboBox SexComboBox;
        private System.Windows.Forms.ComboBox ReligionComboBox;
        private System.Windows.Forms.Label Religionlabel;
        private System.Windows.Forms.ComboBox CasteComboBox;
        private System.Windows.Forms.CheckBox ActivecheckBox;
        private System.Windows.Forms.Button BrowsePhotoButton;
        private System.Windows.Forms.PictureBox OrganizationLogoPictureBox;
        private System.Windows.Forms.ComboBox BloodGroupComboBox;
        private System.Windows.Forms.TextBox StudentEmailTextBox;
        private System.Windows.Forms.TextBox BankAccountNoTextBox;
        private System.Windows.Forms.TextBox MobileNotextBox;
        private System.Windows.Forms.TextBox IFSCcodetextBox;
        private System.Windows.Forms.TextBox remarktextBox;
        private System.Windows.Forms.Label BirthDatelabel;
        private System.Windows.Forms.MaskedTextBox BirthDateMaskTextBox;
        private System.Windows.Forms.CheckBox MinorityCheckBox;
        /// <summary>
        /// Search overlay. The Activated handler sizes it to nearly the full form and sets Visible
        /// to false, so the main panel is what the user sees after each activation.
        /// </summary>
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.Button SearchButton;
        /// <summary>
        /// Result grid inside FindPanel. Its height is computed from OkSearchButton's position, so
        /// moving those buttons in the designer changes how tall the grid becomes.
        /// </summary>
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.TextBox MotherTextBox;
        private System.Windows.Forms.Label HeadMotherNamelabel;
        private System.Windows.Forms.ComboBox SurnameComboBox;
        private System.Windows.Forms.TextBox EngMotherNametextBox;
        private System.Windows.Forms.ComboBox EngSurnameComboBox;
        private System.Windows.Forms.TextBox EngFatherNametextBox;
        private System.Windows.Forms.TextBox EngNametextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox RollNoTextBox;
        private System.Windows.Forms.Label RollNolabel;
        private System.Windows.Forms.ComboBox CurrentDivComboBox;
        private System.Windows.Forms.Label Divlabel;
        private System.Windows.Forms.ComboBox CurrentStdComboBox;
        private System.Windows.Forms.TextBox CurrentYeartextBox;
        private System.Windows.Forms.MaskedTextBox CurrentDateMaskTextBox;
        private System.Windows.Forms.Label Stdlabel;
        private System.Windows.Forms.ComboBox AdmissionStdComboBox;
        private System.Windows.Forms.Label Yearlabel;
        private System.Windows.Forms.TextBox AdmissionYeartextBox;
        private System.Windows.Forms.MaskedTextBox AdmissionDateMaskTextBox;
        private System.Windows.Forms.Label InActiveReasonlabel;
        private System.Windows.Forms.Label Leftlabel;
        private System.Windows.Forms.Label Currentlabel;
        private System.Windows.Forms.Label Admissionlabel;
        private System.Windows.Forms.Label Datelabel;
        private System.Windows.Forms.CheckBox LeftCheckBox;
        private System.Windows.Forms.MaskedTextBox InActiveDateTextBox;
        private System.Windows.Forms.Label InActiveDateLabel;
        private System.Windows.Forms.ComboBox InActiveReasonComboBox;
        private System.Windows.Forms.ComboBox LeftStdComboBox;
        private System.Windows.Forms.TextBox LeftYearTextBox;
        private System.Windows.Forms.MaskedTextBox LeftDateMaskTextBox;
        private System.Windows.Forms.TextBox PresenceTextBox;
        private System.Windows.Forms.Label Presencelabel;
        private System.Windows.Forms.ComboBox ConductComboBox;
        private System.Windows.Forms.Label Conductlabel;
        private System.Windows.Forms.ComboBox ProgressComboBox;
        private System.Windows.Forms.Label Progresslabel;
        private System.Windows.Forms.ComboBox LeftReasonComboBox;
        private System.Windows.Forms.Label LeftReasonlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox OutOfTextBox;
        private System.Windows.Forms.Label OutOflabel;
        private System.Windows.Forms.TextBox LcNoTextBox;
        private System.Windows.Forms.TextBox LcBookTextBox;
        private System.Windows.Forms.Label LcCopylabel;
        private System.Windows.Forms.ComboBox LcRemarkComboBox;
        private System.Windows.Forms.Label LcRemarklabel;
        private System.Windows.Forms.TextBox LcCopyTextBox;
        private System.Windows.Forms.TextBox GRNoTextBox;
        private System.Windows.Forms.Label GRNolabel;
        private System.Windows.Forms.TextBox UIDTextBox;
        private System.Windows.Forms.Label UIDlabel;
        private System.Windows.Forms.TextBox FormNoTextBox;
        private System.Windows.Forms.Label FormNolabel;
        private System.Windows.Forms.CheckBox TemproryGRCheckBox;
        private System.Windows.Forms.ComboBox SubCasteComboBox;
        private System.Windows.Forms.Label SubCastelabel;
        private System.Windows.Forms.TextBox BirthDateWordTextBox;
        private System.Windows.Forms.Label BirthDateWordlabel;
        private System.Windows.Forms.ComboBox BirthDistrictComboBox;
        private System.Windows.Forms.Label BirthDistlabel;
        private System.Windows.Forms.ComboBox BirthTalukaComboBox;
        private System.Windows.Forms.Label BirthTalukalabel;
        private System.Windows.Forms.ComboBox BirthPlaceComboBox;
        private System.Windows.Forms.Label BirthPlacelabel;
        private System.Windows.Forms.TextBox OldGRNotextBox;
        private System.Windows.Forms.Label OldGrNolabel;
        private System.Windows.Forms.ComboBox CategoryComboBox;
        private System.Windows.Forms.Label Categorylabel;
        private System.Windows.Forms.ComboBox PreSchoolComboBox;
        private System.Windows.Forms.Label PreSchoollabel;
        private System.Windows.Forms.CheckBox RTECheckBox;
        private System.Windows.Forms.MaskedTextBox LcDateTextBox;
        private System.Windows.Forms.TextBox PathtextBox;
        private System.Windows.Forms.TextBox ODNametextBox;
        private System.Windows.Forms.GroupBox lblPresentAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox SchCatcomboBox;
        private System.Windows.Forms.ComboBox PreSchTypComboBox;
        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.Label SchCatlabel;
        private System.Windows.Forms.Label Transportlabel;
        private System.Windows.Forms.ComboBox TransportComboBox;
        private System.Windows.Forms.ComboBox BankNameComboBox;
        private System.Windows.Forms.Label Banknamelabel;
        private System.Windows.Forms.Label PreSchTyplabel;
        private System.Windows.Forms.Label lblBankAccount;
        private System.Windows.Forms.Label lblBloodGroup;
        private System.Windows.Forms.Label BankBranchlabel;
        private System.Windows.Forms.Label Remarklabel;
        private System.Windows.Forms.Label StuEmaillabel;
        private System.Windows.Forms.Label IFSCnolabel;
        private System.Windows.Forms.Label MobileNolabel;
        private System.Windows.Forms.TextBox SUIDtextBox;
        private System.Windows.Forms.Label SUIDlabel;
        private System.Windows.Forms.TextBox AadharCardNotextBox;
        private System.Windows.Forms.Label AAdharNolabel;
        private System.Windows.Forms.TextBox Address2textBox;
        private System.Windows.Forms.Label Addresslabel;
        private System.Windows.Forms.TextBox Address1textBox;
        private System.Windows.Forms.Label Citylabel;
        private System.Windows.Forms.ComboBox CityComboBox;
        private System.Windows.Forms.Label Arealabel;
        private System.Windows.Forms.ComboBox AreaComboBox;
        private System.Windows.Forms.Label Pincodelabel;
        private System.Windows.Forms.Label Districtlabel;
        private System.Windows.Forms.ComboBox DistrictComboBox;
        private System.Windows.Forms.Label Phonenolabel;
        private System.Windows.Forms.TextBox PhoneNotextBox;
        private System.Windows.Forms.Label BusShiftlabel;
        private System.Windows.Forms.ComboBox BusShiftComboBox;
        private System.Windows.Forms.Label Buslabel;
        private System.Windows.Forms.ComboBox BusComboBox;
        private System.Windows.Forms.Label BusRootlabel;
        private System.Windows.Forms.ComboBox BusRootComboBox;
        private System.Windows.Forms.ComboBox PickUpPointcomboBox;
        private System.Windows.Forms.Label PickupPointlabel;
        private System.Windows.Forms.TextBox BankbtextBox;
        private System.Windows.Forms.TabPage FamilyHealthDetailTab;
        private System.Windows.Forms.Label GRNoNamelabel;
        private System.Windows.Forms.TextBox FDNametextBox;
        private System.Windows.Forms.TextBox FDGRNotextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox OfficePhoneTextBox;
        private System.Windows.Forms.Label lblPinCode;
        private System.Windows.Forms.Label lblDistrictF;
        private System.Windows.Forms.ComboBox ODistrictComboBox;
        private System.Windows.Forms.Label lblCityF;
        private System.Windows.Forms.ComboBox OCityComboBox;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.ComboBox OAreaComboBox;
        private System.Windows.Forms.TextBox OfficeAddress2textBox;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox OfficeAddres1textBox;
        private System.Windows.Forms.Label lblMother;
        private System.Windows.Forms.ComboBox MotherQualicomboBox;
        private System.Windows.Forms.ComboBox MotherOccupcomboBox;
        private System.Windows.Forms.TextBox MotherMobileNotextBox;
        private System.Windows.Forms.TextBox MotherAgetextBox;
        private System.Windows.Forms.TextBox MothernametextBox;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.ComboBox FatherQualicomboBox;
        private System.Windows.Forms.Label lblQualification;
        private System.Windows.Forms.Label lblOccupation;
        private System.Windows.Forms.ComboBox FatherOccupcomboBox;
        private System.Windows.Forms.Label FDAgelabel;
        private System.Windows.Forms.Label FDNamelabel;
        private System.Windows.Forms.Label lblFather;
        private System.Windows.Forms.TextBox FatherMobileNotextBox;
        private System.Windows.Forms.TextBox FatherAgetextBox;
        private System.Windows.Forms.TextBox FathernametextBox;
        private System.Windows.Forms.Label lblRelative;
        private System.Windows.Forms.ComboBox RelativeQualicomboBox;
        private System.Windows.Forms.ComboBox RelativeOccupcomboBox;
        private System.Windows.Forms.TextBox RelativeAgetextBox;
        private System.Windows.Forms.TextBox RelativeNametextBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox IncometextBox;
        private System.Windows.Forms.CheckBox HostelcheckBox;
        private System.Windows.Forms.Label lblIncome;
        private System.Windows.Forms.Label lblRoomNof;
        private System.Windows.Forms.TextBox RoomNotextBox;
        private System.Windows.Forms.ComboBox HostelNamecomboBox;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.TextBox HeighttextBox;
        private System.Windows.Forms.CheckBox OtherDefectcheckBox;
        private System.Windows.Forms.CheckBox OverseasecheckBox;
        private System.Windows.Forms.CheckBox HandicapcheckBox;
        private System.Windows.Forms.CheckBox ThroatcheckBox;
        private System.Windows.Forms.CheckBox BlindcheckBox;
        private System.Windows.Forms.CheckBox EarcheckBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.TextBox WeighttextBox;
        private System.Windows.Forms.ComboBox Hobby2comboBox;
        private System.Windows.Forms.ComboBox Hobby1comboBox;
        private System.Windows.Forms.Label lblHobby;
        private System.Windows.Forms.ComboBox RelativeRelationcomboBox;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox RemarkDefecttextBox;
        private System.Windows.Forms.TextBox OpincodetextBox;
        private System.Windows.Forms.TextBox ODPincodetextBox;
        private System.Windows.Forms.TextBox SubCasteEngtextBox;
        private System.Windows.Forms.TextBox CasteEngtextBox;
        private System.Windows.Forms.TextBox AttempttextBox;
        private System.Windows.Forms.Label Attemptlabel;
        private System.Windows.Forms.ComboBox SearchDivComboBox;
        private System.Windows.Forms.Label SearchDivlabel;
        private System.Windows.Forms.ComboBox SearchStdComboBox;
        private System.Windows.Forms.Label SearchStdlabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SearchGr2textBox;
        private System.Windows.Forms.TextBox SearchGR1textBox;
        private System.Windows.Forms.Label GrSearchlabel;
        private System.Windows.Forms.TextBox SearchSurnametextBox;
        private System.Windows.Forms.Label SearchSurnamelabel;
        private System.Windows.Forms.ComboBox SearchActiveComboBox;
        private System.Windows.Forms.Label SearchActivelabel;
        private System.Windows.Forms.TextBox SearchRollNotextBox;
        private System.Windows.Forms.Label SearchRollNolabel;
        private System.Windows.Forms.TextBox SearchNametextBox;
        private System.Windows.Forms.Label SearchNamelabel;
        private System.Windows.Forms.TextBox FreeCardNoTextBox;
        private System.Windows.Forms.TextBox ExamSeatNoTextBox;
        /// <summary>
        /// State selector for the address block; like the other combo boxes its items are not set
        /// in the code shown here.
        /// </summary>
        private System.Windows.Forms.ComboBox cboState;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.CheckBox IsRteStudent;
        private System.Windows.Forms.TextBox txtRTEBankName;
        private System.Windows.Forms.Label lblRTEBankName;
        private System.Windows.Forms.TextBox txtRTEAppNo;
        private System.Windows.Forms.Label lblRTEAppNo;
        private System.Windows.Forms.ComboBox cmbRelativeRelation;
        private System.Windows.Forms.Label lblRelative2;
        private System.Windows.Forms.ComboBox cmbRelativeQualification;
        private System.Windows.Forms.ComboBox cmbRelativeOccupation;
        private System.Windows.Forms.TextBox txtRelativeAge;
        private System.Windows.Forms.TextBox txtRelativeName;
        private System.Windows.Forms.Button cmdCopyPresentAddress;
        private System.Windows.Forms.Label lblBankAccHolder;
        private System.Windows.Forms.TextBox BankAccHolderTextBox;
        private System.Windows.Forms.TextBox txtAge;
        private System.Windows.Forms.Button cmdWebCam;
        private System.Windows.Forms.TextBox txtEnquiryNo;
        private System.Windows.Forms.Label lblEnquiryNo;
        private System.Windows.Forms.Label lblStudentCount;
        private System.Windows.Forms.TextBox txtAbhaNo;
        private System.Windows.Forms.Label lblAbhaNo;
        private System.Windows.Forms.CheckBox chkGyanSadhana;
        private System.Windows.Forms.TextBox txtPENNo;
        private System.Windows.Forms.Label lblPENNo;
        private System.Windows.Forms.CheckBox chkGyanSetu;
        private System.Windows.Forms.CheckBox chkNamolakshmi;
        private System.Windows.Forms.CheckBox chkNamoSaraswati;
        private System.Windows.Forms.TextBox APAARIDtextBox;
        private System.Windows.Forms.Label APAARIDlabel;

        #endregion

        /// <summary>
        /// Public so that code creating the form can set it before the form is used; it starts as
        /// an empty string.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Paired error-message holders, one for the default text and one with the Guj suffix; both
        /// start empty.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;

        /// <summary>
        /// Starts empty; nothing in the code shown here assigns it.
        /// </summary>
        string AccessFrom = string.Empty;

        /// <summary>
        /// Shared SQL text buffer for the form; it starts as an empty string.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Two DataSet instances created with the form and kept for its lifetime. Any caller that
        /// refills them must clear or replace the old tables first, or results from an earlier
        /// query can stay in them.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet ds1 = new DataSet();

        /// <summary>
        /// List of clsDataManager objects, created empty with the form.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Each helper below is a new instance created when the form is constructed, and each form
        /// instance gets its own set. The MDIMain object here is a separate new object, not a
        /// reference to a main window that already exists.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        Photo PhotoObj = new Photo();
        /// <summary>
        /// Used by the Activated handler's catch block to record exceptions instead of letting them
        /// leave the handler.
        /// </summary>
        AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// This form's own event manager. The Activated handler places it in AppGlobel.Cache under
        /// the key "EventMng", so code that reads that key can reach this form's manager after the
        /// form has been activated.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        /// <summary>
        /// Standard Windows Forms container field for disposable components; it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form. Only designer setup runs here, so sizing, panel visibility and cache
        /// registration are all deferred to the Activated handler.
        /// </summary>
        public StudentGr()
        {
            // Must be the first call; every control field is null until it has run.
            InitializeComponent();
        }

        #region "Form Event"

        // form activated
        private void StudentGr_Activated(System.Object sender, System.EventArgs e)
        {
            // The whole body is guarded: a failure at any step is logged and skips the remaining
            // steps, including the cache registration.
            try
            {
                // Both panels get a fixed single border so their edges show against the form.
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                // Integer arithmetic with the multiply done first. A form 1000 wide gives
                // 1000*65/100+50 = 700, and a form 999 wide gives 64935/100 = 649, plus 50, which
                // is 699. The width must be set before Left is computed below, because centring
                // uses the new width.
                MainPanel.Width = this.Width * 65 / 100 + 50;
                // Centres MainPanel vertically, then lifts it 5 pixels. With a form height of 800
                // and a panel height of 600: 400 - 300 - 5 = 95.
                MainPanel.Top = (this.Height / 2) - (MainPanel.Height / 2) - 5;
                // Centres MainPanel horizontally with the width just set. With a form width of
                // 1000 and a panel width of 700: 500 - 350 = 150.
                MainPanel.Left = (this.Width / 2) - (MainPanel.Width / 2);

                // FindPanel fills most of the form at fixed offsets. A 1000 by 800 form gives a
                // panel 950 wide and 750 high, placed at left 22 and top 25.
                FindPanel.Top = 25;
                FindPanel.Width = this.Width - 50;
                FindPanel.Left = 22;
                FindPanel.Height = this.Height - 50;
                // Hidden on every activation, so the main panel is always what shows after layout,
                // even if the find panel was open before.
                FindPanel.Visible = false;

                // The grid is inset 25 pixels and is 50 narrower than FindPanel, so it keeps equal
                // margins. A 950-wide panel gives a 900-wide grid.
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Ends the grid 10 pixels above the OK search button. This needs OkSearchButton to
                // sit below the grid's top. For example, a grid top of 60 and a button top of 500
                // give a height of 430.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Called only after the grid's width and height are set, so it works with the
                // final size.
                ArrangeFindGrid();

                // Runs last, after layout succeeds. If an earlier step throws, control jumps to
                // the catch block and this form's event manager is not published on that
                // activation.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                // Records the form name, the current method's signature and the exception. The
                // handler then returns normally, so the form stays open whatever layout state it
                // reached.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion
    }
}
