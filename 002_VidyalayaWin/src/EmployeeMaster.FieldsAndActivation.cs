/*
 * Declares the controls and shared helper objects of the employee master form, and lays out its
 * two panels each time the form is activated. The constructor builds the controls, and every field
 * declared without an initializer stays null until that build has run. On each activation the
 * entry panel is centred, the search panel is stretched over the form and hidden, and the search
 * grid is sized inside it. The form's clsEventManager is then placed in the application cache so
 * code outside the form can reach it. Any exception during activation is logged, and the form
 * stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Windows.Forms.Layout;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Web.UI;
using System.Web.Script.Serialization;
using AForge.Video.DirectShow;
using Brimeria.VidyalayaWinFramework;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json.Linq;

namespace VidyalayaWin
{
    public partial class EmployeeMaster : Form, EventMng_ExitForm, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Edit
        , EventMng_AfterSave, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_AfterViewOk, EventMng_Delete, EventMng_Validate, EventMng_Find, EventMng_Save
    {
        /// <summary>
        /// MainPanel is the centred entry area whose size and position are recalculated from the
        /// form's size on every activation, so settings made at design time are overwritten at run
        /// time.
        /// </summary>
        private System.Windows.Forms.Panel MainPanel;
        /// <summary>
        /// The tab control holds four pages, so employee fields are split across them and only one
        /// page is visible at a time.
        /// </summary>
        private System.Windows.Forms.TabControl EmployeeDetailTab;
        private System.Windows.Forms.TabPage OrgDetailTab;
        private System.Windows.Forms.TabPage OtherDetailTab;
        private System.Windows.Forms.TabPage BuildingTab;
        private System.Windows.Forms.TabPage OrgDetailEngTab;
        private System.Windows.Forms.TextBox MobileNoTextBox;
        private System.Windows.Forms.TextBox PhnTextBox;
        private System.Windows.Forms.TextBox pinTextBox;
        private System.Windows.Forms.TextBox Presntadd2TextBox;
        private System.Windows.Forms.TextBox PermanentAddressTextBox;
        private System.Windows.Forms.TextBox PresntAddressTextBox;
        private System.Windows.Forms.TextBox Icodetxt;
        private System.Windows.Forms.Label SoftwareLanguageLabel;
        private System.Windows.Forms.TextBox surplusremarktext;
        private System.Windows.Forms.CheckBox Changechk;
        private System.Windows.Forms.TextBox surplusrsntxt;
        private System.Windows.Forms.TextBox leavingremarktext;
        private System.Windows.Forms.TextBox Joinschooltext;
        private System.Windows.Forms.TextBox ReasonOfleavetext;
        private System.Windows.Forms.TextBox SelectionTextBox;
        private System.Windows.Forms.TextBox PriviousTextBox;
        private System.Windows.Forms.TextBox JobNameTextBox;
        private System.Windows.Forms.TextBox elopeningtext;
        private System.Windows.Forms.TextBox medicalopeningtext;
        private System.Windows.Forms.TextBox ClOpeningtext;
        private System.Windows.Forms.TextBox PathNameTextBox;
        /// <summary>
        /// District and fund combo boxes; some fields use ComboBox and others TextBox, so reading a
        /// value means using SelectedValue or Text depending on the control type.
        /// </summary>
        private System.Windows.Forms.ComboBox DistcodeComboBox;
        private System.Windows.Forms.ComboBox GpfcodeComboBox;
        private System.Windows.Forms.Label lblPermenent;
        private System.Windows.Forms.Label lblCaste;
        private System.Windows.Forms.Label lblMobileNo;
        private System.Windows.Forms.Label lblPhoneNo;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblPresentAddress;
        private System.Windows.Forms.Label lblEmpDapt;
        private System.Windows.Forms.Label lblEmpType;
        private System.Windows.Forms.Label lblPayBillCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPaidSalary;
        private System.Windows.Forms.Label lblAppoinmentDate;
        private System.Windows.Forms.Label lblSurPlusRemark;
        private System.Windows.Forms.Label lblSchoolJoin;
        private System.Windows.Forms.Label lblSurplusReason;
        private System.Windows.Forms.Label lblLeavingRemark;
        private System.Windows.Forms.Label lblJoinSchool;
        private System.Windows.Forms.Label lblReasonOfLeave;
        private System.Windows.Forms.Label lblLeavinngDate;
        private System.Windows.Forms.Label lblPreviousSchool;
        private System.Windows.Forms.Label lblSchoolJoinDate;
        private System.Windows.Forms.Label lblInterviewDate;
        private System.Windows.Forms.Label lblCodeName;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lblName2;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox FathertextBox;
        private System.Windows.Forms.TextBox NametextBox;
        private System.Windows.Forms.TextBox SurnametextBox;
        private System.Windows.Forms.TextBox FatherengtextBox;
        private System.Windows.Forms.TextBox NameengtextBox;
        private System.Windows.Forms.TextBox SurnameengtextBox;
        private System.Windows.Forms.Label lblPayBillOrder;
        private System.Windows.Forms.TextBox PaybilltextBox;
        private System.Windows.Forms.Label lblShortName;
        private System.Windows.Forms.TextBox ShortNametextBox;
        private System.Windows.Forms.ComboBox DesignationcomboBox;
        private System.Windows.Forms.Label lblDesignation;
        private System.Windows.Forms.ComboBox QualifiactioncomboBox;
        private System.Windows.Forms.Label lblQualification1;
        private System.Windows.Forms.ComboBox CastecomboBox;
        private System.Windows.Forms.Label lblBloodGroup;
        private System.Windows.Forms.ComboBox EmptypecomboBox;
        private System.Windows.Forms.ComboBox SexcomboBox;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.ComboBox CatcomboBox;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox ReligioncomboBox;
        private System.Windows.Forms.Label lblReligion;
        private System.Windows.Forms.ComboBox EmpdeptcomboBox;
        private System.Windows.Forms.ComboBox BloodgroupcomboBox;
        private System.Windows.Forms.ComboBox CitycomboBox;
        private System.Windows.Forms.Label lblPincode;
        private System.Windows.Forms.Label lblCity2;
        private System.Windows.Forms.Label lblPinCode2;
        private System.Windows.Forms.ComboBox city2comboBox;
        private System.Windows.Forms.TextBox Pin2textBox;
        private System.Windows.Forms.ComboBox DistcomboBox;
        private System.Windows.Forms.ComboBox Dist2comboBox;
        /// <summary>
        /// These check boxes hold on/off employee flags; a CheckBox has only its Checked state, so
        /// no empty or third value reaches the code that reads them.
        /// </summary>
        private System.Windows.Forms.CheckBox ActivecheckBox;
        private System.Windows.Forms.CheckBox PaybillcheckBox;
        private System.Windows.Forms.CheckBox FixsalrycheckBox;
        private System.Windows.Forms.TextBox JobcodetextBox;
        /// <summary>
        /// Dates are entered through MaskedTextBox controls, so the allowed input is fixed by each
        /// control's Mask setting, and an unfilled date can still show the mask's literal
        /// characters in its Text.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox interviewdatetxt;
        private System.Windows.Forms.MaskedTextBox AppintmentdateTextBox;
        private System.Windows.Forms.MaskedTextBox jobjoindatetxt;
        private System.Windows.Forms.Label lblJobJoinDate;
        private System.Windows.Forms.MaskedTextBox Schooljoindatetxt;
        private System.Windows.Forms.Label lblSelectionAttempt;
        private System.Windows.Forms.Label lblNewChangechk;
        private System.Windows.Forms.MaskedTextBox LeavingDate;
        private System.Windows.Forms.MaskedTextBox RetrieDate;
        private System.Windows.Forms.Label lblRetireDate;
        private System.Windows.Forms.MaskedTextBox PayeDate;
        private System.Windows.Forms.Label lblStopPayDate;
        private System.Windows.Forms.MaskedTextBox SurpusDatetext;
        private System.Windows.Forms.Label lblSurPlusDate;
        private System.Windows.Forms.CheckBox SurpluscheckBox;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.TextBox paidsalrytext;
        private System.Windows.Forms.Button LogoButton;
        private System.Windows.Forms.PictureBox OrganizationLogoPictureBox;
        private System.Windows.Forms.Label lblCLStarting;
        private System.Windows.Forms.Label lblMedicalOpening;
        private System.Windows.Forms.Label lblELOpening;
        private System.Windows.Forms.Label lblQualification;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.Label lblMainSubject;
        private System.Windows.Forms.Label lblUniversity;
        private System.Windows.Forms.Label lblSubSubject;
        private System.Windows.Forms.ComboBox catcombo;
        private System.Windows.Forms.ComboBox TypeofpostcomboBox;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.ComboBox GradecomboBox;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox designatiocmb;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox DACategoryCmb;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox PfCategorycmb;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox BlankCodecmb;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox BudgetHeadCmb;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox Professionaltxtcodecmb;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox Classcmb;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox HRACAtcmb;
        private System.Windows.Forms.ComboBox GIcatCmb;
        private System.Windows.Forms.ComboBox CLAcatcmb;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label lblBankAcc;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.ComboBox BankcomboBox;
        private System.Windows.Forms.TextBox CodetextBox;
        private System.Windows.Forms.TextBox BankacctextBox;
        private System.Windows.Forms.TextBox BankbranchtextBox;
        private System.Windows.Forms.Label lblBankBranch;
        private System.Windows.Forms.TextBox IfsctextBox;
        private System.Windows.Forms.Label lblIFSCcode;
        private System.Windows.Forms.TextBox AdhartextBox;
        private System.Windows.Forms.Label lblAadharCard;
        private System.Windows.Forms.TextBox Gpftext;
        private System.Windows.Forms.Label lblGpgOpening;
        private System.Windows.Forms.TextBox GpfNoTxt;
        private System.Windows.Forms.Label lblGpfNo;
        private System.Windows.Forms.TextBox PannotextBox;
        private System.Windows.Forms.Label lblPanNo;
        private System.Windows.Forms.TextBox basictextBox;
        private System.Windows.Forms.Label lblBasic;
        private System.Windows.Forms.Label lblIncreamentDate;
        private System.Windows.Forms.MaskedTextBox Increnentdate;
        /// <summary>
        /// The Q, Y, p, U, M, S and R controls carry digit suffixes that group them into numbered
        /// sets next to the qualification, year, percentage, university, subject and result labels;
        /// their mixed-case names must be used exactly as declared.
        /// </summary>
        private System.Windows.Forms.ComboBox Q2Cmb;
        private System.Windows.Forms.ComboBox Q3Cmb;
        private System.Windows.Forms.ComboBox Q4Cmb;
        private System.Windows.Forms.ComboBox Q5Cmb;
        private System.Windows.Forms.ComboBox Q6Cmb;
        private System.Windows.Forms.ComboBox Q1Cmb;
        private System.Windows.Forms.TextBox Y4textBox;
        private System.Windows.Forms.TextBox Y3textBox;
        private System.Windows.Forms.TextBox Y6textBox;
        private System.Windows.Forms.TextBox Y5textBox;
        private System.Windows.Forms.TextBox Y2textBox;
        private System.Windows.Forms.TextBox p1textBox;
        private System.Windows.Forms.TextBox p3textBox;
        private System.Windows.Forms.TextBox p4textBox;
        private System.Windows.Forms.TextBox p5textBox;
        private System.Windows.Forms.TextBox p6textBox;
        private System.Windows.Forms.TextBox U2textBox;
        private System.Windows.Forms.TextBox U1textBox;
        private System.Windows.Forms.TextBox p2textBox;
        private System.Windows.Forms.TextBox U3textBox;
        private System.Windows.Forms.TextBox Y1textBox;
        private System.Windows.Forms.TextBox U7textBox;
        private System.Windows.Forms.TextBox S6textBox;
        private System.Windows.Forms.TextBox S5textBox;
        private System.Windows.Forms.TextBox M6textBox;
        private System.Windows.Forms.TextBox M5textBox;
        private System.Windows.Forms.TextBox M4textBox;
        private System.Windows.Forms.TextBox M3textBox;
        private System.Windows.Forms.TextBox M2textBox;
        private System.Windows.Forms.TextBox M1textBox;
        private System.Windows.Forms.TextBox S2textBox;
        private System.Windows.Forms.TextBox S1textBox;
        private System.Windows.Forms.TextBox S4textBox;
        private System.Windows.Forms.TextBox S3textBox;
        private System.Windows.Forms.TextBox U6textBox;
        private System.Windows.Forms.TextBox U5textBox;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.MaskedTextBox Birthdatetxt;
        private System.Windows.Forms.CheckBox MaritalcheckBox;
        private System.Windows.Forms.Label lblNoOfDependent;
        private System.Windows.Forms.TextBox NoofdepttextBox;
        private System.Windows.Forms.TextBox NoofchilderntextBox;
        private System.Windows.Forms.Label lblNoOfChildren;
        private System.Windows.Forms.TextBox Permanentadd2textBox;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox EmailtextBox;
        private System.Windows.Forms.TextBox textJoinschooltext;
        private System.Windows.Forms.TextBox SurplusordertextBox;
        private System.Windows.Forms.TextBox FathernametextBox;
        private System.Windows.Forms.TextBox NamenomineetextBox;
        private System.Windows.Forms.TextBox Amounttext;
        private System.Windows.Forms.Label lblIncreament;
        private System.Windows.Forms.TextBox R1textBox;
        private System.Windows.Forms.TextBox r3txt;
        private System.Windows.Forms.TextBox r4text;
        private System.Windows.Forms.TextBox r5txt;
        private System.Windows.Forms.TextBox r6text;
        private System.Windows.Forms.TextBox R2txt;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblDistrict2;
        private System.Windows.Forms.Label lblDistrict1;
        /// <summary>
        /// FindPanel is the search screen; activation resizes it to nearly cover the form and hides
        /// it, so it must be made visible again before a search can be shown.
        /// </summary>
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.ComboBox SearchTypecomboBox;
        private System.Windows.Forms.ComboBox SearchDeptcomboBox;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox NameText;
        private System.Windows.Forms.Label lblQDept;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.TextBox SearchNotextBox;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label DescriptionSearchLable;
        private System.Windows.Forms.Label CodeSearchLabel;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.TextBox Surnametext;
        private System.Windows.Forms.TextBox CodeSearchTextBox;
        private System.Windows.Forms.Button SearchButton;
        /// <summary>
        /// The result grid's width and height are derived from FindPanel and the OK button during
        /// activation, so its design-time size does not last.
        /// </summary>
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.ComboBox SearchstatuscomboBox;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.CheckBox includecheckBox;

        /// <summary>
        /// Public so code that opens this form can set the table name before it is used; it starts
        /// empty, so nothing may rely on it until it has been set.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// A pair of error-message strings, both empty until some validation step fills them; code
        /// reading them should treat an empty string as no error.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Holds a SQL text that is built and reused inside the form; it starts empty, not null, so
        /// string checks on it do not throw.
        /// </summary>
        string SSQL = string.Empty;

        /// <summary>
        /// The DataSet and the clsDataManager list start empty and belong only to this form
        /// instance, so data loaded into them is not shared with other open forms.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Each helper is created new with the form, so MDIMainObj here is a separate MDIMain
        /// object and not whichever MDIMain window is already running.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        Photo PhotoObj = new Photo();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// The event manager owned by this form; activation stores it in the application cache
        /// under the fixed key "EventMng".
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        /// <summary>
        /// Designer container for components; it starts null here and is filled only by the
        /// component setup.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds every control before the form is used; event handlers such as the Activated
        /// handler read these control fields and would fail with a null reference if they ran
        /// first.
        /// </summary>
        public EmployeeMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on each activation, not just the first, so the layout is recalculated and the cache
        /// entry written again every time the form regains focus.
        /// </summary>
        private void EmployeeMaster_Activated(object sender, EventArgs e)
        {
            // The layout steps run in one try block, so an exception in any step skips all the
            // steps after it, including the cache insert, for that activation.
            try
            {
                // Giving both panels a fixed single border makes their outlines visible against
                // the form background.
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                // Multiplying before dividing keeps the integer truncation to one step, for
                // example a form width of 1001 gives 1001*65 = 65065, then 65065/100 = 650.
                MainPanel.Width = this.Width * 65 / 100;
                MainPanel.Height = this.Height * 80 / 100;

                // Centres the panel and lifts it 5 pixels; with a 700-high form the panel is 560
                // high, so Top = 350 - 280 - 5 = 65, and with a 1000-wide form Left = 500 - 325 =
                // 175.
                MainPanel.Top = (this.Height / 2) - (MainPanel.Height / 2) - 5;
                MainPanel.Left = (this.Width / 2) - (MainPanel.Width / 2);

                // The search panel takes the form's size minus fixed margins; a 1000 by 700 form
                // gives a panel 975 wide and 650 high at left 15, top 25.
                FindPanel.Top = 25;
                FindPanel.Width = this.Width - 25;
                FindPanel.Left = 15;
                FindPanel.Height = this.Height - 50;

                // Hiding the panel on every activation means an open search view closes whenever
                // the form loses focus and gets it back.
                FindPanel.Visible = false;

                // The grid keeps a 25-pixel margin each side, so with a 975-wide panel it is 925
                // wide.
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Height reaches down to 10 pixels above the OK button, using the button's
                // position at this moment; with the grid at top 80 and the button at top 600 the
                // height is 510.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // Called only after the grid's width and height are set, so anything it does with
                // the grid works on the updated size.
                ArrangeFindGrid();

                // Every EmployeeMaster instance writes under the same "EventMng" key, so with two
                // forms open, which manager the cache returns depends on which form was activated
                // last and on how Insert treats an existing key.
                AppGlobel.Cache.Insert("EventMng", EventMng);


            }
            catch (Exception ex)
            {
                // The error is logged with the form name and the handler's signature text from
                // MethodBase, then swallowed, so the form stays open even when its layout is only
                // partly applied.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
