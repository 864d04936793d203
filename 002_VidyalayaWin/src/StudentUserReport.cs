/*
 * Builds the student report form: a set of checked lists, text boxes and check boxes for choosing
 * which students to include, plus a hidden find panel. On load, PageLoadEvent links the form to a
 * shared clsEventManager, locks editing, and fills every selection list with SQL queries through
 * DbConnect. Those queries are scoped by the cached DeptId for values taken from Student rows, and
 * by the cached LngId for master tables. Captions are then swapped for language 2. Each activation
 * lays out the find panel and the main panel again and re-registers the event manager in
 * AppGlobel.Cache. A static helper returns the handle of whichever control in the open forms has
 * the focus.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VidyalayaWin
{
    public partial class StudentUserReport : System.Windows.Forms.Form,EventAddNew ,EventMng_AfterAddNew ,EventMng_AfterEdit,EventMng_Validate
    ,EventMng_AfterSave,EventMng_Save,EventMng_Edit,EventMng_GetAllMaxValue,EventMng_PrintReport,EventMng_ExitForm,EventMng_Find, EventMng_AfterViewOk
    {
        #region "  Constructor "
        /// <summary>
        /// Fixed column positions, numbered from 1, one per student field in the report. Most run
        /// in sequence, so a new field needs a number no other constant uses. Two of them, cHobby
        /// (25) and cOfficeCity (50), are also used as pixel offsets when the find panel is laid
        /// out in StudentUserReport_Activated.
        /// </summary>
        const int cSrNo = 1;
        const int cStandard = 2;
        const int cDivision = 3;
        const int cRollno = 4;
        const int cGrno = 5;
        const int cSurname = 6;
        const int cName = 7;
        const int cFather = 8;
        const int cCatagory = 9;
        const int cSex = 10;
        const int cReligion = 11;
        const int cScholarshipCatagory = 12;
        const int cCaste = 13;
        const int cSubCaste = 14;
        const int cBirthdate = 15;
        const int cArea = 16;
        const int cCity = 17;
        const int cBloodGroup = 18;
        const int cPreviousSchool = 19;
        const int cPreviousSchoolType = 20;
        const int cHostel = 21;
        const int cHostelName = 22;
        const int cIncome = 23;
        const int cOccupation = 24;
        const int cHobby = 25;
        const int cBirthPlace = 26;
        const int cBirthTaluka = 27;
        const int cBirthDist = 28;
        const int cAdmissionDate = 29;
        const int cAdmissionStandard = 30;
        const int cLeavingDate = 31;
        const int cLeavingStandard = 32;
        const int cBusRoot = 33;
        const int cPickupPoint = 34;
        const int cSurnameEng = 35;
        const int cNameEng = 36;
        const int cFatherEng = 37;
        const int cMotherEng = 38;
        const int cMotherName = 39;
        const int cContactAddress1 = 40;
        const int cContactAddress2 = 41;
        const int cContactArea = 42;
        const int cContactCity = 43;
        const int cContactPincode = 44;
        const int cContactDist = 45;
        const int cContactPhoneNo = 46;
        const int cOfficeAddress1 = 47;
        const int cOfficeAddress2 = 48;
        const int cOfficeArea = 49;
        const int cOfficeCity = 50;
        const int cOfficePincode = 51;
        const int cOfficeDist = 52;
        const int cOfficePhoneNo = 53;
        const int cHeight = 54;
        const int cWeight = 55;
        const int cMobileNo = 56;
        /// <summary>
        /// Out of sequence: 56 is cMobileNo and 57 is cStudentEmail, so WhatsApp takes 144, the
        /// number after cRemark (143). cTransport then continues at 145.
        /// </summary>
        const int cWhatsAppNo = 144;
        const int cStudentEmail = 57;
        const int cStudentBankName = 58;
        const int cStudentBankBranch = 59;
        const int cStudentBankAccountNo = 60;
        const int cStudentUID = 61;
        const int cVehicleCateGory = 62;
        const int cDriverName = 63;
        const int cVehicleNo = 64;
        const int cDriverContactno = 65;
        const int cHostelAddress = 66;
        const int cHostelContactNo = 67;
        const int cHostelRactorName = 68;
        const int cHostelRactorContactNo = 69;
        const int cLandDetails = 70;
        /// <summary>
        /// Some constants from here on have no leading "c". They are column positions all the same,
        /// and they stay in the same numbering.
        /// </summary>
        const int NumberOfFamilyMember = 71;
        const int StayingHostel = 72;
        const int HostelAdmissionDate = 73;
        const int LastExamName = 74;
        const int LastExamYeaer = 75;
        const int LastResult = 76;
        const int NoOfAttempt = 77;
        const int ObtainMark = 78;
        const int TOTALMARK = 79;
        const int PERCENTAGE = 80;
        const int Presence = 81;
        const int LastYearSenctioned = 82;
        const int AdmissionFee = 83;
        const int TermFee = 84;
        const int TuitionFee = 85;
        const int ExamFee = 86;
        const int LibraryFee = 87;
        const int OtherFee = 88;
        const int cStudentName = 89;
        const int cIFSCCode = 90;
        const int cAadharCardNo = 91;
        const int cPresenceWorking = 92;
        const int cStudentNameEng = 93;
        const int cFatherFullName = 94;
        const int cMotherFullName = 95;
        const int cFatherQualification = 96;
        const int cMotherQualification = 97;
        const int cDocumentDetail = 98;
        const int cPresencePercentage = 99;
        const int cPeriodOfMaintance = 100;
        const int cMaintanceAmount = 101;
        const int cLumsumPayment = 102;
        const int cAdharEnrolmentNo = 103;
        const int cRationCardNo = 104;
        const int cBPLCardNo = 105;
        const int cBookAndAdhocGrant = 106;
        const int cAdditionalAllowanceForDisability = 107;
        const int cGuardianName = 108;
        const int cPostofficeName = 109;
        const int cPostOfficeBranchCode = 110;
        const int cPostOfficeAccountNo = 111;
        const int cFarmerType = 112;
        const int cBrotherSisterScholarship = 113;
        const int cCastInEng = 114;
        const int cSubCastInEng = 115;
        const int cFatherMobileNo = 116;
        const int cMotherMobileNo = 117;
        const int cHostelType = 118;
        const int cHabitationType = 119;
        const int cExamSeatNo = 120;
        const int cExamSeatNoStr = 121;
        const int cBus = 122;
        const int cBusShift = 123;
        const int cSUID = 124;
        const int cStateName = 125;
        const int cdefectRemarks = 126;
        const int cDisabilityId = 127;
        const int cEarPer = 128;
        const int cBlindPercent = 129;
        const int cThroatPercent = 130;
        const int cHandiacapPercent = 131;
        const int cOverseasePercent = 132;
        const int cHouse = 133;
        const int cStudentBankHolderName = 134;
        const int cSurnamePeltanex = 135;
        const int cNamePeltanex = 136;
        const int cFatherPeltanex = 137;
        const int cMotherPeltanex = 138;
        const int cCastePeltanex = 139;
        const int cSubCastePeltanex = 140;
        const int cRTEAppNo = 141;
        const int cRTEBankName = 142;
        const int cRemark = 143;
        const int cTransport = 145;
        const int cParentAadharCardNo = 146;
        const int cStickyNotes = 147;
        const int cBirthDateInWord = 148;
        const int cMotherAadharCardNo = 149;
        const int cLCNo = 150;
        const int cLCBookNo = 151;
        const int cStudentFullName = 152;
        const int cCatagoryCode = 153;
        const int cPENNo = 154;

        CheckedListBox cntrl;
        private Panel MainPanel;
        private Panel FindPanel;
        private Button CancelSearchButton;
        private Button OkSearchButton;
        private Label SearchLabel;
        private DataGridView FindGridView;
        private Panel panel1;
        private Button btnSelectAll;
        private Button btndeselectall;
        private TabControl tabControl1;
        private TabPage tabsearchparameter1;
        private MaskedTextBox txtlatedate2;
        private MaskedTextBox txtleftdate1;
        private MaskedTextBox txtadmissiondate2;
        private MaskedTextBox txtadmissiondate1;
        private MaskedTextBox txtbirthdate2;
        private MaskedTextBox txtbirthdate1;
        private Label lblLeftDate;
        private Label lblAdmissionDate;
        private Label lblBirthdate;
        private TextBox txtincome2;
        private TextBox txtincome1;
        private TextBox txtgrnno2;
        private TextBox txtgrno1;
        private TextBox txtrollno2;
        private TextBox txtrollno1;
        private Label lblIncome;
        private Label lblGRNo;
        private Label lblRollNo;
        private TextBox txtsurname;
        private TextBox txtname;
        private ComboBox cmbstatus;
        private ComboBox CboSex;
        private Label lblSurname2;
        private Label lblName;
        private Label lblStatus;
        private Label lblGender;
        private Label lblSubCaste;
        private Label lblCaste;
        private Label lblSurName;
        private Label lblCategory;
        private Label lblReligion;
        private Label lblDivision;
        private Label lblStandard;
        private Label lblStandardGroup;
        private CheckedListBox lstSubCaste;
        private CheckedListBox lstCaste;
        private CheckedListBox lstSurname;
        private CheckedListBox lstCategory;
        private CheckedListBox lstReligion;
        private CheckedListBox lstDivision;
        private CheckedListBox lstStandard;
        private CheckedListBox lstStandardGroup;
        private TabPage tabsearchparameter2;
        private CheckBox chkear;
        private CheckBox chkblind;
        private CheckBox chkoverseas;
        private CheckBox chkotherdefect;
        private CheckBox chkhandicap;
        private CheckBox chkthroat;
        private CheckBox chkinhostel;
        private Label lblHostel;
        private Label lblHobby;
        private Label lblOccupation;
        private CheckedListBox lstHostel;
        private CheckedListBox lstHobby;
        private CheckedListBox lstOccupation;
        private Label lblBirthDist;
        private Label lblBirthTaluka;
        private Label lblBirthPlace;
        private CheckedListBox lstBirthDist;
        private CheckedListBox lstBirthTaluka;
        private CheckedListBox lstBirthplace;
        private Label lblPickUp;
        private Label lblBusRoot;
        private Label lblCity;
        private Label lblArea;
        private CheckedListBox lstPickupPoint;
        private CheckedListBox lstBusRoot;
        private CheckedListBox lstCity;
        private CheckedListBox lstArea;
        private Label lblBloodGroup;
        private Label lblPreSchType;
        private Label lblPreviousSchool;
        private Label lblScholarShipCategory;
        private CheckedListBox lstBloodGroup;
        private CheckedListBox lstPreviousSchoolType;
        private CheckedListBox lstPreviousSchool;
        private CheckedListBox lstScholarshipCategory;
        private TabPage tabsearchparameter3;
        private Label lblMultiGr;
        private TextBox txtmultigr;
        private CheckBox chkMinority;
        private CheckBox CHKRTE;
        private CheckBox chkScholarshipEligible;
        private Label lblState;
        private Label lblModeOfTransport;
        private CheckedListBox lstState;
        private CheckedListBox lstModeOfTransport;
        private TabPage tabviewfield;
        private Button btnviewfieldremove;
        private Button btnviewfieldadd;
        private ListBox lstviewfieldto;
        private ListBox lstviewfieldfrom;
        private TabPage taborderby;
        private ListBox lstorderbyto;
        private ListBox lstorderbyfrom;
        private Button btnorderbyremove;
        private Button btnorderbyadd;
        private Button cmdPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        private CheckBox chkGyanSadhana;
        private CheckBox chkGyanSetu;
        private CheckBox chkNamolakshmi;
        private CheckBox chkNamoSaraswati;
        /// <summary>
        /// Public so the opening code can set them before the form loads. mvarMenuName is copied
        /// into EventMng.mvarMenuName in PageLoadEvent, so it must be set before Load fires.
        /// </summary>
        public string mvarMainTable = string.Empty;        
        private string sErrorText = string.Empty;       
        private string sErrorTextGuj = string.Empty;       
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
       private string AccessFrom = string.Empty;
       // Mono has no user32.dll: the handle of the control that holds the focus in the open
       // forms, else of the last window shown, as user32's GetFocus gives it.
       internal static IntPtr GetFocus()
       {
           // Checks the open forms in Application.OpenForms order and returns at the first focused
           // control. With two forms, the focused control of whichever form comes first in that
           // collection wins.
           foreach (Form f in Application.OpenForms)
           {
               // The walk starts at the form itself, so a form with no active control is tested on
               // its own Focused state.
               Control c = f;
               // Goes down one ContainerControl level at a time, for example Form, then a
               // UserControl, then its TextBox. It stops at the first control that is not a
               // ContainerControl or has no ActiveControl, and that control is the one tested for
               // focus.
               while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
                   c = ((ContainerControl)c).ActiveControl;
               // Only a control that reports Focused is returned. An active control in a form that
               // is not in front does not count.
               if (c.Focused)
                   return c.Handle;
           }
           // Fallback when nothing is focused: the last visible form in the OpenForms order. If no
           // form is visible, the result is IntPtr.Zero, so callers must handle a zero handle.
           Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
           return shown != null ? shown.Handle : IntPtr.Zero;
       }
       /// <summary>
       /// One query string shared by every method of the form. Each query overwrites it before it
       /// runs, so its value after a method ends is just the last query that method built.
       /// </summary>
       string SSQL = string.Empty;
        /// <summary>
        /// Passed to MDIMain.passList during PageLoadEvent.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();        
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The event manager for this form. It is written into AppGlobel.Cache under "EventMng"
        /// both on load and on every activation, so the cache entry follows whichever form was
        /// activated most recently.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();       
        DataSet rsGrid = new DataSet();
        string FieldName = "";
        string TitalName = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the designer controls. All data loading waits for the Load event, so the
        /// form can be created and have mvarMenuName set first.
        /// </summary>
        public StudentUserReport()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Runs on every activation, not only the first. The panel layout is worked out again from
        /// the form's current Width and Height, and the find panel is hidden again each time.
        /// </summary>
        private void StudentUserReport_Activated(object sender, System.EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                // Top is 25 (cHobby) and the width is the form width minus 25. The height is the
                // form height minus 50 (cOfficeCity). With a 900 by 600 form that gives a panel
                // 875 wide and 550 high, 25 from the top and 5 from the left.
                FindPanel.Top = cHobby;
                FindPanel.Width = CommonObj.checknullint((this.Width - cHobby).ToString());
                FindPanel.Left = 5;
                FindPanel.Height = this.Height - cOfficeCity;
                // Hidden after sizing, so the panel only shows when something else makes it
                // visible. Its size is already fixed to the form's current size by then.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this);
                // Registered again here as well as in PageLoadEvent, so code that reads "EventMng"
                // from the cache after switching back to this form finds this form's manager.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception Exc)
            {
                // Layout failures are logged with the form name and method signature and are not
                // rethrown, so activation still finishes.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Load passes all its work to the public PageLoadEvent, so the same setup can also be
        /// started without the Load event.
        /// </summary>
        private void StudentUserReport_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }
        /// <summary>
        /// The order matters. The event manager is set up and cached before the lists are filled,
        /// and SetLabelCaption runs last so its captions replace the designer text. Any exception
        /// from these steps is logged, and the remaining steps are skipped.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager ObjParentTbl = new clsDataManager();             
                EventMng.mvarMenuName = mvarMenuName;
                // Puts the main window's shared mode into view and exit mode, and turns printing
                // off through the static flag on clsEventManager. Both are shared settings, not
                // per-form ones.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;
                // Locks the form's inputs for editing, and KeyPreview lets the form see key
                // presses before its child controls do.
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                // A fresh MDIMain is created here and receives DCObj. This local instance is
                // separate from the MDIMainObj field.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
                // Fillcombo catches and logs its own errors, so a failed query there does not stop
                // FillOrderBy, FillviewField or SetLabelCaption from running.
                Fillcombo();
                FillOrderBy();
                FillviewField();
                SetLabelCaption();
            }
            catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Changes captions only when the cached LngId is "2". For any other language the designer
        /// captions stay. If the "LngId" cache entry is missing, the ToString call throws, and the
        /// caller's catch logs it.
        /// </summary>
        private void SetLabelCaption()
        {
            // The same LngId test in Fillcombo chooses the status combo entries, so captions and
            // list contents change language together.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblStandard.Text = "ËíÓÇ";
                lblDivision.Text = "Õ½ú";
                lblGender.Text = "ÁâÈ";
                lblCaste.Text = "ÞâÈä";
                lblSubCaste.Text = "ÍëÃâ ÞâÈä";
                lblReligion.Text = "ËÑô";
                lblCategory.Text = " »ëÃë½Óä";
                lblBloodGroup.Text = "bÔÅ ½ýçÍ";
                lblArea.Text = "áëÓäÒâ";
                lblCity.Text = "×ÚëÓ";
                lblHobby.Text = "×í¼";
                lblOccupation.Text = "vÒÕÖâÒ";
                lblRollNo.Text = "ÓâëÔ Ìï.ð";
                lblGRNo.Text = "‘.áâÓ.Ìï.";
                lblSurName.Text = "áÃ»";
                lblName.Text = "ÌâÑ";
                lblBirthdate.Text = "ÁnÑ ÈâÓä¼";
                lblIncome.Text = "áâÕ»";
                lstHostel.Text = "ÚísÃëÔ";
                lblPreviousSchool.Text = "áâ½ÛÌä ×âÛâ";
                lblPreSchType.Text = "áâ½ÛÌä ×âÛâÌí Íý»âÓ";
                lblScholarShipCategory.Text = "s»íÔÓ×äÍ »ëÃë½Óä";
                chkblind.Text = "áâï¼Ìä ¼âÑä";
                chkthroat.Text = "½ÛâÌä ¼âÑä";
                chkear.Text = "kâÌÌä ¼âÑä";
                chkotherdefect.Text = "ánÒ ¼âÑä";
                chkoverseas.Text = "ÊÓäÒâÍâÓÌä ¼âÑä";
                chkhandicap.Text = "ÚënÅä»ëpÃ";
                lblStatus.Text = "Ö»ýäÒ";
                // Tab captions are set by index 0 to 4, so tabControl1 needs at least five pages
                // in this order. Fewer pages would throw while the captions are being set.
                tabControl1.TabPages[0].Text = "×íË ÍëÓâÑäÃÓ - 1";
                tabControl1.TabPages[1].Text = "×íË ÍëÓâÑäÃÓ - 2";
                tabControl1.TabPages[2].Text = "×íË ÍëÓâÑäÃÓ - 3";
                tabControl1.TabPages[3].Text = "ÁíÕâÌâ ãÎlÅ";
                tabControl1.TabPages[4].Text = "®Ñ";
                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                lblSurname2.Text = "áÃ»";
                lblAdmissionDate.Text = "áëÅÑä×Ì ÈâÓä¼";
                lblLeftDate.Text = "ÀíÅÒâ ÈâÓä¼";
                lblStandardGroup.Text = "ËíÓÇ ½ýçÍ";
                lblBusRoot.Text = "ÏÖ ÓçÃ";
                lblPickUp.Text = "Íä» áÍ ÍíænÃ";
                lblBirthPlace.Text = "ïÁnÑsÉÛ";
                lblBirthTaluka.Text = "ïÁnÑÈâÔç»í";
                lblBirthDist.Text = "ïÁnÑ‘lÔí";
                lblHostel.Text = "ÚísÃëÔ";
                lblMultiGr.Text = "ÕËç ‘.áâÓ";
                lblModeOfTransport.Text = "Ã÷ânÖÍíÃô ÑíÅ";
                chkinhostel.Text = "ÚísÃëÔ";
                lblState.Text = "sÃëÃ";
            }
        }
        /// <summary>
        /// Every list follows the same steps: run a query, check the result with Checknullds, then
        /// bind Tables[0] and set which column is shown and which is the value. If Checknullds
        /// rejects a result, that list is left unbound and the next query still runs. A failing
        /// query stops the remaining lists and is only logged.
        /// </summary>
        private void Fillcombo()
        {
            try
            {
                DataSet rsLocal = new DataSet();
                

                // Standard groups are shown by their number alone: the same "id" column is both
                // the display and the value.
                SSQL = "Select stdgrpNo as id  from standardGroup where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY stdGrpNo ";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                // Binding happens only when Checknullds accepts the DataSet. For a department with
                // no standard groups, the list just stays empty.
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstStandardGroup.DataSource = rsLocal.Tables[0];
                    lstStandardGroup.DisplayMember  =   "id";
                    lstStandardGroup.ValueMember  = "id";
                }
                // Shows the standard name but keeps stdId as the value, so code reading the
                // checked items gets ids, not names.
                SSQL = "Select stdName as cDesc,stdId as id from Standard where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstStandard.DataSource = rsLocal.Tables[0];
                    lstStandard.DisplayMember  = "cDesc";
                    lstStandard.ValueMember  = "id";
                }

                // Joins division to standard so each entry reads as the standard name and the
                // division name with a space, such as "5" and "A" giving "5 A". The value is
                // divid, and the entries are sorted by divOrder, not by name.
                SSQL = "select divid as id, stdName + ' ' + divName as cDesc  from division ,standard where Standard.stdId = Division.StdId  AND division.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by divOrder ";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstDivision.DataSource = rsLocal.Tables[0];
                    lstDivision.DisplayMember = "cDesc";
                    lstDivision.ValueMember = "id";
                }
                
                
                // Master tables are filtered by language instead of department, and are selected
                // with "*". Each table must have columns named cDesc and Id, or the binding below
                // fails.
                SSQL = "Select mstReligion.* from mstReligion  where Lngid = " + AppGlobel.Cache["LngId"].ToString() + "  ";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstReligion.DataSource = rsLocal.Tables[0];
                    lstReligion.DisplayMember  = "cDesc";
                    lstReligion.ValueMember  = "Id";
                }
                SSQL = "Select mstCatagory.* from mstCatagory  where Lngid = " + AppGlobel.Cache["LngId"].ToString() + " ";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstCategory.DataSource = rsLocal.Tables[0];
                    lstCategory.DisplayMember  = "cDesc";
                    lstCategory.ValueMember  = "Id";
                }
                SSQL = "Select mstScholarShipCatagory.* from mstScholarShipCatagory   where Lngid = " + AppGlobel.Cache["LngId"].ToString() + " ";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstScholarshipCategory.DataSource = rsLocal.Tables[0];
                    lstScholarshipCategory.DisplayMember  = "cDesc";
                    lstScholarshipCategory.ValueMember  = "Id";
                }
                // These lists take their choices from the values already stored on Student rows of
                // the current department, through DISTINCT. A value appears only if some student
                // has it, and each value appears only once.
                SSQL = "Select DISTINCT SURNAME as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString();
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstSurname.DataSource = rsLocal.Tables[0];
                    lstSurname.DisplayMember = "id";
                    lstSurname.ValueMember = "id";
                }
                
                SSQL = "Select DISTINCT CASTE as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString();
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstCaste.DataSource = rsLocal.Tables[0];
                    lstCaste.DisplayMember  = "id";
                    lstCaste.ValueMember  = "id";
                }
               
                SSQL = "Select DISTINCT subCASTE as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString();
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstSubCaste.DataSource = rsLocal.Tables[0];;
                    lstSubCaste.DisplayMember  = "id";
                    lstSubCaste.ValueMember  = "id";
                }
                
                SSQL = "Select DISTINCT previousschool as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString();
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstPreviousSchool.DataSource = rsLocal.Tables[0];
                    lstPreviousSchool.DisplayMember  = "id";
                    lstPreviousSchool.ValueMember  = "id";
                }
                
                SSQL = "Select mstschoolType.* from mstschoolType  where Lngid = " + AppGlobel.Cache["LngId"].ToString() + "  ";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstPreviousSchoolType.DataSource = rsLocal.Tables[0];;
                    lstPreviousSchoolType.DisplayMember  = "cDesc";
                    lstPreviousSchoolType.ValueMember  = "Id";
                }
                SSQL = "Select mstBloodGroup.* from mstBloodGroup ";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstBloodGroup.DataSource = rsLocal.Tables[0];;
                    lstBloodGroup.DisplayMember  = "cDesc";
                    lstBloodGroup.ValueMember  = "Id";
                }
                SSQL = "Select DISTINCT hobbyId1 as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString();
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstHobby.DataSource = rsLocal.Tables[0];;
                    lstHobby.DisplayMember  = "id";
                    lstHobby.ValueMember  = "id";
                }
                SSQL = "Select DISTINCT fatherOccupationId as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString();
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstOccupation.DataSource = rsLocal.Tables[0];;
                    lstOccupation.DisplayMember  = "id";
                    lstOccupation.ValueMember  = "id";
                }
                // ISNUMERIC drops entries that are purely numeric, so a stored area of "12" is
                // left out while "Station Road" is kept. City, hostel name and the three birth
                // place columns use the same filter.
                SSQL = "Select DISTINCT area as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and isnumeric(area)=0";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstArea.DataSource = rsLocal.Tables[0];;
                    lstArea.DisplayMember  = "id";
                    lstArea.ValueMember  = "id";
                }
                SSQL = "Select DISTINCT city as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and isnumeric(city)=0";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstCity.DataSource = rsLocal.Tables[0];;
                    lstCity.DisplayMember  = "id";
                    lstCity.ValueMember  = "id";
                }
                SSQL = "Select DISTINCT HOSTELNAME as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and isnumeric(HostelName)=0";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstHostel.DataSource = rsLocal.Tables[0];
                    lstHostel.DisplayMember  = "id";
                    lstHostel.ValueMember  = "id";
                }
                SSQL = "Select DISTINCT birthPlace as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and isnumeric(BirthPlace)=0";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstBirthplace.DataSource = rsLocal.Tables[0];
                    lstBirthplace.DisplayMember  = "id";
                    lstBirthplace.ValueMember  = "id";
                }
                SSQL = "Select DISTINCT birthtaluka as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and isnumeric(BirthTaluka)=0";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstBirthTaluka.DataSource = rsLocal.Tables[0];
                    lstBirthTaluka.DisplayMember  = "id";
                    lstBirthTaluka.ValueMember  = "id";
                }
                SSQL = "Select DISTINCT birthDist as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and isnumeric(BirthDist)=0";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstBirthDist.DataSource = rsLocal.Tables[0];
                    lstBirthDist.DisplayMember  = "id";
                    lstBirthDist.ValueMember  = "id";
                }
                // For bus route and pickup point, spaces are removed before the numeric test. So
                // "1 2" becomes "12" and is excluded, while "Route 4" becomes "Route4" and stays.
                SSQL = "Select DISTINCT busRoot as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and isnumeric(replace(busroot,' ',''))=0";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstBusRoot.DataSource = rsLocal.Tables[0];
                    lstBusRoot.DisplayMember  = "id";
                    lstBusRoot.ValueMember  = "id";
                }
                SSQL = "Select DISTINCT PickUpPoint as id from  Student where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and isnumeric(replace(PickUpPoint,' ',''))=0";
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstPickupPoint.DataSource = rsLocal.Tables[0];
                    lstPickupPoint.DisplayMember  = "id";
                    lstPickupPoint.ValueMember  = "id";
                }
               
                // The three status entries have the same positions, 0, 1 and 2, in both languages.
                // Code that works from SelectedIndex therefore gets the same meaning whichever
                // language is active.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    cmbstatus.Items.Insert(0, "Ö»ýäÒ");
                    cmbstatus.Items.Insert(1, "ãÌÖ»ýäÒ");
                    cmbstatus.Items.Insert(2, "×âÛâ ÀíÅä ½¥ëÔ");
                }
                else
                {
                    cmbstatus.Items.Insert(0, "Active");
                    cmbstatus.Items.Insert(1, "Passive");
                    cmbstatus.Items.Insert(2, "Left");
                }
                // Transport modes and states are filtered by language and bound with Id as the
                // value and cDesc as the text. Here, unlike the master queries above, the two
                // columns are named in the query.
                SSQL = "Select Id,cDesc from mstTransport where lngId =  " + AppGlobel.Cache["LngId"].ToString() ;
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstModeOfTransport.DataSource = rsLocal.Tables[0];
                    lstModeOfTransport.DisplayMember  = "cDesc";
                    lstModeOfTransport.ValueMember  = "Id";
                }
              

                SSQL = "Select Id,cDesc from mstState Where LngId=" + AppGlobel.Cache["LngId"].ToString() ;
                rsLocal = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rsLocal))
                {
                    lstState.DataSource = rsLocal.Tables[0];
                    lstState.DisplayMember  = "cDesc";
                    lstState.ValueMember  = "Id";
                }
                // The gender combo is filled through DbConnect's helper instead of a DataSource
                // binding, with id as the value column and cDesc as the text.
                SSQL = "select id,cDesc from mstSex where lngId= " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(CboSex, SSQL, "id", "cDesc", "");
            }
            catch (Exception ex) {
                // Logged with the form name and method signature and not rethrown. The form still
                // opens, with whatever lists were filled before the failure.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
    }
}
