/*
 * Provides the data-entry screen for student admission records in the studentAdmission table, and
 * is driven by a shared event manager that calls the public EventMng_ hooks as the user adds,
 * edits, validates, saves, finds, prints or exits. On load, PageLoadEvent binds each input control
 * to a column through one clsDataManager entry per control, fills the lookup combo boxes from
 * master tables, and publishes the event manager and the binding list into the global cache and an
 * MDIMain object. A hook refuses a step by setting the static Cancel, Handled and Skip flags on
 * clsEventManager and moving focus to the offending control. A find panel builds a filtered query
 * for a grid and for an Excel export, and confirming a grid row hands its Id back to the event
 * manager. Several hooks branch on the static MDIMain.mvarActiveFormMode, so the mode in force
 * when a hook runs decides which checks apply.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Classes = VidyalayaWin;

namespace VidyalayaWin
{
    /// <summary>
    /// The interface list names the same steps as the public EventMng_ methods below. Those methods
    /// are the form's side of the shared add/edit/save workflow, and each reports back only through
    /// clsEventManager's static flags, not through return values.
    /// </summary>
    public class StudentAdmissionForm : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find
    {

        #region Constructor

        /// <summary>
        /// The constructor only builds the designer controls. All data setup waits for the Load
        /// event, so cache entries such as LngId and DeptId are read only once the form is shown.
        /// </summary>
        public StudentAdmissionForm()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Variable Declaration

        /// <summary>
        /// Holds the validation message handed to each clsDataManager.Add call in PageLoadEvent.
        /// Because it is a single field, an Add call made without assigning it first receives
        /// whatever message was set last.
        /// </summary>
        string sErrorText = string.Empty;
        /// <summary>
        /// Nothing in this form assigns a value here, so every Add call in PageLoadEvent passes the
        /// same unchanged value as its last argument.
        /// </summary>
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// PageLoadEvent copies this value into the event manager, so any value must be assigned
        /// before the form's Load event fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// PageLoadEvent sets this to studentAdmission. Every GetMaxId call and
        /// DataControls.MainTable read it, so a hook run before load would pass an empty table
        /// name.
        /// </summary>
        public string mvarMainTable = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Only read, never assigned, in this class. It therefore stays empty, and the quick-entry
        /// block in EventMng_AfterSave is entered whenever quick-entry mode is on.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// A shared query buffer used by fillcombo, FillGrid, ExportButton_Click and
        /// txtEnquiryNo_Validated. Each of them starts with a plain assignment before appending, so
        /// no text carries over between them.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Holds one clsDataManager per bound control, in the order PageLoadEvent adds them. The
        /// whole list is handed to MDIMain.passList at the end of loading.
        /// </summary>
        List<clsDataManager> DCObjList = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// This is a separately constructed MDIMain, not the form's MdiParent. Toolbar updates and
        /// FormEvent calls go to this instance, while EventMng_PrintReport reads the caption from
        /// the real MdiParent.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Classes.Common CommonObj = new Classes.Common();
        SMS SmsObj = new SMS();
        /// <summary>
        /// The event manager whose DataControls describe this form. It is stored under the cache
        /// key EventMng both at load and on every activation, so the form activated last owns that
        /// cache slot.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion Variable Declaration

        #region Events

        #region Form Event
        /// <summary>
        /// Runs each time the form gains focus, not only once. It re-sizes the find panel to the
        /// current form size, hides it, centres the entry panel, rebuilds the grid columns and
        /// re-registers the event manager.
        /// </summary>
        private void StudentAdmissionForm_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                // The find panel is 75 pixels narrower than the form, 50 pixels shorter, and
                // placed 35 pixels in and 25 down. For example, a form 1117 pixels wide gives a
                // 1042-pixel panel.
                FindPanel.Width = CommonObj.checknullint(this.Width.ToString()) - 75;
                FindPanel.Left = 35;
                FindPanel.Height = this.Height - 50;
                // Hiding the panel on every activation means a returning user sees the entry
                // panel. Because EventMng_PrintReport branches on FindPanel.Visible, this also
                // switches printing back from grid export to the single-form report.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);

                // ArrangeFindGrid clears and re-adds every column, so widths or order the user
                // changed in the grid are reset whenever the form is activated.
                ArrangeFindGrid();

                // Re-inserting on activation keeps the cache pointing at this form's event manager
                // when the user switches between several child forms that each store their own.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                // The exception is logged with the form name and method signature and is not
                // rethrown, so a layout failure leaves the form open and usable.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Load only delegates to PageLoadEvent. The one-time setup lives there, while the
        /// per-activation layout lives in the Activated handler.
        /// </summary>
        private void StudentAdmissionForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        #endregion Form Event

        #region Control Event

        #region PageLoadEvent

        /// <summary>
        /// Configures the event manager, binds each control to its column, fills the combo boxes,
        /// publishes the manager and the binding list, and then sets captions. Because a single try
        /// block wraps it all, one failure partway through skips every later step, including
        /// fillcombo and SetLabelCaption.
        /// </summary>
        public void PageLoadEvent()
        {
            clsDataManager DCObj;
            try
            {
                EventMng.mvarMenuName = mvarMenuName;
                // The shared mode starts as a blank form. EventMng_Validate and EventMng_AfterSave
                // apply their add or edit branches only after the main window has changed this
                // mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                // IsPrintEnable is static on clsEventManager, so this value is shared with every
                // other form using the class, not kept per form.
                clsEventManager.IsPrintEnable = true;
                // These flags are set on this form's own event manager before any control bindings
                // are created. The scope columns they name match the orgId and deptId filters used
                // by the find and export queries below.
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                mvarMainTable = "studentAdmission";
                // Int16.Parse throws if the cache lacks LngId or holds non-numeric text. The catch
                // then logs the error, and none of the bindings, combo fills or captions below are
                // set up.
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());
                // The first and last controls of the entry sequence are passed by Name string, so
                // renaming FormNoTextBox or RemarkTextBox in the designer changes what the event
                // manager receives.
                EventMng.DataControls.LastControlName = RemarkTextBox.Name;
                EventMng.DataControls.FirstControlName = FormNoTextBox.Name;
                // Passed as a literal string, so it must keep matching FindGridView's designer
                // Name.
                EventMng.DataControls.SearchGridName = "FindGridView";
                // Id is the row key. IdTextBox is bound to it as the first entry below, and
                // OkSearchButton_Click sends the grid's Id cell as SearchRowIDValue.
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.DataControls.MainTable = mvarMainTable;
                DCObj = new clsDataManager();
                DCObj.TableRowIDField = "Id";
                DCObj = new clsDataManager();
                // Argument order is control, column, a one-letter code, a flag, message, a flag,
                // an empty string, and the second message. Codes follow a pattern here: N on
                // FormNo and the two mark boxes, D on the two masked date boxes, T on combos whose
                // value and display are the same text, S on the fixed status list, B on the
                // checkbox, and empty on combos bound by Id and on free text.
                DCObj.Add(IdTextBox, "Id", "", false, "", true, "", "");
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Form Number.";
                DCObj = new clsDataManager();
                // FormNo is bound with code N. EventMng_Validate also turns its text into a number
                // before checking for duplicates within the department.
                DCObj.Add(FormNoTextBox, "FormNo", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Form Date.";
                DCObj = new clsDataManager();
                DCObj.Add(FormDateMaskedTextBox, "formDate", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Select the Surname.";
                DCObj = new clsDataManager();
                // Surname is bound with T because fillcombo loads SurnameComboBox with the surname
                // text as both value and display, so the stored column is the name itself, not a
                // key.
                DCObj.Add(SurnameComboBox, "surname", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Name.";
                DCObj = new clsDataManager();
                // NameTextBox is the only entry whose fourth argument is true. Every other Add
                // call in this list passes false there.
                DCObj.Add(NameTextBox, "name", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Father Name.";
                DCObj = new clsDataManager();
                DCObj.Add(FathernameTextBox, "fathername", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Mother Name.";
                DCObj = new clsDataManager();
                DCObj.Add(txtMotherName, "MotherName", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Select the Previous School.";
                DCObj = new clsDataManager();
                DCObj.Add(PreSchComboBox, "previousSchool", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Old GrNo.";
                DCObj = new clsDataManager();
                DCObj.Add(OldGrNoTextBox, "oldGrNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Select the Standard.";
                DCObj = new clsDataManager();
                // Standard uses an empty code because fillcombo binds StandardComboBox with stdId
                // as its value member, so the column stores the key, not the name.
                DCObj.Add(StandardComboBox, "stdId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Merit Mark.";
                DCObj = new clsDataManager();
                DCObj.Add(MeritMarkTextBox, "meritMarks", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the All Subject Mark.";
                DCObj = new clsDataManager();
                DCObj.Add(AllSubjectMarkTextBox, "AllSubjectMarks", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Remark";
                DCObj = new clsDataManager();
                DCObj.Add(RemarkTextBox, "remark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Address.";
                DCObj = new clsDataManager();
                DCObj.Add(AddressTextBox1, "address1", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Address.";
                DCObj = new clsDataManager();
                DCObj.Add(AddressTextBox2, "address2", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Select the Area.";
                DCObj = new clsDataManager();
                DCObj.Add(AreaComboBox, "Area", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Select the City.";
                DCObj = new clsDataManager();
                DCObj.Add(CityComboBox, "city", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Pincode.";
                DCObj = new clsDataManager();
                DCObj.Add(PincodeTextBox, "pincode", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Select the District.";
                DCObj = new clsDataManager();
                DCObj.Add(DistrictComboBox, "Dist", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Select The Status.";
                DCObj = new clsDataManager();
                // The status combo has hand-inserted items, not a data source. The find filter and
                // the enquiry lookup both treat its item position as the admissionStatusId value,
                // so reordering the items in fillcombo changes what gets stored and searched.
                DCObj.Add(StatusComboBox, "admissionStatusId", "S", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Select the Category.";
                DCObj = new clsDataManager();
                DCObj.Add(CategoryComboBox, "categoryID", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Enter the Phone No.";
                DCObj = new clsDataManager();
                DCObj.Add(PhoneTextBox, "phone", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                // From this entry on, several bindings do not set sErrorText first. Birthdate and
                // transport carry the phone message, and the entries after the sex entry carry the
                // sex message.
                DCObj = new clsDataManager();
                DCObj.Add(BirthDateMaskedTextBox, "birthdate", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(TransportComboBox, "ModeOfTransport", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                sErrorText = "Select the Sex.";
                DCObj = new clsDataManager();
                DCObj.Add(SexComboBox, "SexId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                // Caste and sub-caste are bound with T because their lists use cDesc as both value
                // and display. Religion, just below, is bound by Id with an empty code.
                DCObj.Add(CasteComboBox, "CasteId", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(SubCasteComboBox, "SubCasteId", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(ReligionComboBox, "ReligionId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(MobileTextBox, "MobileNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(GroupTextBox, "GroupName", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                // The checkbox writes the Old_New column. The grid and export queries show 1 as
                // OLD and 0 as NEW, and the find panel's checkbox filters on Old_New = 1.
                DCObj.Add(ExistingCheckBox, "Old_New", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(OptionalSubjectTextBox, "OptionalSubject", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(PercentileRankTextBox, "PercentileRank", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(GradeTextBox, "Grade", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(TalukaComboBox, "Taluka", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(EmailTextBox, "Email", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(txtFatherMobile, "FAtherMobileNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(txtMotherMobile, "MotherMobileno", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(txtUID, "UID", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                DCObj.Add(txtAadharCardNo, "AadharCardNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                DCObj = new clsDataManager();
                // Birth place is the last binding. Its list uses cDesc aliased as cDesc2 for the
                // value, so the stored value is the place text.
                DCObj.Add(cmbBirthPlace, "BirthPlace", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObjList.Add(DCObj);
                // The panels are handed over by Name string, not by reference, so the designer
                // names MainPanel and FindPanel must stay as they are.
                EventMng.MainFrameName = MainPanel.Name;
                EventMng.FindFrameName = FindPanel.Name;
                CommonObj.UpdateFormEditLock(this, false);
                // KeyPreview lets the form receive key events before the focused control does.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // Lookup lists are filled only after every binding exists, so the bound combo
                // boxes already have their data sources when the event manager later loads a
                // record.
                fillcombo();
                // Inserted again at the end so the cached manager is the fully configured one,
                // including the panel names set just above.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // A fresh MDIMain instance receives the binding list, separate from both
                // MDIMainObj and the form's MdiParent.
                MDIMain mm = new MDIMain();
                mm.passList(DCObjList);
                // Runs last, so its label colours and captions are the final values set during
                // loading.
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// The nine labels coloured red are exactly the fields EventMng_Validate refuses when empty
        /// or invalid: form number, form date, standard, surname, name, father name, merit mark,
        /// gender and birth date. When LngId is 2, the captions are also swapped for fixed strings.
        /// The empty catch ignores any failure, for example a missing LngId, and leaves the English
        /// designer captions.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                FormNoLabel.ForeColor = System.Drawing.Color.Red;
                FormDateLabel.ForeColor = System.Drawing.Color.Red;
                StandardLabel.ForeColor = System.Drawing.Color.Red;
                SurnameLabel.ForeColor = System.Drawing.Color.Red;
                NameLabel.ForeColor = System.Drawing.Color.Red;
                FatherNameLabel.ForeColor = System.Drawing.Color.Red;
                lblMeritMark.ForeColor = System.Drawing.Color.Red;
                SexLabel.ForeColor = System.Drawing.Color.Red;
                lblBirthdate.ForeColor = System.Drawing.Color.Red;
                // The cache value is compared as the string 2. Any other language id keeps the
                // designer captions, and so do labels not listed in this block.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // The caption strings are kept exactly as written. Retyping or re-encoding
                    // them changes what the label shows.
                    lblEnquiryNo.Text = "ÍèÀÍÓÀ ÎâëÑô Ìï.";
                    FormNoLabel.Text = "ÎâëÑô Ìï.";
                    FormDateLabel.Text = "ÎâëÑô ÈâÓä¼";
                    SurnameLabel.Text = "áÃ»";
                    NameLabel.Text = "   ÌâÑ";
                    FatherNameLabel.Text = "ãÍÈâÌïç ÌâÑ";
                    lblMotherName.Text = "ÑâÈâÌïç ÌâÑ";
                    PreSchoolLabel.Text = "áâ½ÛÌä ×âÛâ";
                    StandardLabel.Text = "ËíÓÇ";
                    lblRemark.Text = "ÌíË";
                    Addreslabel.Text = "ÖïÍ»ô";
                    AreaLabel.Text = "áëÓäÒâ";
                    CityLabel.Text = "×ÚëÓ";
                    DistrictLabel.Text = "ãÁlÔâë";
                    PincodeLabel.Text = "ÍäÌ »íÅ";
                    PhoneLabel.Text = "ÎíÌ";
                    lblMeritMark.Text = "ÑëÓäÃ Ñâ»ôÖ";
                    StatusLabel.Text = "ãsÉãÈ";
                    SearchFormNoLable.Text = "ÎâëÑô Ìï.";
                    SearchStandardLabel.Text = "ËíÓÇ";
                    lblQname.Text = "   ÌâÑ";
                    SearchStatusLabel.Text = "ãsÉÈä";
                    lblMeritMarks.Text = "ÑëÓäÃ Ñâ»ôÖ";
                    lblBirthdate.Text = "ÁnÑ ÈâÓä¼";
                    SearchLabel.Text = "×íË";
                    SearchButton.Text = "×íË";
                    CancelSearchButton.Text = "»ënÖÔ";
                    OkSearchButton.Text = "áí»ë";
                    lblOldGrNo.Text = "ÁçÌí ‘.áâÓ.Ìï.";
                    CategoryLabel.Text = "»ëÃë½Óä";
                    AllSubjectMarkLabel.Text = "»çÔ Ñâ»úÖ";
                    lblModeOfTransport.Text = "ÑçÖâÎÓäÌí Íý»âÓ";
                    SearchTransportLabel.Text = "ÑçÖâÎÓäÌí Íý»âÓ";
                    SexLabel.Text = "ÁâÈ";
                    SearchSexLabel.Text = "ÁâÈ";
                    ReligionLabel.Text = "ËÑô";
                    CasteLabel.Text = "ÞâÈä";
                    SubCasteLabel.Text = "ÍëÃâ ÞâÈä";
                    MobileLabel.Text = "ÑíÏâåÔ";
                    GroupLabel.Text = "½çýÍ";
                    lblGroupSerarch.Text = "½çýÍ";
                    OptionalSubjectlabel.Text = "ÑÓ‘ÒâÈ ãÕØÒ";
                    lblPercentile.Text = "ÍÖônÃâåÔ Óën»";
                    GradeLabel.Text = "½ýëÅ";
                    ExistingCheckBox.Text = "ÁçÌí ãÕËâÉäô";
                    TalukaLabel.Text = "ÈâÔç»í";
                    lblEmail.Text = "å-ÑëÔ";
                    lblFatherMobile.Text = "ãÍÈâÌí ÑíÏâåÔ Ìï.";
                    lblMotherMobile.Text = "ÑâÈâÌí ÑíÏâåÔ Ìï.";
                    lblAge.Text = "øïÑÓ";
                    lblUID.Text = "¥çáâåÅä";
                    lblAadharCardNo.Text = "áâËâÓ»âÅô Ìï.";
                    lblBirthPlace.Text = "ÁnÑ sÉÛ";
                }
            }
            catch { }
        }

        #region Event Manager Implementation

        #region EventMng_AddNew

        /// <summary>
        /// Fills the form number from GetMaxId for the current department first, and only then
        /// checks the year-change lock. When the lock is set, it warns the user and sets all three
        /// static flags so the add step is refused.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                // The where clause deptId = <DeptId> scopes form numbers to one department. The Id
                // lookup in EventMng_AfterAddNew passes no condition, so Id runs across the whole
                // table.
                FormNoTextBox.Text = DbConnectObj.GetMaxId("FormNo", mvarMainTable, "deptId = " + AppGlobel.Cache["DeptId"]).ToString();

                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Setting Cancel, Handled and Skip together, then returning, is how every hook
                    // in this form refuses a step. Clearing only one of them is not used anywhere
                    // here.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_AfterAddNew
        /// <summary>
        /// Runs once the add step has been accepted. It sets the new Id from a table-wide GetMaxId,
        /// puts today's date into the form date box, optionally refreshes the form number, and
        /// moves focus to it.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("Id", mvarMainTable, "").ToString();
                // ToShortDateString follows the current culture. A culture that writes two-digit
                // day and month with a four-digit year fits the 00/00/0000 mask, while other
                // formats may not fill it cleanly.
                FormDateMaskedTextBox.Text = DateTime.Now.ToShortDateString();
                // The department-scoped form number is fetched again only when the global setting
                // equals 1. Otherwise the text box keeps whatever value it already holds.
                if (ModMain.gvarDisplayAutoAdmissionFormNo == 1)
                {
                    FormNoTextBox.Text = DbConnectObj.GetMaxId("FormNo", mvarMainTable, "deptId = " + AppGlobel.Cache["DeptId"]).ToString();
                }
                // IdTextBox is also hidden in the designer, so disabling it only stops
                // programmatic focus or editing. The Id stays as computed above.
                IdTextBox.Enabled = false;
                FormNoTextBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_AfterEdit
        /// <summary>
        /// After an edit starts, focus goes to the form date. The form number stays editable, which
        /// is why EventMng_Validate checks form-number clashes in edit mode too.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                FormDateMaskedTextBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_Validate
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the user sees one message
        /// at a time: surname, name, father name, form date, birth date, form number, standard,
        /// gender, merit mark, Aadhar length. Then come duplicate checks that depend on the add or
        /// edit mode. Each failure focuses the field concerned.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string ssql = string.Empty;
                System.Data.DataSet ds = new System.Data.DataSet();
                // Only the combo's text is tested, so a surname typed in that is not in the list
                // still passes.
                if (CommonObj.checknullstring(SurnameComboBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Surname !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    SurnameComboBox.Focus();
                    return;
                }
                if (CommonObj.checknullstring(NameTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    NameTextBox.Focus();
                    return;
                }
                if (CommonObj.checknullstring(FathernameTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Father Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FathernameTextBox.Focus();
                    return;
                }
                // The masked box's text is passed as it is shown, so an unfilled mask is judged by
                // CheckRequiredDateFieldValidation, not here.
                if (!CommonObj.CheckRequiredDateFieldValidation(FormDateMaskedTextBox.Text))
                {
                    MessageBox.Show("Please Enter the proper Form Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FormDateMaskedTextBox.Focus();
                    return;
                }
                if (!CommonObj.CheckRequiredDateFieldValidation(BirthDateMaskedTextBox.Text))
                {
                    MessageBox.Show("Please Enter the proper BirtDate !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    BirthDateMaskedTextBox.Focus();
                    return;
                }
                if (CommonObj.checknullstring(FormNoTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Form No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FormNoTextBox.Focus();
                    return;
                }

                // Index -1 (nothing chosen) and index 0 both count as no standard. The gender
                // check below uses the same rule.
                if (StandardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Student Current Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    StandardComboBox.Focus();
                    return;
                }

                if (SexComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Gender !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    SexComboBox.Focus();
                    return;
                }

                // Merit mark is required even though the field accepts only digits, so a value of
                // 0 typed as 0 passes while an empty box does not.
                if (CommonObj.checknullstring(MeritMarkTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the MeritMark !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    MeritMarkTextBox.Focus();
                    return;
                }

                // An empty Aadhar number is allowed, but any non-empty value must be exactly 12
                // characters. For example, 11 digits are refused. The key filter and MaxLength of
                // 12 on the text box keep it to at most 12 digits.
                if (CommonObj.checknullstring(txtAadharCardNo.Text) != "" && CommonObj.checknullstring(txtAadharCardNo.Text).Length != 12)
                {
                    MessageBox.Show("Please Enter the Valid Aadhar Card Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtAadharCardNo.Focus();
                    return;
                }
                // In add mode, three clashes are refused: a form number already used in this
                // department, and an Aadhar number or UID already present in any row of the table,
                // with no department filter for those two.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // The form number text goes through checknullBigint before being placed in the
                    // query, so the comparison is numeric rather than textual.
                    ssql = "Select FormNo From studentAdmission Where deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and FormNo =" + CommonObj.checknullBigint(FormNoTextBox.Text);
                    ds = DbConnectObj.GetDataSet(ssql);
                    // A true result from Checknullds is treated as a matching row found, which
                    // refuses the save.
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show(" Form No. Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        FormNoTextBox.Focus();
                        return;
                    }

                    if (CommonObj.checknullstring(txtAadharCardNo.Text) != "" && CommonObj.checknullstring(txtAadharCardNo.Text).Length == 12)
                    {
                        // Single quotes in the typed number are doubled before it is embedded in
                        // the quoted SQL literal.
                        ssql = "Select FormNo From studentAdmission Where AadharCardNo = '" + CommonObj.checknullstring(txtAadharCardNo.Text).Replace("'", "''") + "'";
                        ds = DbConnectObj.GetDataSet(ssql);
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Aadhar Card Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique Aadhar Card Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtAadharCardNo.Focus();
                            return;
                        }
                    }

                    if (CommonObj.checknullstring(txtUID.Text) != "")
                    {
                        ssql = "Select UID From studentAdmission Where UID = '" + CommonObj.checknullstring(txtUID.Text).Replace("'", "''") + "'";
                        ds = DbConnectObj.GetDataSet(ssql);
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("UID Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique UID Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtUID.Focus();
                            return;
                        }
                    }
                }

                // Edit mode repeats the same three clash checks but adds Id <> current Id, so the
                // record being edited does not clash with itself. This relies on IdTextBox holding
                // the loaded row's Id.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    ssql = "Select FormNo From studentAdmission Where deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and Id <> " + IdTextBox.Text + " and FormNo =" + CommonObj.checknullBigint(FormNoTextBox.Text);
                    ds = DbConnectObj.GetDataSet(ssql);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Form No. Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        FormNoTextBox.Focus();
                        return;
                    }

                    if (CommonObj.checknullstring(txtAadharCardNo.Text) != "" && CommonObj.checknullstring(txtAadharCardNo.Text).Length == 12)
                    {
                        ssql = "Select FormNo From studentAdmission Where AadharCardNo = '" + CommonObj.checknullstring(txtAadharCardNo.Text).Replace("'", "''") + "' and Id <> " + IdTextBox.Text;
                        ds = DbConnectObj.GetDataSet(ssql);
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Aadhar Card Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique Aadhar Card Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtAadharCardNo.Focus();
                            return;
                        }
                    }

                    if (CommonObj.checknullstring(txtUID.Text) != "")
                    {
                        ssql = "Select UID From studentAdmission Where UID = '" + CommonObj.checknullstring(txtUID.Text).Replace("'", "''") + "' and Id <> " + IdTextBox.Text;
                        ds = DbConnectObj.GetDataSet(ssql);
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("UID Number Already Exist !!!" + Environment.NewLine + "Please Enter the unique UID Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtUID.Focus();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed query, sets Cancel so the save does not proceed
                // unchecked. Handled and Skip are left unchanged here, unlike the explicit
                // refusals above.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Loads each lookup list filtered by the cached language id, except Standard, which is
        /// filtered by department, and Taluka, which comes from distinct values already saved in
        /// studentAdmission. Text-valued lists select the same column twice under an alias so value
        /// and display match, which is what the T-coded bindings store. The two status lists are
        /// built by hand.
        /// </summary>
        void fillcombo()
        {
            try
            {
                SSQL = "select * from mstSex where LngId=" + AppGlobel.Cache["LngId"].ToString();
                // The same query fills both the entry combo and the search combo. The search
                // combo's SelectedValue is later embedded directly in FillGrid's filter.
                DbConnectObj.LoadDropDownListValuesWithQuery(SexComboBox, SSQL, "Id", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(SearchSexComboBox, SSQL, "Id", "cDesc", "", 0, "", true);

                SSQL = "select * from mstReligion where LngId=" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(ReligionComboBox, SSQL, "Id", "cDesc", "", 0, "", true);

                // The aliased copy cDesc1 becomes the value member, so the selected value is the
                // description text itself, ordered alphabetically.
                SSQL = "select cDesc,cDesc AS cDesc1 from mstCaste where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(CasteComboBox, SSQL, "cDesc1", "cDesc", "", 0, "", true);

                SSQL = "select cDesc,cDesc AS cDesc1 from mstSubcaste where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(SubCasteComboBox, SSQL, "cDesc1", "cDesc", "", 0, "", true);

                SSQL = "select  surname,surname AS surname1 from mstSurname where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by surname";
                DbConnectObj.LoadDropDownListValuesWithQuery(SurnameComboBox, SSQL, "surname1", "surname", "", 0, "", true);

                SSQL = "select cDesc,cDesc AS cDesc1  from mstSchool where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(PreSchComboBox, SSQL, "cDesc1", "cDesc", "", 0, "", true);

                // Standards are ordered by stdGrpNo. The entry combo is loaded with false as the
                // last argument and the search combo with true, so the two lists are built with
                // different settings of that option.
                SSQL = "select * from Standard where DeptId=" + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(SearchStandardComboBox, SSQL, "stdId", "stdName", "", 0, "", true);

                SSQL = "select cDesc,cDesc AS cDesc1  from mstArea where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(AreaComboBox, SSQL, "cDesc1", "cDesc", "", 0, "", true);

                SSQL = "select cDesc,cDesc AS cDesc1  from mstCity where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CityComboBox, SSQL, "cDesc1", "cDesc", "", 0, "", true);

                SSQL = "select Id,cDesc,cDesc AS cDesc1  from mstDistrict where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(DistrictComboBox, SSQL, "cDesc1", "cDesc", "", 0, "", true);

                // Taluka options are the distinct values already saved in studentAdmission, so a
                // newly typed taluka appears in the list only after a record with it has been
                // saved and the form is loaded again.
                SSQL = "select distinct Taluka,TALUKA AS TALUKA1 from studentAdmission order by Taluka ";
                DbConnectObj.LoadDropDownListValuesWithQuery(TalukaComboBox, SSQL, "Taluka1", "Taluka", "", 0, "", true);

                SSQL = "select * from mstCatagory where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CategoryComboBox, SSQL, "Id", "cDesc", "", 0, "", true);

                SSQL = "select Id,cDesc from MstTransport where LngId=" + AppGlobel.Cache["LngId"].ToString() + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(TransportComboBox, SSQL, "Id", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(SearchTransportComboBox, SSQL, "Id", "cDesc", "", 0, "", true);

                SSQL = "Select cDesc,cDesc as cDesc2 from mstBirthplace  where LngId = " + AppGlobel.Cache["LngId"].ToString() + "   order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbBirthPlace, SSQL, "cDesc2", "cDesc", "", 0, "", true);


                // Positions matter. Position 0 is blank and counts as no choice, and positions 1
                // to 3 are used directly as admissionStatusId. For example, choosing the third
                // item, Pending, makes FillGrid filter on admissionStatusId=3.
                StatusComboBox.Items.Insert(0, "");
                StatusComboBox.Items.Insert(1, "yes");
                StatusComboBox.Items.Insert(2, "No");
                StatusComboBox.Items.Insert(3, "Pending");

                SearchStatusComboBox.Items.Insert(0, "");
                SearchStatusComboBox.Items.Insert(1, "yes");
                SearchStatusComboBox.Items.Insert(2, "No");
                SearchStatusComboBox.Items.Insert(3, "Pending");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_AfterSave
        /// <summary>
        /// After a save it may send an SMS for new records, offers to print when the report file
        /// exists, resets the form number for the next entry, and in quick-entry mode drives the
        /// toolbar straight into the next add or the next record.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                SmsObj.IsSMSEnable(CommonObj.checknullint(AppGlobel.Cache["DeptId"]), 1);
                // The SMS goes only for records saved in add mode, and only when the setting is 1
                // or true in any letter case. For example, True or TRUE pass, while yes does not.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode && (ModMain.gVarSMSEmail == "1" || ModMain.gVarSMSEmail.ToUpper() == "TRUE"))
                {
                    SmsObj.sendsmsViaForm(2, CommonObj.checknullint(IdTextBox.Text));
                }
                // Builds the same report path as EventMng_PrintReport: the report root, then
                // Report plus the version, then the language folder, then
                // Gr_StudentAdmissionForm.rpt. The print prompt is shown only when that file
                // exists.
                string path = ModMain.gStrReportPath + "Report" + Classes.Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Gr_StudentAdmissionForm.rpt";
                if (System.IO.File.Exists(path))
                {
                    // Button2, No, is the default, so pressing Enter skips printing.
                    if (MessageBox.Show("Print The Admission Form ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EventMng_PrintReport();
                    }
                }
                // The form number is refreshed from the department-scoped GetMaxId after every
                // save, before the quick-entry logic runs.
                FormNoTextBox.Text = DbConnectObj.GetMaxId("FormNo", mvarMainTable, "deptId=" + AppGlobel.Cache["DeptId"]).ToString();
                if (AccessFrom == "")
                {
                    // Quick-entry mode chains straight into the next step. After an add, the mode
                    // goes back to blank and a toolbar click named AddSave is raised. After an
                    // edit, a click named Next is raised. Cancel is then set on the static flags
                    // once that click has been raised.
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A new ToolStripButton is created only to carry the Name AddSave, and
                            // it is passed as the sender to the main window's toolbar click
                            // handler with null event args.
                            ToolStripButton tsb = new ToolStripButton();
                            tsb.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tsb, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tsb = new ToolStripButton();
                            tsb.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tsb, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_Edit
        /// <summary>
        /// Editing is blocked by the same year-change lock as adding, using the same message and
        /// the same three flags.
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
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_Find
        /// <summary>
        /// Switches to view/print mode and clears Handled and Cancel. Because those flags are
        /// static, clearing them stops a refusal left over from an earlier hook from blocking the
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
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_GetAllMaxValue
        /// <summary>
        /// Re-reads the table-wide Id every time, but refreshes the form number only when the box
        /// is not empty, so an empty form number stays empty. Any error is silently ignored.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("Id", mvarMainTable, "").ToString();
                if (FormNoTextBox.Text != "")
                {
                    FormNoTextBox.Text = DbConnectObj.GetMaxId("FormNo", mvarMainTable, "deptId=" + AppGlobel.Cache["DeptId"]).ToString();
                }
            }
            catch {}
        }
        #endregion

        #region EventMng_Save
        public void EventMng_Save()
        {
        }
        #endregion

        #region EventMng_PrintReport
        /// <summary>
        /// Behaves differently depending on which panel is showing. With the find panel visible, it
        /// exports the grid through ModMain.ExcelExport using the main window's current caption.
        /// Otherwise it opens the admission report for the current form number.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                if (FindPanel.Visible)
                {
                    // The cast to MDIMain throws if the form has no MDI parent of that type, and
                    // the catch then logs the error with the last argument true.
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
                }
                else
                {
                    string path = "";
                    // The report opens only when the form number is non-empty and greater than 0,
                    // so a blank form or 0 does nothing.
                    if (CommonObj.checknullstring(FormNoTextBox.Text) != "" && CommonObj.checknullint(FormNoTextBox.Text) > 0)
                    {
                        path = ModMain.gStrReportPath + "Report" + Classes.Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Gr_StudentAdmissionForm.rpt";
                        // The selection formula narrows the report to one form in one department.
                        // For example, form 15 in department 2 gives the text 1 = 1 followed by
                        // AND {studentAdmission.FormNo} = 15 AND {studentAdmission.DeptId} = 2.
                        string RecordSelectionFormula = " 1 = 1 " + " AND {studentAdmission.FormNo} = " + FormNoTextBox.Text + "  AND {studentAdmission.DeptId} = " + AppGlobel.Cache["DeptId"].ToString();
                        CrystalReportForm obj = new CrystalReportForm();
                        obj.GenerateRep(path, RecordSelectionFormula);
                        obj.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region EventMng_ExitForm
        /// <summary>
        /// Closing goes through the normal Close path, so Dispose below runs when the form is
        /// disposed.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }
        #endregion



        #endregion

        #endregion Control Event

        #region OtherControl Event

        /// <summary>
        /// The search runs only when this button is clicked. Changing a filter control does not
        /// refresh the grid by itself.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            FillGrid();
        }
        /// <summary>
        /// Cancel from the find panel is routed to MDIMainObj as the view-cancel toolbar action,
        /// not handled locally.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }
        /// <summary>
        /// Takes the row of the first selected cell and reads column 0, which ArrangeFindGrid
        /// defines as the hidden Id column. It stores that value as the event manager's
        /// SearchRowIDValue and raises the view-OK action so the record loads. An Id of 0 is
        /// ignored. Without a selection, SelectedCells[0] throws and the error is logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long searchvalue = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int row = FindGridView.SelectedCells[0].RowIndex;
                    // long.Parse fails on an empty or non-numeric cell. Such a failure lands in
                    // the catch, and no record is loaded.
                    searchvalue = long.Parse(FindGridView.Rows[row].Cells[0].Value.ToString());
                    if (searchvalue != 0)
                    {
                        EventMng.DataControls.SearchRowIDValue = searchvalue.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Double-clicking any cell reuses the OK handler with null arguments, so the row loaded is
        /// whichever row holds the current selection.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }
        /// <summary>
        /// Builds the find query from the org and department in the cache plus each filled search
        /// control, orders it by form number, and binds the result to the grid. The two language
        /// branches differ only in the OLD/NEW labels produced for Old_New. The selected aliases
        /// must match the DataPropertyName values set in ArrangeFindGrid, because the grid does not
        /// generate its own columns.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                System.Data.DataTable dt;
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // The full name column comes from a configurable SQL expression in ModMain, so
                    // its text is inserted into the query exactly as configured.
                    SSQL = "Select StudentAdmission.id,StudentAdmission.FormNo," +
                        ModMain.gVarAdmissionFullNameFormatString + " as fullName , " +
                         "Standard.stdName as stdName,MstSex.cDesc As SexId," +
                        "StudentAdmission.MeritMarks as MeritMark, " +
                         "StudentAdmission.AllSubjectMarks as AllSubjectMarks," +
                         "StudentAdmission.PercentileRank as PercentileRank, " +
                         "StudentAdmission.Grade as Grade, " +
                         "CASE WHEN StudentAdmission.Old_New = 1 THEN 'ÁçÌç' WHEN StudentAdmission.Old_New = 0 THEN 'ÌÕç' END Old_New, " +
                         "MstTransport.cDesc AS ModeOfTransport " +
                         "FROM Standard  inner join " +
                         " StudentAdmission  on Standard.stdId = StudentAdmission.stdId " +
                         "inner join MstSex on StudentAdmission.SexId= MstSex.Id " +
                         "Left Join MstTransport on StudentAdmission.ModeOfTransport = MstTransport.Id " +
                         "where studentAdmission.orgId=" + AppGlobel.Cache["OrgId"].ToString() +
                         "and studentAdmission.deptId=" + AppGlobel.Cache["DeptId"].ToString();
                }
                else
                {
                    SSQL = "Select StudentAdmission.id,StudentAdmission.FormNo, " +
                        ModMain.gVarAdmissionFullNameFormatString + " as fullName , " +
                         "Standard.stdName as stdName,MstSex.cDesc As SexId," +
                        "StudentAdmission.MeritMarks as MeritMark, " +
                         "StudentAdmission.AllSubjectMarks as AllSubjectMarks," +
                         "StudentAdmission.PercentileRank as PercentileRank, " +
                         "StudentAdmission.Grade as Grade, " +
                         "CASE WHEN StudentAdmission.Old_New = 1 THEN 'OLD' WHEN StudentAdmission.Old_New = 0 THEN 'NEW' END Old_New, " +
                         "MstTransport.cDesc AS ModeOfTransport " +
                         "FROM Standard  inner join " +
                         " StudentAdmission  on Standard.stdId = StudentAdmission.stdId " +
                         "inner join MstSex on StudentAdmission.SexId= MstSex.Id " +
                         "Left Join MstTransport on StudentAdmission.ModeOfTransport = MstTransport.Id " +
                         "where studentAdmission.orgId=" + AppGlobel.Cache["OrgId"].ToString() +
                         "and studentAdmission.deptId=" + AppGlobel.Cache["DeptId"].ToString();
                }

                // The two form-number boxes give an inclusive range, and either end may be left
                // empty. For example, 10 and 20 add FormNo >= 10 and FormNo <= 20.
                if (!string.IsNullOrEmpty(SearchFormno1TextBox.Text.ToString()))
                {
                    SSQL += "and StudentAdmission.FormNo >=" + CommonObj.checknullint(SearchFormno1TextBox.Text.ToString());
                }
                if (!string.IsNullOrEmpty(SearchFormno2TextBox.Text.ToString()))
                {
                    SSQL += "and StudentAdmission.FormNo <=" + CommonObj.checknullint(SearchFormno2TextBox.Text.ToString());
                }
                if (!string.IsNullOrEmpty(SearchNameTextBox.Text.ToString()))
                {
                    // The name filter matches any part of the name after trimming, and quotes are
                    // doubled first. For example, typing a finds every name containing that
                    // letter.
                    SSQL += " And StudentAdmission.name like '%" + SearchNameTextBox.Text.ToString().Replace("'", "''").Trim() + "%'";
                }
                if (SearchStandardComboBox.SelectedIndex > 0)
                {
                    // The selected stdId is embedded as it is. SelectedIndex 0 is treated as no
                    // filter.
                    SSQL += " And Standard.stdId =" + SearchStandardComboBox.SelectedValue + "";
                }
                if (SearchStatusComboBox.SelectedIndex > 0)
                {
                    // The status filter uses the item position, not a value, matching the
                    // hand-built list in fillcombo.
                    SSQL += " And StudentAdmission.admissionStatusId=" + SearchStatusComboBox.SelectedIndex;
                }
                if (!string.IsNullOrEmpty(SearchMeritMark1TextBox.Text.ToString()))
                {
                    SSQL += "and MeritMarks>=" + CommonObj.checknullint(SearchMeritMark1TextBox.Text.ToString());
                }
                if (!string.IsNullOrEmpty(SearchMeritMark2TextBox.Text.ToString()))
                {
                    SSQL += "and MeritMarks<=" + CommonObj.checknullint(SearchMeritMark2TextBox.Text.ToString());
                }
                if (SearchTransportComboBox.SelectedIndex > 0)
                {
                    SSQL += " And  ModeOfTransport =" + SearchTransportComboBox.SelectedValue + "";
                }
                // An unchecked box adds no filter, so both old and new students appear. A checked
                // box limits the grid to Old_New = 1.
                if (SearchExistingStudentCheckBox.Checked == true)
                {
                    SSQL += " and Old_new = 1";
                }

                if (SearchSexComboBox.SelectedIndex > 0)
                {
                    SSQL += " And StudentAdmission.SexId=" + SearchSexComboBox.SelectedValue + "";
                }

                if (!string.IsNullOrEmpty(SearchGroupTextBox.Text.ToString()))
                {
                    // Group is a contains-match like the name filter, but the text is not trimmed
                    // here.
                    SSQL += " And StudentAdmission.GroupName like '%" + SearchGroupTextBox.Text.ToString().Replace("'", "''") + "%'";
                }
                // Ordering is fixed by form number, regardless of the filters applied.
                SSQL += " ORDER BY StudentAdmission.FormNo";
                dt = new System.Data.DataTable();
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // The new table replaces the grid's data source, so results from the previous
                // search are fully discarded.
                FindGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Defines the eleven grid columns by hand, with names and DataPropertyName values that
        /// must match the aliases selected in FillGrid. The two branches differ only in header
        /// text. Fonts and percentage widths are then applied by column name, so renaming a column
        /// here also means changing the lookups at the end.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                System.Windows.Forms.DataGridViewColumn dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "Id";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "Id";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    // Hidden after being added. The Id column stays in the grid because
                    // OkSearchButton_Click reads the row Id from column 0.
                    dataGridViewTextBoxColumn.Visible = false;
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "FormNo";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "ÎâëÑô Ìï.";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "FullName";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "stdName";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn.DefaultCellStyle.Format = "dd/MM/yyyy";
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "SexId";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "ÁâãÈ";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "MeritMark";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "ÑëÓäÃ Ñâ»ô";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "AllSubjectMarks";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "ÏËâ ãÕØÒÌâ Ñâ»ô";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "PercentileRank";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "ÍÖônÃâåÔ Óën»";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "Grade";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "½ýëÅ";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "Old_New";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "ÁçÌâ-ÌÕâ";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "ModeOfTransport";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "ÑíÅ";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                }
                else
                {
                    //Id,FormNo,fullName,stdName,SexId,MeritMark,AllSubjectMarks,PercentileRank,Grade,Old_New,ModeOfTransport
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "Id";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "Id";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn.Visible = false;
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "FormNo";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "FormNo";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "FullName";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "FullName";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "stdName";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "stdName";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn.DefaultCellStyle.Format = "dd/MM/yyyy";
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "SexId";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "Sex";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "MeritMark";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "MeritMark";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "AllSubjectMarks";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "AllSubjectMarks";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "PercentileRank";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "PercentileRank";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "Grade";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "Grade";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "Old_New";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "Old_New";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                    dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dataGridViewTextBoxColumn.Name = "ModeOfTransport";
                    dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
                    dataGridViewTextBoxColumn.HeaderText = "ModeOfTransport";
                    FindGridView.Columns.Add(dataGridViewTextBoxColumn);
                }
                // Grade cells get the English font while every other column gets the default font.
                // All headers use the optional font.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    if (FindGridView.Columns[i].Name == "Grade")
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                // The settings after ArrangeDatagrid are applied last, so they are the values that
                // stay in effect.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.AllowUserToAddRows = false;
                }
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                // Hiding Id again here keeps it hidden whichever branch built the columns and
                // whatever ArrangeDatagrid changed.
                FindGridView.Columns["Id"].Visible = false;
                // Widths are integer percentages of the grid width, with integer division. The ten
                // visible columns add up to 100 percent. For example, a grid 1055 pixels wide
                // gives FullName 1055*17/100 = 179 pixels.
                FindGridView.Columns["FormNo"].Width = (this.FindGridView.Width * 9) / 100;
                FindGridView.Columns["FullName"].Width = (this.FindGridView.Width * 17) / 100;
                FindGridView.Columns["stdName"].Width = (this.FindGridView.Width * 9) / 100;
                FindGridView.Columns["SexId"].Width = (this.FindGridView.Width * 9) / 100;
                FindGridView.Columns["MeritMark"].Width = (this.FindGridView.Width * 9) / 100;
                FindGridView.Columns["AllSubjectMarks"].Width = (this.FindGridView.Width * 11) / 100;
                FindGridView.Columns["PercentileRank"].Width = (this.FindGridView.Width * 9) / 100;
                FindGridView.Columns["Grade"].Width = (this.FindGridView.Width * 9) / 100;
                FindGridView.Columns["Old_New"].Width = (this.FindGridView.Width * 9) / 100;
                FindGridView.Columns["ModeOfTransport"].Width = (this.FindGridView.Width * 9) / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Event For Validation In Mobile,Phone Number

        /// <summary>
        /// Lets through backspace (character 8) and any single character that int.TryParse accepts,
        /// and swallows every other key. For example, 7 is typed, while a or - is blocked. Other
        /// control characters are blocked too, because only backspace is exempted.
        /// </summary>
        private void MobileTextBox_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar == (char)8))
                {
                    int i;
                    if (!int.TryParse(e.KeyChar.ToString(), out i))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// The same digit-only rule as the mobile box. The designer MaxLength of 6 caps the pincode
        /// at six digits.
        /// </summary>
        private void PincodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar == (char)8))
                {
                    int i;
                    if (!int.TryParse(e.KeyChar.ToString(), out i))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        /// <summary>
        /// Runs the export query with the same filters as FillGrid but selects 28 columns,
        /// including the form date converted by a SQL function and the two address lines joined. It
        /// logs the export, then writes a header row and one sheet row per result row into a new
        /// Excel workbook, shows it, and saves it.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The SELECT order defines the export layout. The header cells and the 28-column
                // copy loop below depend on this exact column order.
                SSQL = "Select StudentAdmission.FormNo as FormNo," +
                    ModMain.gVarAdmissionFullNameFormatString + " as fullName, " +
                    "[dbo].[fGetDateFromNumber](StudentAdmission.FormDate) as FormDate," +
                     "Standard.stdName as stdName ," +
                    "MstSex.cDesc As SexId," +
                    "StudentAdmission.MeritMarks as MeritMarks, " +
                     "StudentAdmission.AllSubjectMarks as AllSubjectMarks," +
                     "StudentAdmission.PercentileRank as PercentileRank," +
                     "StudentAdmission.GroupName as GroupName, " +
                     "StudentAdmission.Grade as Grade, " +
                    "CASE WHEN StudentAdmission.Old_New = 1 THEN 'OLD' WHEN StudentAdmission.Old_New = 0 THEN 'NEW' END Old_New, " +
                    "MstTransport.cdesc AS ModeOfTransport, " +
                    "StudentAdmission.PreviousSchool as PreviousSchool," +
                    "StudentAdmission.Address1+''+StudentAdmission.Address2 as AllAddress, " +
                    "StudentAdmission.Area as Area," +
                    "StudentAdmission.City as City," +
                    "StudentAdmission.Pincode as Pincode, " +
                    "StudentAdmission.Taluka as Taluka," +
                    "StudentAdmission.Dist as Dist," +
                    "StudentAdmission.Phone as Phone, " +
                    "StudentAdmission.MobileNo as MobileNo, " +
                    "StudentAdmission.FAtherMobileNo as FAtherMobileNo, " +
                    "StudentAdmission.MotherMobileno as MotherMobileno,"+
                    "StudentAdmission.Email as Email,"+
                    "StudentAdmission.Remark as Remark,StudentAdmission.UID as UID," +
                    "StudentAdmission.AadharCardNo as AadharCardNo,StudentAdmission.BirthPlace as BirthPlace "+
                    "FROM Standard " +
                    "inner join StudentAdmission on Standard.stdId = StudentAdmission.stdId " +
                    " inner join MstSex on StudentAdmission.SexId= MstSex.Id " +
                    " Left Join MstTransport  on MstTransport.Id = StudentAdmission.ModeOfTransport " +
                    " where studentAdmission.orgId=" + AppGlobel.Cache["OrgId"].ToString() +
                    "and studentAdmission.deptId=" + AppGlobel.Cache["DeptId"].ToString();
                // Here the form-number and group filters use unqualified column names. The other
                // filters qualify them as in FillGrid.
                if (!string.IsNullOrEmpty(SearchFormno1TextBox.Text.ToString()))
                {
                    SSQL += "and FormNo >=" + CommonObj.checknullint(SearchFormno1TextBox.Text.ToString());
                }
                if (!string.IsNullOrEmpty(SearchFormno2TextBox.Text.ToString()))
                {
                    SSQL += "and FormNo <=" + CommonObj.checknullint(SearchFormno2TextBox.Text.ToString());
                }
                if (!string.IsNullOrEmpty(SearchNameTextBox.Text.ToString()))
                {
                    SSQL += " And StudentAdmission.name like '%" + SearchNameTextBox.Text.ToString().Replace("'", "''").Trim() + "%'";
                }
                if (SearchStandardComboBox.SelectedIndex > 0)
                {
                    SSQL += " And Standard.stdId =" + SearchStandardComboBox.SelectedValue + "";
                }
                if (SearchStatusComboBox.SelectedIndex > 0)
                {
                    SSQL += " And StudentAdmission.admissionStatusId=" + SearchStatusComboBox.SelectedIndex;
                }
                if (!string.IsNullOrEmpty(SearchMeritMark1TextBox.Text.ToString()))
                {
                    SSQL += "and MeritMarks>=" + CommonObj.checknullint(SearchMeritMark1TextBox.Text.ToString());
                }
                if (!string.IsNullOrEmpty(SearchMeritMark2TextBox.Text.ToString()))
                {
                    SSQL += "and MeritMarks<=" + CommonObj.checknullint(SearchMeritMark2TextBox.Text.ToString());
                }
                if (SearchTransportComboBox.SelectedIndex > 0)
                {
                    SSQL += " And  ModeOfTransport =" + SearchTransportComboBox.SelectedValue + "";
                }
                if (SearchExistingStudentCheckBox.Checked == true)
                {
                    SSQL += " and Old_New = 1";
                }
                if (SearchSexComboBox.SelectedIndex > 0)
                {
                    SSQL += " And StudentAdmission.SexId=" + SearchSexComboBox.SelectedValue + "";
                }

                if (!string.IsNullOrEmpty(SearchGroupTextBox.Text.ToString()))
                {
                    SSQL += " And GroupName like '%" + SearchGroupTextBox.Text.ToString().Replace("'", "''") + "%'";
                }

                SSQL += " ORDER BY StudentAdmission.FormNo";
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                Type objClassType = typeof(Microsoft.Office.Interop.Excel.Application);
                if (objClassType == null)
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        MessageBox.Show("Microsoft Excel Not Avaliable !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "Excel 97-2003 WorkBook|*.xls|Excel WorkBook|*.xlsx|All Excel Files|*.xls;*.xlsx|All Files|*.*";
                        saveFileDialog.FileName = "StudentAdmission.xls";
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            ModMainObj.CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-Student Admission Form-NonExcel");
                            ModMainObj.ToCreateReportForLibre_FromDataSet(ds, "StudentAdmission.xls", saveFileDialog.FileName, true, "");
                            System.Diagnostics.Process.Start(saveFileDialog.FileName);
                        }
                    }
                    return;
                }
                // The log entry name comes from MDIMain.ChildForm's text with the namespace prefix
                // and the , Text: marker stripped, followed by a fixed suffix for this form.
                ModMainObj.CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-Student Admission Form-Excel");
                Microsoft.Office.Interop.Excel._Application oXLApp;
                Microsoft.Office.Interop.Excel._Workbook oWBs;
                Microsoft.Office.Interop.Excel._Worksheet oSheet;
                // Excel is started hidden while the sheet is filled and made visible only after
                // all rows are written.
                oXLApp = new Microsoft.Office.Interop.Excel.Application();
                oWBs = oXLApp.Workbooks.Add(System.Type.Missing);
                oSheet = null;
                oXLApp.Visible = false;
                oSheet = oWBs.Sheets["Sheet1"];
                oSheet = oWBs.ActiveSheet;
                oSheet.Name = "StudentAdmission";
                // Header text goes into row 1, columns 1 to 28, in the same order as the SELECT.
                // Two of these header strings start with a space, and they are written that way.
                oSheet.Cells[1, 1] = "FormNo";
                oSheet.Cells[1, 2] = "fullName";
                oSheet.Cells[1, 3] = "FormDate";
                oSheet.Cells[1, 4] = "stdName";
                oSheet.Cells[1, 5] = "SexId";
                oSheet.Cells[1, 6] = "MeritMarks";
                oSheet.Cells[1, 7] = "AllSubjectMarks";
                oSheet.Cells[1, 8] = "PercentileRank";
                oSheet.Cells[1, 9] = "GroupName";
                oSheet.Cells[1, 10] = "Grade";
                oSheet.Cells[1, 11] = "Old_New";
                oSheet.Cells[1, 12] = " ModeOfTransport";
                oSheet.Cells[1, 13] = "PreviousSchool";
                oSheet.Cells[1, 14] = "AllAddress";
                oSheet.Cells[1, 15] = "Area";
                oSheet.Cells[1, 16] = "City";
                oSheet.Cells[1, 17] = "Pincode";
                oSheet.Cells[1, 18] = "Taluka";
                oSheet.Cells[1, 19] = " Dist";
                oSheet.Cells[1, 20] = "Phone";
                oSheet.Cells[1, 21] = "MobileNo";
                oSheet.Cells[1, 22] = "FAtherMobileNo";
                oSheet.Cells[1, 23] = "MotherMobileno";
                oSheet.Cells[1, 24] = "Email";
                oSheet.Cells[1, 25] = "Remark";
                oSheet.Cells[1, 26] = "UID";
                oSheet.Cells[1, 27] = "AadharCardNo";
                // Only the single header cell at column 25 gets the English font settings, applied
                // through this Range.
                oSheet.Cells[1, 28] = "BirthPlace"; Microsoft.Office.Interop.Excel.Range range = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 25];
                range.Font.Name = ModMain.gVarDefaultFontName_English;
                range.Font.Size = ModMain.gVarDefaultFontSize_English;

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Sheet column j takes DataRow column j-1, and result row i goes to sheet
                        // row i+2 below the header. For example, the first result row fills sheet
                        // row 2. Adding a column to the query also needs this upper bound of 28
                        // and the header list changed.
                        for (int j = 1; j <= 28; j++)
                        {
                            oSheet.Cells[i + 2, j] = ds.Tables[0].Rows[i][j - 1].ToString();
                            ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i + 2, j]).Font.Name = ModMain.gVarDefaultFontName;
                            ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i + 2, j]).Font.Size = ModMain.gVarDefaultFontSize;
                        }
                    }
                }
                // The workbook is made visible before it is saved, so the user sees it even if the
                // save step then fails.
                oXLApp.Visible = true;

                // SaveAs is given only a bare file name, so Excel resolves the folder itself. The
                // exclusive access mode is requested for the saved file.
                oWBs.SaveAs("StudentAdmissionForm.xls", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (Exception ex)
            {
                // This handler logs with literal form and method names, not the reflected values
                // used elsewhere, and passes true as the last argument.
                AuditHelperObj.ErrorLog("StudentAdmissionForm", "ExportButton_Click", ex, true);
            }
        }
        /// <summary>
        /// Digits-only with backspace, as for the mobile box. The designer MaxLength is 11 for this
        /// field.
        /// </summary>
        private void PhoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar == (char)8))
                {
                    int i;
                    if (!int.TryParse(e.KeyChar.ToString(), out i))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void OptionalSubjectTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Unlike the other digit filters, this one also accepts '.', so a value such as 12.5 can
        /// be typed.
        /// </summary>
        private void OldGrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar == (char)8))
                {
                    int i;
                    if (!int.TryParse(e.KeyChar.ToString(), out i) && e.KeyChar != '.')
                        e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Digits and backspace only, so merit marks cannot take a decimal point, unlike the
        /// percentile rank box.
        /// </summary>
        private void MeritMarkTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar == (char)8))
                {
                    int i;
                    if (!int.TryParse(e.KeyChar.ToString(), out i))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Uses char.IsControl, so every control key passes, not only backspace. Digits and '.' are
        /// also accepted.
        /// </summary>
        private void PercentileRankTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Digits and backspace only, the same rule as merit marks.
        /// </summary>
        private void AllSubjectMarkTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar == (char)8))
                {
                    int i;
                    if (!int.TryParse(e.KeyChar.ToString(), out i))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Digit-only filter. The designer limits the father's mobile to 10 characters.
        /// </summary>
        private void txtFatherMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar == (char)8))
                {
                    int i;
                    if (!int.TryParse(e.KeyChar.ToString(), out i))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Digit-only filter. The designer limits the mother's mobile to 10 characters.
        /// </summary>
        private void txtMotherMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar == (char)8))
                {
                    int i;
                    if (!int.TryParse(e.KeyChar.ToString(), out i))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Accepts control keys, digits and '.', within a designer MaxLength of 18. Any error is
        /// silently ignored.
        /// </summary>
        private void txtUID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Digits and backspace only. Together with MaxLength 12 and the exact-length check in
        /// EventMng_Validate, a non-empty Aadhar number can be saved only as 12 digits.
        /// </summary>
        private void txtAadharCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar == (char)8))
                {
                    int i;
                    if (!int.TryParse(e.KeyChar.ToString(), out i))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// When the birth date box loses focus, reads configuration item 13, preferring the
        /// ConfigurationSetup value over the ConfigurationMaster default. Only when that value is 1
        /// does it look up the age band containing the birth date for this department. A match
        /// selects the band's standard, and no match asks whether to continue anyway.
        /// </summary>
        private void BirthDateMaskedTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                int iBirthDate;
                System.Data.DataSet DS = new System.Data.DataSet();
                string ssql = " select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE" +
                                    " from ConfigurationMaster C " +
                                    " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                                    " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId " +
                                    " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id " +
                                    " WHERE  C.Id = 13 ";
                DS = DbConnectObj.GetDataSet(ssql);
                // No configuration row counts as 0, which turns the age check off.
                if (DS != null && DS.Tables[0].Rows.Count > 0)
                {
                    iBirthDate = CommonObj.checknullint(DS.Tables[0].Rows[0]["ITEMVALUE"]);
                }
                else
                {
                    iBirthDate = 0;
                }
                if (iBirthDate == 1)
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    // Both band limits are compared with the birth date converted by DateToNumber,
                    // so the table keeps dates as numbers and both ends are inclusive. If several
                    // bands match, only the first returned row is used.
                    string ssql1 = "Select FromDate,ToDate,StdId from AdmissionAgeCriteria " +
                                    " Where DeptId = " + AppGlobel.Cache["DeptId"].ToString() +
                                    " AND FromDate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(BirthDateMaskedTextBox.Text) +
                                    " AND toDate >= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(BirthDateMaskedTextBox.Text) + "";
                    ds = DbConnectObj.GetDataSet(ssql1);
                    if (CommonObj.Checknullds(ds))
                    {
                        string CheckStandard;
                        // Column index 2 is StdId, the third column in the select list.
                        CheckStandard = CommonObj.checknullstring(ds.Tables[0].Rows[0][2]);
                        if (CheckStandard == null)
                            CheckStandard = "";
                        int i = 0;
                        System.Data.DataTable dt;
                        // Walks the combo's DataTable in row order, counting positions, and
                        // selects the row whose value-member column equals the band's StdId. For
                        // example, a match in the third row sets SelectedIndex 2. If nothing
                        // matches, the selection is left unchanged.
                        dt = (System.Data.DataTable)StandardComboBox.DataSource;
                        if (dt != null)
                        {
                            foreach (System.Data.DataRow BR in dt.Rows)
                            {
                                if (BR[StandardComboBox.ValueMember.ToString()].ToString() == CheckStandard.ToString())
                                {
                                    StandardComboBox.SelectedIndex = i;
                                    break;
                                }
                                i = i + 1;
                            }
                        }
                        else
                        {
                            StandardComboBox.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        // Answering Yes leaves the standard as it was and keeps the birth date.
                        // Answering No sends focus back to the birth date box.
                        if (MessageBox.Show("Age Not Eligible For Admission !!!" + Environment.NewLine + "Do you want to Continue Admission ???", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            BirthDateMaskedTextBox.Focus();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Recalculates the age whenever the box holds a complete valid date. While the mask is
        /// only partly filled, IsDate fails and the previous age stays shown. Errors are ignored.
        /// </summary>
        private void BirthDateMaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Brimeria.VidyalayaWinFramework.VbFunction.IsDate(BirthDateMaskedTextBox.Text) == true)
                {
                    txtAge.Text = CommonObj.CalculateAge(BirthDateMaskedTextBox.Text);
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs after the enquiry number box validates. It works only in add mode and only for a
        /// number above 0. It loads the department's studentEnquiry row with that number and copies
        /// its details into the entry fields, or clears those fields when no row matches.
        /// </summary>
        private void txtEnquiryNo_Validated(object sender, EventArgs e)
        {
            try
            {
                if (CommonObj.checknullBigint(txtEnquiryNo.Text) > 0)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        SSQL = "select * from studentEnquiry where EnquiryNo='" + CommonObj.checknullstring(txtEnquiryNo.Text).Replace("'", "''") + "' and deptId=" + AppGlobel.Cache["DeptId"].ToString() + "";
                        System.Data.DataSet Dsobj = new System.Data.DataSet();
                        Dsobj = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(Dsobj))
                        {
                            // Combo boxes get their Text set directly, so a value missing from the
                            // lookup list still appears as typed text.
                            SurnameComboBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["Surname"]);
                            NameTextBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["Name"]);
                            FathernameTextBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["FatherName"]);
                            txtMotherName.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["MotherName"]);
                            AddressTextBox1.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["Address"]);
                            AreaComboBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["Area"]);
                            CityComboBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["City"]);
                            TalukaComboBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["Taluka"]);
                            DistrictComboBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["District"]);
                            PreSchComboBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["PreviousSchool"]);
                            // Setting the birth date fires BirthDateMaskedTextBox_TextChanged,
                            // which recomputes the age. If the stored birth date is blank,
                            // Convert.ToInt64 throws, the catch logs it, and the fields copied
                            // after this line keep their old values.
                            BirthDateMaskedTextBox.Text = Brimeria.VidyalayaWinFramework.VbFunction.NumberToDate(Convert.ToInt64(Dsobj.Tables[0].Rows[0]["Birthdate"].ToString()));
                            MobileTextBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["MobileNo"]);
                            SexComboBox.SelectedValue = CommonObj.checknullint(Dsobj.Tables[0].Rows[0]["SexId"].ToString());
                            EmailTextBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["Email"]);
                            RemarkTextBox.Text = CommonObj.checknullstring(Dsobj.Tables[0].Rows[0]["Remark"]);
                            // The enquiry's StatusId is used as the list position, the same
                            // convention FillGrid uses for admissionStatusId.
                            StatusComboBox.SelectedIndex = CommonObj.checknullint(Dsobj.Tables[0].Rows[0]["StatusId"]);
                            StandardComboBox.SelectedValue = CommonObj.checknullint(Dsobj.Tables[0].Rows[0]["StdId"].ToString());
                        }
                        else
                        {
                            // When no enquiry matches, only the fields that a match would fill are
                            // cleared. Other fields, such as the second address line, keep their
                            // values.
                            SurnameComboBox.Text = "";
                            NameTextBox.Text = "";
                            FathernameTextBox.Text = "";
                            txtMotherName.Text = "";
                            AddressTextBox1.Text = "";
                            AreaComboBox.Text = "";
                            CityComboBox.Text = "";
                            TalukaComboBox.Text = "";
                            DistrictComboBox.Text = "";
                            PreSchComboBox.Text = "";
                            BirthDateMaskedTextBox.Text = "";
                            MobileTextBox.Text = "";
                            SexComboBox.Text = "";
                            EmailTextBox.Text = "";
                            RemarkTextBox.Text = "";
                            StatusComboBox.Text = "";
                            StandardComboBox.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion OtherControl Event

        #endregion Events

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer's component container. Dispose below releases it only when it has been
        /// created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components on explicit disposal, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, places entry controls in MainPanel and search controls in
        /// FindPanel, and wires the form and control events. The handlers above run only because of
        /// the subscriptions made here, such as Activated, Load, the KeyPress filters and the
        /// enquiry-number Validated event.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.cmbBirthPlace = new System.Windows.Forms.ComboBox();
            this.lblBirthPlace = new System.Windows.Forms.Label();
            this.txtAadharCardNo = new System.Windows.Forms.TextBox();
            this.txtUID = new System.Windows.Forms.TextBox();
            this.lblAadharCardNo = new System.Windows.Forms.Label();
            this.lblEnquiryNo = new System.Windows.Forms.Label();
            this.txtEnquiryNo = new System.Windows.Forms.TextBox();
            this.lblAge = new System.Windows.Forms.Label();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.lblMotherName = new System.Windows.Forms.Label();
            this.txtMotherName = new System.Windows.Forms.TextBox();
            this.txtMotherMobile = new System.Windows.Forms.TextBox();
            this.lblFatherMobile = new System.Windows.Forms.Label();
            this.txtFatherMobile = new System.Windows.Forms.TextBox();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.PincodeTextBox = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.MobileLabel = new System.Windows.Forms.Label();
            this.MobileTextBox = new System.Windows.Forms.TextBox();
            this.PhoneTextBox = new System.Windows.Forms.TextBox();
            this.DistrictLabel = new System.Windows.Forms.Label();
            this.DistrictComboBox = new System.Windows.Forms.ComboBox();
            this.PincodeLabel = new System.Windows.Forms.Label();
            this.TalukaComboBox = new System.Windows.Forms.ComboBox();
            this.CityLabel = new System.Windows.Forms.Label();
            this.CityComboBox = new System.Windows.Forms.ComboBox();
            this.Addreslabel = new System.Windows.Forms.Label();
            this.AreaLabel = new System.Windows.Forms.Label();
            this.AreaComboBox = new System.Windows.Forms.ComboBox();
            this.AddressTextBox2 = new System.Windows.Forms.TextBox();
            this.AddressTextBox1 = new System.Windows.Forms.TextBox();
            this.lblModeOfTransport = new System.Windows.Forms.Label();
            this.TransportComboBox = new System.Windows.Forms.ComboBox();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.SubCasteLabel = new System.Windows.Forms.Label();
            this.SubCasteComboBox = new System.Windows.Forms.ComboBox();
            this.CasteLabel = new System.Windows.Forms.Label();
            this.CasteComboBox = new System.Windows.Forms.ComboBox();
            this.ReligionComboBox = new System.Windows.Forms.ComboBox();
            this.BirthDateMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.lblBirthdate = new System.Windows.Forms.Label();
            this.StatusComboBox = new System.Windows.Forms.ComboBox();
            this.AllSubjectMarkLabel = new System.Windows.Forms.Label();
            this.AllSubjectMarkTextBox = new System.Windows.Forms.TextBox();
            this.GradeLabel = new System.Windows.Forms.Label();
            this.GradeTextBox = new System.Windows.Forms.TextBox();
            this.PercentileRankTextBox = new System.Windows.Forms.TextBox();
            this.OldGrNoTextBox = new System.Windows.Forms.TextBox();
            this.lblOldGrNo = new System.Windows.Forms.Label();
            this.PreSchoolLabel = new System.Windows.Forms.Label();
            this.SurnameLabel = new System.Windows.Forms.Label();
            this.OptionalSubjectlabel = new System.Windows.Forms.Label();
            this.OptionalSubjectTextBox = new System.Windows.Forms.TextBox();
            this.ExistingCheckBox = new System.Windows.Forms.CheckBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.GroupLabel = new System.Windows.Forms.Label();
            this.GroupTextBox = new System.Windows.Forms.TextBox();
            this.FormNoLabel = new System.Windows.Forms.Label();
            this.FormDateMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.PreSchComboBox = new System.Windows.Forms.ComboBox();
            this.SexLabel = new System.Windows.Forms.Label();
            this.SexComboBox = new System.Windows.Forms.ComboBox();
            this.FormNoTextBox = new System.Windows.Forms.TextBox();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.FathernameTextBox = new System.Windows.Forms.TextBox();
            this.SurnameComboBox = new System.Windows.Forms.ComboBox();
            this.lblMeritMark = new System.Windows.Forms.Label();
            this.MeritMarkTextBox = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.TalukaLabel = new System.Windows.Forms.Label();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.ReligionLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.lblPercentile = new System.Windows.Forms.Label();
            this.FormDateLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.lblUID = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblMotherMobile = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.lblGroupSerarch = new System.Windows.Forms.Label();
            this.SearchGroupTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.SearchMeritMark2TextBox = new System.Windows.Forms.TextBox();
            this.lblMeritMarks = new System.Windows.Forms.Label();
            this.SearchMeritMark1TextBox = new System.Windows.Forms.TextBox();
            this.SearchStatusComboBox = new System.Windows.Forms.ComboBox();
            this.SearchStatusLabel = new System.Windows.Forms.Label();
            this.SearchStandardComboBox = new System.Windows.Forms.ComboBox();
            this.SearchStandardLabel = new System.Windows.Forms.Label();
            this.lblQname = new System.Windows.Forms.Label();
            this.SearchNameTextBox = new System.Windows.Forms.TextBox();
            this.SearchSexLabel = new System.Windows.Forms.Label();
            this.SearchExistingStudentCheckBox = new System.Windows.Forms.CheckBox();
            this.SearchSexComboBox = new System.Windows.Forms.ComboBox();
            this.ExportButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SearchFormno2TextBox = new System.Windows.Forms.TextBox();
            this.SearchTransportComboBox = new System.Windows.Forms.ComboBox();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchFormNoLable = new System.Windows.Forms.Label();
            this.SearchTransportLabel = new System.Windows.Forms.Label();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.SearchFormno1TextBox = new System.Windows.Forms.TextBox();
            this.SearchButton = new System.Windows.Forms.Button();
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
            this.MainPanel.Controls.Add(this.MobileTextBox);
            this.MainPanel.Controls.Add(this.cmbBirthPlace);
            this.MainPanel.Controls.Add(this.lblBirthPlace);
            this.MainPanel.Controls.Add(this.txtAadharCardNo);
            this.MainPanel.Controls.Add(this.txtUID);
            this.MainPanel.Controls.Add(this.lblAadharCardNo);
            this.MainPanel.Controls.Add(this.lblEnquiryNo);
            this.MainPanel.Controls.Add(this.txtEnquiryNo);
            this.MainPanel.Controls.Add(this.lblAge);
            this.MainPanel.Controls.Add(this.txtAge);
            this.MainPanel.Controls.Add(this.lblMotherName);
            this.MainPanel.Controls.Add(this.txtMotherName);
            this.MainPanel.Controls.Add(this.txtMotherMobile);
            this.MainPanel.Controls.Add(this.lblFatherMobile);
            this.MainPanel.Controls.Add(this.txtFatherMobile);
            this.MainPanel.Controls.Add(this.StandardComboBox);
            this.MainPanel.Controls.Add(this.PincodeTextBox);
            this.MainPanel.Controls.Add(this.RemarkTextBox);
            this.MainPanel.Controls.Add(this.EmailTextBox);
            this.MainPanel.Controls.Add(this.MobileLabel);
            this.MainPanel.Controls.Add(this.PhoneTextBox);
            this.MainPanel.Controls.Add(this.DistrictLabel);
            this.MainPanel.Controls.Add(this.DistrictComboBox);
            this.MainPanel.Controls.Add(this.PincodeLabel);
            this.MainPanel.Controls.Add(this.TalukaComboBox);
            this.MainPanel.Controls.Add(this.CityLabel);
            this.MainPanel.Controls.Add(this.CityComboBox);
            this.MainPanel.Controls.Add(this.Addreslabel);
            this.MainPanel.Controls.Add(this.AreaLabel);
            this.MainPanel.Controls.Add(this.AreaComboBox);
            this.MainPanel.Controls.Add(this.AddressTextBox2);
            this.MainPanel.Controls.Add(this.AddressTextBox1);
            this.MainPanel.Controls.Add(this.lblModeOfTransport);
            this.MainPanel.Controls.Add(this.TransportComboBox);
            this.MainPanel.Controls.Add(this.CategoryComboBox);
            this.MainPanel.Controls.Add(this.SubCasteLabel);
            this.MainPanel.Controls.Add(this.SubCasteComboBox);
            this.MainPanel.Controls.Add(this.CasteLabel);
            this.MainPanel.Controls.Add(this.CasteComboBox);
            this.MainPanel.Controls.Add(this.ReligionComboBox);
            this.MainPanel.Controls.Add(this.BirthDateMaskedTextBox);
            this.MainPanel.Controls.Add(this.lblBirthdate);
            this.MainPanel.Controls.Add(this.StatusComboBox);
            this.MainPanel.Controls.Add(this.AllSubjectMarkLabel);
            this.MainPanel.Controls.Add(this.AllSubjectMarkTextBox);
            this.MainPanel.Controls.Add(this.GradeLabel);
            this.MainPanel.Controls.Add(this.GradeTextBox);
            this.MainPanel.Controls.Add(this.PercentileRankTextBox);
            this.MainPanel.Controls.Add(this.OldGrNoTextBox);
            this.MainPanel.Controls.Add(this.lblOldGrNo);
            this.MainPanel.Controls.Add(this.PreSchoolLabel);
            this.MainPanel.Controls.Add(this.SurnameLabel);
            this.MainPanel.Controls.Add(this.OptionalSubjectlabel);
            this.MainPanel.Controls.Add(this.OptionalSubjectTextBox);
            this.MainPanel.Controls.Add(this.ExistingCheckBox);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Controls.Add(this.GroupLabel);
            this.MainPanel.Controls.Add(this.GroupTextBox);
            this.MainPanel.Controls.Add(this.FormNoLabel);
            this.MainPanel.Controls.Add(this.FormDateMaskedTextBox);
            this.MainPanel.Controls.Add(this.PreSchComboBox);
            this.MainPanel.Controls.Add(this.SexLabel);
            this.MainPanel.Controls.Add(this.SexComboBox);
            this.MainPanel.Controls.Add(this.FormNoTextBox);
            this.MainPanel.Controls.Add(this.FatherNameLabel);
            this.MainPanel.Controls.Add(this.FathernameTextBox);
            this.MainPanel.Controls.Add(this.SurnameComboBox);
            this.MainPanel.Controls.Add(this.lblMeritMark);
            this.MainPanel.Controls.Add(this.MeritMarkTextBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.NameTextBox);
            this.MainPanel.Controls.Add(this.PhoneLabel);
            this.MainPanel.Controls.Add(this.TalukaLabel);
            this.MainPanel.Controls.Add(this.CategoryLabel);
            this.MainPanel.Controls.Add(this.ReligionLabel);
            this.MainPanel.Controls.Add(this.StatusLabel);
            this.MainPanel.Controls.Add(this.lblPercentile);
            this.MainPanel.Controls.Add(this.FormDateLabel);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Controls.Add(this.lblUID);
            this.MainPanel.Controls.Add(this.lblRemark);
            this.MainPanel.Controls.Add(this.lblMotherMobile);
            this.MainPanel.Controls.Add(this.lblEmail);
            this.MainPanel.Location = new System.Drawing.Point(12, 21);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(875, 476);
            this.MainPanel.TabIndex = 0;
            // 
            // cmbBirthPlace
            // 
            this.cmbBirthPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbBirthPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBirthPlace.FormattingEnabled = true;
            this.cmbBirthPlace.Location = new System.Drawing.Point(144, 385);
            this.cmbBirthPlace.Name = "cmbBirthPlace";
            this.cmbBirthPlace.Size = new System.Drawing.Size(130, 21);
            this.cmbBirthPlace.TabIndex = 83;
            this.cmbBirthPlace.Tag = "";
            // 
            // lblBirthPlace
            // 
            this.lblBirthPlace.Location = new System.Drawing.Point(11, 386);
            this.lblBirthPlace.Name = "lblBirthPlace";
            this.lblBirthPlace.Size = new System.Drawing.Size(126, 18);
            this.lblBirthPlace.TabIndex = 82;
            this.lblBirthPlace.Tag = "";
            this.lblBirthPlace.Text = "Birth Place :";
            this.lblBirthPlace.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAadharCardNo
            // 
            this.txtAadharCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAadharCardNo.Location = new System.Drawing.Point(592, 442);
            this.txtAadharCardNo.MaxLength = 12;
            this.txtAadharCardNo.Name = "txtAadharCardNo";
            this.txtAadharCardNo.Size = new System.Drawing.Size(254, 20);
            this.txtAadharCardNo.TabIndex = 80;
            this.txtAadharCardNo.Tag = "";
            this.txtAadharCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAadharCardNo_KeyPress);
            // 
            // txtUID
            // 
            this.txtUID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUID.Location = new System.Drawing.Point(592, 413);
            this.txtUID.MaxLength = 18;
            this.txtUID.Name = "txtUID";
            this.txtUID.Size = new System.Drawing.Size(254, 20);
            this.txtUID.TabIndex = 81;
            this.txtUID.Tag = "";
            this.txtUID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUID_KeyPress);
            // 
            // lblAadharCardNo
            // 
            this.lblAadharCardNo.Location = new System.Drawing.Point(421, 442);
            this.lblAadharCardNo.Name = "lblAadharCardNo";
            this.lblAadharCardNo.Size = new System.Drawing.Size(166, 18);
            this.lblAadharCardNo.TabIndex = 78;
            this.lblAadharCardNo.Tag = "";
            this.lblAadharCardNo.Text = "Aadharcard No :";
            this.lblAadharCardNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEnquiryNo
            // 
            this.lblEnquiryNo.Location = new System.Drawing.Point(563, 12);
            this.lblEnquiryNo.Name = "lblEnquiryNo";
            this.lblEnquiryNo.Size = new System.Drawing.Size(123, 18);
            this.lblEnquiryNo.TabIndex = 1;
            this.lblEnquiryNo.Tag = "";
            this.lblEnquiryNo.Text = "Enquiry No :";
            this.lblEnquiryNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtEnquiryNo
            // 
            this.txtEnquiryNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEnquiryNo.Location = new System.Drawing.Point(692, 11);
            this.txtEnquiryNo.Name = "txtEnquiryNo";
            this.txtEnquiryNo.Size = new System.Drawing.Size(154, 20);
            this.txtEnquiryNo.TabIndex = 2;
            this.txtEnquiryNo.Tag = "";
            this.txtEnquiryNo.Validated += new System.EventHandler(this.txtEnquiryNo_Validated);
            // 
            // lblAge
            // 
            this.lblAge.Location = new System.Drawing.Point(527, 224);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(159, 18);
            this.lblAge.TabIndex = 45;
            this.lblAge.Tag = "";
            this.lblAge.Text = "Age :";
            this.lblAge.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(692, 223);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(154, 20);
            this.txtAge.TabIndex = 46;
            this.txtAge.Tag = "3";
            // 
            // lblMotherName
            // 
            this.lblMotherName.Location = new System.Drawing.Point(692, 94);
            this.lblMotherName.Name = "lblMotherName";
            this.lblMotherName.Size = new System.Drawing.Size(154, 18);
            this.lblMotherName.TabIndex = 17;
            this.lblMotherName.Tag = "";
            this.lblMotherName.Text = "Mother Name :";
            this.lblMotherName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtMotherName
            // 
            this.txtMotherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotherName.Location = new System.Drawing.Point(692, 115);
            this.txtMotherName.Name = "txtMotherName";
            this.txtMotherName.Size = new System.Drawing.Size(154, 20);
            this.txtMotherName.TabIndex = 21;
            this.txtMotherName.Tag = "";
            // 
            // txtMotherMobile
            // 
            this.txtMotherMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotherMobile.Location = new System.Drawing.Point(392, 413);
            this.txtMotherMobile.MaxLength = 10;
            this.txtMotherMobile.Name = "txtMotherMobile";
            this.txtMotherMobile.Size = new System.Drawing.Size(129, 20);
            this.txtMotherMobile.TabIndex = 77;
            this.txtMotherMobile.Tag = "";
            this.txtMotherMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMotherMobile_KeyPress);
            // 
            // lblFatherMobile
            // 
            this.lblFatherMobile.Location = new System.Drawing.Point(7, 414);
            this.lblFatherMobile.Name = "lblFatherMobile";
            this.lblFatherMobile.Size = new System.Drawing.Size(130, 18);
            this.lblFatherMobile.TabIndex = 76;
            this.lblFatherMobile.Tag = "";
            this.lblFatherMobile.Text = "Father Mobile :";
            this.lblFatherMobile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFatherMobile
            // 
            this.txtFatherMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFatherMobile.Location = new System.Drawing.Point(144, 413);
            this.txtFatherMobile.MaxLength = 10;
            this.txtFatherMobile.Name = "txtFatherMobile";
            this.txtFatherMobile.Size = new System.Drawing.Size(130, 20);
            this.txtFatherMobile.TabIndex = 76;
            this.txtFatherMobile.Tag = "";
            this.txtFatherMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFatherMobile_KeyPress);
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(144, 65);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(130, 21);
            this.StandardComboBox.TabIndex = 10;
            this.StandardComboBox.Tag = "";
            // 
            // PincodeTextBox
            // 
            this.PincodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PincodeTextBox.Location = new System.Drawing.Point(692, 328);
            this.PincodeTextBox.MaxLength = 6;
            this.PincodeTextBox.Name = "PincodeTextBox";
            this.PincodeTextBox.Size = new System.Drawing.Size(154, 20);
            this.PincodeTextBox.TabIndex = 65;
            this.PincodeTextBox.Tag = "";
            this.PincodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PincodeTextBox_KeyPress);
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(465, 358);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(122, 18);
            this.lblEmail.TabIndex = 72;
            this.lblEmail.Tag = "";
            this.lblEmail.Text = "E-mail :";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RemarkTextBox
            // 
            this.RemarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RemarkTextBox.Location = new System.Drawing.Point(592, 385);
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.Size = new System.Drawing.Size(254, 20);
            this.RemarkTextBox.TabIndex = 75;
            this.RemarkTextBox.Tag = "";
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmailTextBox.Location = new System.Drawing.Point(592, 357);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(254, 20);
            this.EmailTextBox.TabIndex = 73;
            this.EmailTextBox.Tag = "3";
            // 
            // MobileLabel
            // 
            this.MobileLabel.Location = new System.Drawing.Point(265, 386);
            this.MobileLabel.Name = "MobileLabel";
            this.MobileLabel.Size = new System.Drawing.Size(129, 18);
            this.MobileLabel.TabIndex = 70;
            this.MobileLabel.Tag = "";
            this.MobileLabel.Text = "Mobile :";
            this.MobileLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MobileTextBox
            // 
            this.MobileTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MobileTextBox.Location = new System.Drawing.Point(392, 385);
            this.MobileTextBox.MaxLength = 10;
            this.MobileTextBox.Name = "MobileTextBox";
            this.MobileTextBox.Size = new System.Drawing.Size(129, 20);
            this.MobileTextBox.TabIndex = 71;
            this.MobileTextBox.Tag = "";
            this.MobileTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MobileTextBox_KeyPress_1);
            // 
            // PhoneTextBox
            // 
            this.PhoneTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PhoneTextBox.Location = new System.Drawing.Point(392, 357);
            this.PhoneTextBox.MaxLength = 11;
            this.PhoneTextBox.Name = "PhoneTextBox";
            this.PhoneTextBox.Size = new System.Drawing.Size(129, 20);
            this.PhoneTextBox.TabIndex = 69;
            this.PhoneTextBox.Tag = "";
            this.PhoneTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PhoneTextBox_KeyPress);
            // 
            // DistrictLabel
            // 
            this.DistrictLabel.Location = new System.Drawing.Point(11, 358);
            this.DistrictLabel.Name = "DistrictLabel";
            this.DistrictLabel.Size = new System.Drawing.Size(126, 18);
            this.DistrictLabel.TabIndex = 66;
            this.DistrictLabel.Tag = "";
            this.DistrictLabel.Text = "District :";
            this.DistrictLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DistrictComboBox
            // 
            this.DistrictComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DistrictComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DistrictComboBox.CausesValidation = false;
            this.DistrictComboBox.FormattingEnabled = true;
            this.DistrictComboBox.Location = new System.Drawing.Point(144, 357);
            this.DistrictComboBox.Name = "DistrictComboBox";
            this.DistrictComboBox.Size = new System.Drawing.Size(130, 21);
            this.DistrictComboBox.TabIndex = 67;
            this.DistrictComboBox.Tag = "";
            // 
            // PincodeLabel
            // 
            this.PincodeLabel.Location = new System.Drawing.Point(527, 330);
            this.PincodeLabel.Name = "PincodeLabel";
            this.PincodeLabel.Size = new System.Drawing.Size(159, 18);
            this.PincodeLabel.TabIndex = 64;
            this.PincodeLabel.Tag = "";
            this.PincodeLabel.Text = "Pincode :";
            this.PincodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TalukaComboBox
            // 
            this.TalukaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TalukaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TalukaComboBox.FormattingEnabled = true;
            this.TalukaComboBox.Location = new System.Drawing.Point(392, 328);
            this.TalukaComboBox.Name = "TalukaComboBox";
            this.TalukaComboBox.Size = new System.Drawing.Size(129, 21);
            this.TalukaComboBox.TabIndex = 63;
            this.TalukaComboBox.Tag = "";
            // 
            // CityLabel
            // 
            this.CityLabel.Location = new System.Drawing.Point(11, 331);
            this.CityLabel.Name = "CityLabel";
            this.CityLabel.Size = new System.Drawing.Size(126, 18);
            this.CityLabel.TabIndex = 60;
            this.CityLabel.Tag = "";
            this.CityLabel.Text = "City :";
            this.CityLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CityComboBox
            // 
            this.CityComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CityComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CityComboBox.FormattingEnabled = true;
            this.CityComboBox.Location = new System.Drawing.Point(144, 328);
            this.CityComboBox.Name = "CityComboBox";
            this.CityComboBox.Size = new System.Drawing.Size(130, 21);
            this.CityComboBox.TabIndex = 61;
            this.CityComboBox.Tag = "";
            // 
            // Addreslabel
            // 
            this.Addreslabel.Location = new System.Drawing.Point(11, 279);
            this.Addreslabel.Name = "Addreslabel";
            this.Addreslabel.Size = new System.Drawing.Size(126, 18);
            this.Addreslabel.TabIndex = 53;
            this.Addreslabel.Tag = "";
            this.Addreslabel.Text = "Address :";
            this.Addreslabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AreaLabel
            // 
            this.AreaLabel.Location = new System.Drawing.Point(527, 304);
            this.AreaLabel.Name = "AreaLabel";
            this.AreaLabel.Size = new System.Drawing.Size(159, 18);
            this.AreaLabel.TabIndex = 58;
            this.AreaLabel.Tag = "";
            this.AreaLabel.Text = "Area :";
            this.AreaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AreaComboBox
            // 
            this.AreaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.AreaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AreaComboBox.FormattingEnabled = true;
            this.AreaComboBox.Location = new System.Drawing.Point(692, 301);
            this.AreaComboBox.Name = "AreaComboBox";
            this.AreaComboBox.Size = new System.Drawing.Size(154, 21);
            this.AreaComboBox.TabIndex = 59;
            this.AreaComboBox.Tag = "";
            // 
            // AddressTextBox2
            // 
            this.AddressTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddressTextBox2.Location = new System.Drawing.Point(144, 302);
            this.AddressTextBox2.Name = "AddressTextBox2";
            this.AddressTextBox2.Size = new System.Drawing.Size(377, 20);
            this.AddressTextBox2.TabIndex = 57;
            this.AddressTextBox2.Tag = "";
            // 
            // AddressTextBox1
            // 
            this.AddressTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddressTextBox1.Location = new System.Drawing.Point(144, 276);
            this.AddressTextBox1.Name = "AddressTextBox1";
            this.AddressTextBox1.Size = new System.Drawing.Size(377, 20);
            this.AddressTextBox1.TabIndex = 54;
            this.AddressTextBox1.Tag = "";
            // 
            // lblModeOfTransport
            // 
            this.lblModeOfTransport.Location = new System.Drawing.Point(527, 278);
            this.lblModeOfTransport.Name = "lblModeOfTransport";
            this.lblModeOfTransport.Size = new System.Drawing.Size(159, 18);
            this.lblModeOfTransport.TabIndex = 55;
            this.lblModeOfTransport.Tag = "";
            this.lblModeOfTransport.Text = "Mode Of Transport :";
            this.lblModeOfTransport.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TransportComboBox
            // 
            this.TransportComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TransportComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TransportComboBox.FormattingEnabled = true;
            this.TransportComboBox.Location = new System.Drawing.Point(692, 275);
            this.TransportComboBox.Name = "TransportComboBox";
            this.TransportComboBox.Size = new System.Drawing.Size(154, 21);
            this.TransportComboBox.TabIndex = 56;
            this.TransportComboBox.Tag = "";
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CategoryComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CategoryComboBox.FormattingEnabled = true;
            this.CategoryComboBox.Location = new System.Drawing.Point(392, 249);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new System.Drawing.Size(129, 21);
            this.CategoryComboBox.TabIndex = 50;
            this.CategoryComboBox.Tag = "";
            // 
            // SubCasteLabel
            // 
            this.SubCasteLabel.Location = new System.Drawing.Point(11, 250);
            this.SubCasteLabel.Name = "SubCasteLabel";
            this.SubCasteLabel.Size = new System.Drawing.Size(126, 18);
            this.SubCasteLabel.TabIndex = 47;
            this.SubCasteLabel.Tag = "";
            this.SubCasteLabel.Text = "Sub Caste :";
            this.SubCasteLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SubCasteComboBox
            // 
            this.SubCasteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SubCasteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SubCasteComboBox.FormattingEnabled = true;
            this.SubCasteComboBox.Location = new System.Drawing.Point(144, 249);
            this.SubCasteComboBox.Name = "SubCasteComboBox";
            this.SubCasteComboBox.Size = new System.Drawing.Size(130, 21);
            this.SubCasteComboBox.TabIndex = 48;
            this.SubCasteComboBox.Tag = "";
            // 
            // CasteLabel
            // 
            this.CasteLabel.Location = new System.Drawing.Point(527, 250);
            this.CasteLabel.Name = "CasteLabel";
            this.CasteLabel.Size = new System.Drawing.Size(159, 18);
            this.CasteLabel.TabIndex = 51;
            this.CasteLabel.Tag = "";
            this.CasteLabel.Text = "Caste :";
            this.CasteLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CasteComboBox
            // 
            this.CasteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CasteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CasteComboBox.FormattingEnabled = true;
            this.CasteComboBox.Location = new System.Drawing.Point(692, 249);
            this.CasteComboBox.Name = "CasteComboBox";
            this.CasteComboBox.Size = new System.Drawing.Size(154, 21);
            this.CasteComboBox.TabIndex = 52;
            this.CasteComboBox.Tag = "";
            // 
            // ReligionComboBox
            // 
            this.ReligionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ReligionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ReligionComboBox.FormattingEnabled = true;
            this.ReligionComboBox.Location = new System.Drawing.Point(392, 223);
            this.ReligionComboBox.Name = "ReligionComboBox";
            this.ReligionComboBox.Size = new System.Drawing.Size(129, 21);
            this.ReligionComboBox.TabIndex = 44;
            this.ReligionComboBox.Tag = "";
            // 
            // BirthDateMaskedTextBox
            // 
            this.BirthDateMaskedTextBox.Location = new System.Drawing.Point(692, 195);
            this.BirthDateMaskedTextBox.Mask = "00/00/0000";
            this.BirthDateMaskedTextBox.Name = "BirthDateMaskedTextBox";
            this.BirthDateMaskedTextBox.Size = new System.Drawing.Size(154, 20);
            this.BirthDateMaskedTextBox.TabIndex = 40;
            this.BirthDateMaskedTextBox.Tag = "3";
            this.BirthDateMaskedTextBox.ValidatingType = typeof(System.DateTime);
            this.BirthDateMaskedTextBox.TextChanged += new System.EventHandler(this.BirthDateMaskedTextBox_TextChanged);
            this.BirthDateMaskedTextBox.Leave += new System.EventHandler(this.BirthDateMaskedTextBox_Leave);
            // 
            // lblBirthdate
            // 
            this.lblBirthdate.Location = new System.Drawing.Point(527, 199);
            this.lblBirthdate.Name = "lblBirthdate";
            this.lblBirthdate.Size = new System.Drawing.Size(159, 18);
            this.lblBirthdate.TabIndex = 39;
            this.lblBirthdate.Tag = "";
            this.lblBirthdate.Text = "BirthDate :";
            this.lblBirthdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.StatusComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StatusComboBox.BackColor = System.Drawing.Color.White;
            this.StatusComboBox.FormattingEnabled = true;
            this.StatusComboBox.Location = new System.Drawing.Point(392, 196);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(129, 21);
            this.StatusComboBox.TabIndex = 38;
            this.StatusComboBox.Tag = "3";
            // 
            // AllSubjectMarkLabel
            // 
            this.AllSubjectMarkLabel.Location = new System.Drawing.Point(11, 199);
            this.AllSubjectMarkLabel.Name = "AllSubjectMarkLabel";
            this.AllSubjectMarkLabel.Size = new System.Drawing.Size(126, 18);
            this.AllSubjectMarkLabel.TabIndex = 35;
            this.AllSubjectMarkLabel.Tag = "";
            this.AllSubjectMarkLabel.Text = "All Subject Mark :";
            this.AllSubjectMarkLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AllSubjectMarkTextBox
            // 
            this.AllSubjectMarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AllSubjectMarkTextBox.Location = new System.Drawing.Point(144, 196);
            this.AllSubjectMarkTextBox.Name = "AllSubjectMarkTextBox";
            this.AllSubjectMarkTextBox.Size = new System.Drawing.Size(130, 20);
            this.AllSubjectMarkTextBox.TabIndex = 36;
            this.AllSubjectMarkTextBox.Tag = "";
            this.AllSubjectMarkTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllSubjectMarkTextBox_KeyPress);
            // 
            // GradeLabel
            // 
            this.GradeLabel.Location = new System.Drawing.Point(527, 172);
            this.GradeLabel.Name = "GradeLabel";
            this.GradeLabel.Size = new System.Drawing.Size(159, 18);
            this.GradeLabel.TabIndex = 33;
            this.GradeLabel.Tag = "";
            this.GradeLabel.Text = "Grade :";
            this.GradeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // GradeTextBox
            // 
            this.GradeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GradeTextBox.Location = new System.Drawing.Point(692, 169);
            this.GradeTextBox.Name = "GradeTextBox";
            this.GradeTextBox.Size = new System.Drawing.Size(154, 20);
            this.GradeTextBox.TabIndex = 34;
            this.GradeTextBox.Tag = "3";
            // 
            // PercentileRankTextBox
            // 
            this.PercentileRankTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PercentileRankTextBox.Location = new System.Drawing.Point(392, 170);
            this.PercentileRankTextBox.Name = "PercentileRankTextBox";
            this.PercentileRankTextBox.Size = new System.Drawing.Size(129, 20);
            this.PercentileRankTextBox.TabIndex = 32;
            this.PercentileRankTextBox.Tag = "";
            this.PercentileRankTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PercentileRankTextBox_KeyPress);
            // 
            // OldGrNoTextBox
            // 
            this.OldGrNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OldGrNoTextBox.Location = new System.Drawing.Point(692, 143);
            this.OldGrNoTextBox.Name = "OldGrNoTextBox";
            this.OldGrNoTextBox.Size = new System.Drawing.Size(154, 20);
            this.OldGrNoTextBox.TabIndex = 28;
            this.OldGrNoTextBox.Tag = "";
            this.OldGrNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OldGrNoTextBox_KeyPress);
            // 
            // lblOldGrNo
            // 
            this.lblOldGrNo.Location = new System.Drawing.Point(527, 145);
            this.lblOldGrNo.Name = "lblOldGrNo";
            this.lblOldGrNo.Size = new System.Drawing.Size(159, 18);
            this.lblOldGrNo.TabIndex = 27;
            this.lblOldGrNo.Tag = "";
            this.lblOldGrNo.Text = "Old GrNo :";
            this.lblOldGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PreSchoolLabel
            // 
            this.PreSchoolLabel.Location = new System.Drawing.Point(11, 146);
            this.PreSchoolLabel.Name = "PreSchoolLabel";
            this.PreSchoolLabel.Size = new System.Drawing.Size(126, 18);
            this.PreSchoolLabel.TabIndex = 22;
            this.PreSchoolLabel.Tag = "";
            this.PreSchoolLabel.Text = "Pre School :";
            this.PreSchoolLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SurnameLabel
            // 
            this.SurnameLabel.Location = new System.Drawing.Point(144, 94);
            this.SurnameLabel.Name = "SurnameLabel";
            this.SurnameLabel.Size = new System.Drawing.Size(117, 18);
            this.SurnameLabel.TabIndex = 14;
            this.SurnameLabel.Tag = "";
            this.SurnameLabel.Text = "Surname :";
            this.SurnameLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OptionalSubjectlabel
            // 
            this.OptionalSubjectlabel.Location = new System.Drawing.Point(563, 70);
            this.OptionalSubjectlabel.Name = "OptionalSubjectlabel";
            this.OptionalSubjectlabel.Size = new System.Drawing.Size(123, 18);
            this.OptionalSubjectlabel.TabIndex = 12;
            this.OptionalSubjectlabel.Tag = "";
            this.OptionalSubjectlabel.Text = "Optional Subject :";
            this.OptionalSubjectlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OptionalSubjectTextBox
            // 
            this.OptionalSubjectTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OptionalSubjectTextBox.Location = new System.Drawing.Point(692, 68);
            this.OptionalSubjectTextBox.Name = "OptionalSubjectTextBox";
            this.OptionalSubjectTextBox.Size = new System.Drawing.Size(154, 20);
            this.OptionalSubjectTextBox.TabIndex = 13;
            this.OptionalSubjectTextBox.Tag = "";
            this.OptionalSubjectTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OptionalSubjectTextBox_KeyPress);
            // 
            // ExistingCheckBox
            // 
            this.ExistingCheckBox.AutoSize = true;
            this.ExistingCheckBox.Location = new System.Drawing.Point(392, 68);
            this.ExistingCheckBox.Name = "ExistingCheckBox";
            this.ExistingCheckBox.Size = new System.Drawing.Size(102, 17);
            this.ExistingCheckBox.TabIndex = 11;
            this.ExistingCheckBox.Tag = "";
            this.ExistingCheckBox.Text = "Existing Student";
            this.ExistingCheckBox.UseVisualStyleBackColor = true;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(11, 68);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(126, 18);
            this.StandardLabel.TabIndex = 9;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // GroupLabel
            // 
            this.GroupLabel.Location = new System.Drawing.Point(563, 41);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new System.Drawing.Size(123, 18);
            this.GroupLabel.TabIndex = 7;
            this.GroupLabel.Tag = "";
            this.GroupLabel.Text = "Group :";
            this.GroupLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // GroupTextBox
            // 
            this.GroupTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GroupTextBox.Location = new System.Drawing.Point(692, 40);
            this.GroupTextBox.Name = "GroupTextBox";
            this.GroupTextBox.Size = new System.Drawing.Size(154, 20);
            this.GroupTextBox.TabIndex = 8;
            this.GroupTextBox.Tag = "";
            // 
            // FormNoLabel
            // 
            this.FormNoLabel.Location = new System.Drawing.Point(11, 41);
            this.FormNoLabel.Name = "FormNoLabel";
            this.FormNoLabel.Size = new System.Drawing.Size(126, 18);
            this.FormNoLabel.TabIndex = 3;
            this.FormNoLabel.Tag = "";
            this.FormNoLabel.Text = "Form No :";
            this.FormNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FormDateMaskedTextBox
            // 
            this.FormDateMaskedTextBox.Location = new System.Drawing.Point(392, 40);
            this.FormDateMaskedTextBox.Mask = "00/00/0000";
            this.FormDateMaskedTextBox.Name = "FormDateMaskedTextBox";
            this.FormDateMaskedTextBox.Size = new System.Drawing.Size(129, 20);
            this.FormDateMaskedTextBox.TabIndex = 6;
            this.FormDateMaskedTextBox.Tag = "3";
            this.FormDateMaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // PreSchComboBox
            // 
            this.PreSchComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.PreSchComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PreSchComboBox.FormattingEnabled = true;
            this.PreSchComboBox.Location = new System.Drawing.Point(144, 143);
            this.PreSchComboBox.Name = "PreSchComboBox";
            this.PreSchComboBox.Size = new System.Drawing.Size(378, 21);
            this.PreSchComboBox.TabIndex = 23;
            this.PreSchComboBox.Tag = "";
            // 
            // SexLabel
            // 
            this.SexLabel.Location = new System.Drawing.Point(11, 224);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(126, 18);
            this.SexLabel.TabIndex = 41;
            this.SexLabel.Tag = "";
            this.SexLabel.Text = "Gender :";
            this.SexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SexComboBox
            // 
            this.SexComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SexComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SexComboBox.FormattingEnabled = true;
            this.SexComboBox.Location = new System.Drawing.Point(144, 223);
            this.SexComboBox.Name = "SexComboBox";
            this.SexComboBox.Size = new System.Drawing.Size(130, 21);
            this.SexComboBox.TabIndex = 42;
            this.SexComboBox.Tag = "";
            // 
            // FormNoTextBox
            // 
            this.FormNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormNoTextBox.Location = new System.Drawing.Point(144, 40);
            this.FormNoTextBox.Name = "FormNoTextBox";
            this.FormNoTextBox.Size = new System.Drawing.Size(130, 20);
            this.FormNoTextBox.TabIndex = 4;
            this.FormNoTextBox.Tag = "";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.Location = new System.Drawing.Point(497, 94);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(160, 18);
            this.FatherNameLabel.TabIndex = 16;
            this.FatherNameLabel.Tag = "";
            this.FatherNameLabel.Text = "Father Name :";
            this.FatherNameLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FathernameTextBox
            // 
            this.FathernameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FathernameTextBox.Location = new System.Drawing.Point(497, 115);
            this.FathernameTextBox.Name = "FathernameTextBox";
            this.FathernameTextBox.Size = new System.Drawing.Size(160, 20);
            this.FathernameTextBox.TabIndex = 20;
            this.FathernameTextBox.Tag = "";
            // 
            // SurnameComboBox
            // 
            this.SurnameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SurnameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SurnameComboBox.FormattingEnabled = true;
            this.SurnameComboBox.Location = new System.Drawing.Point(144, 114);
            this.SurnameComboBox.Name = "SurnameComboBox";
            this.SurnameComboBox.Size = new System.Drawing.Size(130, 21);
            this.SurnameComboBox.TabIndex = 18;
            this.SurnameComboBox.Tag = "";
            // 
            // lblMeritMark
            // 
            this.lblMeritMark.Location = new System.Drawing.Point(11, 173);
            this.lblMeritMark.Name = "lblMeritMark";
            this.lblMeritMark.Size = new System.Drawing.Size(126, 18);
            this.lblMeritMark.TabIndex = 29;
            this.lblMeritMark.Tag = "";
            this.lblMeritMark.Text = "Merit Mark :";
            this.lblMeritMark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MeritMarkTextBox
            // 
            this.MeritMarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MeritMarkTextBox.Location = new System.Drawing.Point(144, 170);
            this.MeritMarkTextBox.Name = "MeritMarkTextBox";
            this.MeritMarkTextBox.Size = new System.Drawing.Size(130, 20);
            this.MeritMarkTextBox.TabIndex = 30;
            this.MeritMarkTextBox.Tag = "";
            this.MeritMarkTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MeritMarkTextBox_KeyPress);
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(144, 11);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(130, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Tag = "";
            this.IdTextBox.Visible = false;
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(304, 115);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(160, 20);
            this.NameTextBox.TabIndex = 19;
            this.NameTextBox.Tag = "";
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.Location = new System.Drawing.Point(278, 358);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(116, 18);
            this.PhoneLabel.TabIndex = 68;
            this.PhoneLabel.Tag = "";
            this.PhoneLabel.Text = "Phone :";
            this.PhoneLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TalukaLabel
            // 
            this.TalukaLabel.Location = new System.Drawing.Point(278, 331);
            this.TalukaLabel.Name = "TalukaLabel";
            this.TalukaLabel.Size = new System.Drawing.Size(116, 18);
            this.TalukaLabel.TabIndex = 62;
            this.TalukaLabel.Tag = "";
            this.TalukaLabel.Text = "Taluka :";
            this.TalukaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.Location = new System.Drawing.Point(274, 250);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(116, 18);
            this.CategoryLabel.TabIndex = 49;
            this.CategoryLabel.Tag = "";
            this.CategoryLabel.Text = "Category :";
            this.CategoryLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ReligionLabel
            // 
            this.ReligionLabel.Location = new System.Drawing.Point(274, 224);
            this.ReligionLabel.Name = "ReligionLabel";
            this.ReligionLabel.Size = new System.Drawing.Size(116, 18);
            this.ReligionLabel.TabIndex = 43;
            this.ReligionLabel.Tag = "";
            this.ReligionLabel.Text = "Religion :";
            this.ReligionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Location = new System.Drawing.Point(274, 198);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(116, 18);
            this.StatusLabel.TabIndex = 37;
            this.StatusLabel.Tag = "";
            this.StatusLabel.Text = "Status :";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPercentile
            // 
            this.lblPercentile.Location = new System.Drawing.Point(256, 172);
            this.lblPercentile.Name = "lblPercentile";
            this.lblPercentile.Size = new System.Drawing.Size(134, 18);
            this.lblPercentile.TabIndex = 31;
            this.lblPercentile.Tag = "";
            this.lblPercentile.Text = "Percentile Rank :";
            this.lblPercentile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FormDateLabel
            // 
            this.FormDateLabel.Location = new System.Drawing.Point(271, 41);
            this.FormDateLabel.Name = "FormDateLabel";
            this.FormDateLabel.Size = new System.Drawing.Size(116, 18);
            this.FormDateLabel.TabIndex = 5;
            this.FormDateLabel.Tag = "";
            this.FormDateLabel.Text = "Form Date :";
            this.FormDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(304, 94);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(160, 18);
            this.NameLabel.TabIndex = 15;
            this.NameLabel.Tag = "";
            this.NameLabel.Text = "Name :";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblUID
            // 
            this.lblUID.Location = new System.Drawing.Point(520, 414);
            this.lblUID.Name = "lblUID";
            this.lblUID.Size = new System.Drawing.Size(67, 18);
            this.lblUID.TabIndex = 79;
            this.lblUID.Tag = "";
            this.lblUID.Text = "UID :";
            this.lblUID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(478, 386);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(109, 18);
            this.lblRemark.TabIndex = 74;
            this.lblRemark.Tag = "";
            this.lblRemark.Text = "Remark :";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMotherMobile
            // 
            this.lblMotherMobile.Location = new System.Drawing.Point(257, 413);
            this.lblMotherMobile.Name = "lblMotherMobile";
            this.lblMotherMobile.Size = new System.Drawing.Size(137, 20);
            this.lblMotherMobile.TabIndex = 1;
            this.lblMotherMobile.Tag = "";
            this.lblMotherMobile.Text = "Mother Mobile :";
            this.lblMotherMobile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.lblGroupSerarch);
            this.FindPanel.Controls.Add(this.SearchGroupTextBox);
            this.FindPanel.Controls.Add(this.label11);
            this.FindPanel.Controls.Add(this.label12);
            this.FindPanel.Controls.Add(this.SearchMeritMark2TextBox);
            this.FindPanel.Controls.Add(this.lblMeritMarks);
            this.FindPanel.Controls.Add(this.SearchMeritMark1TextBox);
            this.FindPanel.Controls.Add(this.SearchStatusComboBox);
            this.FindPanel.Controls.Add(this.SearchStatusLabel);
            this.FindPanel.Controls.Add(this.SearchStandardComboBox);
            this.FindPanel.Controls.Add(this.SearchStandardLabel);
            this.FindPanel.Controls.Add(this.lblQname);
            this.FindPanel.Controls.Add(this.SearchNameTextBox);
            this.FindPanel.Controls.Add(this.SearchSexLabel);
            this.FindPanel.Controls.Add(this.SearchExistingStudentCheckBox);
            this.FindPanel.Controls.Add(this.SearchSexComboBox);
            this.FindPanel.Controls.Add(this.ExportButton);
            this.FindPanel.Controls.Add(this.label2);
            this.FindPanel.Controls.Add(this.label1);
            this.FindPanel.Controls.Add(this.SearchFormno2TextBox);
            this.FindPanel.Controls.Add(this.SearchTransportComboBox);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchFormNoLable);
            this.FindPanel.Controls.Add(this.SearchTransportLabel);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.SearchFormno1TextBox);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 6);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(1082, 516);
            this.FindPanel.TabIndex = 0;
            // 
            // lblGroupSerarch
            // 
            this.lblGroupSerarch.Location = new System.Drawing.Point(314, 76);
            this.lblGroupSerarch.Name = "lblGroupSerarch";
            this.lblGroupSerarch.Size = new System.Drawing.Size(120, 18);
            this.lblGroupSerarch.TabIndex = 22;
            this.lblGroupSerarch.Tag = "";
            this.lblGroupSerarch.Text = "Group :";
            this.lblGroupSerarch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchGroupTextBox
            // 
            this.SearchGroupTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchGroupTextBox.Location = new System.Drawing.Point(441, 74);
            this.SearchGroupTextBox.Name = "SearchGroupTextBox";
            this.SearchGroupTextBox.Size = new System.Drawing.Size(126, 20);
            this.SearchGroupTextBox.TabIndex = 23;
            this.SearchGroupTextBox.Tag = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(757, 44);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 13);
            this.label11.TabIndex = 16;
            this.label11.Tag = "3";
            this.label11.Text = ">=";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(840, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 18;
            this.label12.Tag = "3";
            this.label12.Text = "<=";
            // 
            // SearchMeritMark2TextBox
            // 
            this.SearchMeritMark2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchMeritMark2TextBox.Location = new System.Drawing.Point(865, 40);
            this.SearchMeritMark2TextBox.Name = "SearchMeritMark2TextBox";
            this.SearchMeritMark2TextBox.Size = new System.Drawing.Size(52, 20);
            this.SearchMeritMark2TextBox.TabIndex = 19;
            this.SearchMeritMark2TextBox.Tag = "";
            // 
            // lblMeritMarks
            // 
            this.lblMeritMarks.AutoSize = true;
            this.lblMeritMarks.Location = new System.Drawing.Point(614, 43);
            this.lblMeritMarks.Name = "lblMeritMarks";
            this.lblMeritMarks.Size = new System.Drawing.Size(68, 13);
            this.lblMeritMarks.TabIndex = 15;
            this.lblMeritMarks.Tag = "";
            this.lblMeritMarks.Text = "Merit Marks :";
            // 
            // SearchMeritMark1TextBox
            // 
            this.SearchMeritMark1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchMeritMark1TextBox.Location = new System.Drawing.Point(782, 41);
            this.SearchMeritMark1TextBox.Name = "SearchMeritMark1TextBox";
            this.SearchMeritMark1TextBox.Size = new System.Drawing.Size(52, 20);
            this.SearchMeritMark1TextBox.TabIndex = 17;
            this.SearchMeritMark1TextBox.Tag = "";
            // 
            // SearchStatusComboBox
            // 
            this.SearchStatusComboBox.BackColor = System.Drawing.Color.White;
            this.SearchStatusComboBox.FormattingEnabled = true;
            this.SearchStatusComboBox.Location = new System.Drawing.Point(441, 44);
            this.SearchStatusComboBox.Name = "SearchStatusComboBox";
            this.SearchStatusComboBox.Size = new System.Drawing.Size(126, 21);
            this.SearchStatusComboBox.TabIndex = 14;
            this.SearchStatusComboBox.Tag = "3";
            // 
            // SearchStatusLabel
            // 
            this.SearchStatusLabel.Location = new System.Drawing.Point(314, 48);
            this.SearchStatusLabel.Name = "SearchStatusLabel";
            this.SearchStatusLabel.Size = new System.Drawing.Size(120, 18);
            this.SearchStatusLabel.TabIndex = 13;
            this.SearchStatusLabel.Tag = "";
            this.SearchStatusLabel.Text = "Status :";
            this.SearchStatusLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchStandardComboBox
            // 
            this.SearchStandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchStandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchStandardComboBox.BackColor = System.Drawing.Color.White;
            this.SearchStandardComboBox.FormattingEnabled = true;
            this.SearchStandardComboBox.Location = new System.Drawing.Point(149, 46);
            this.SearchStandardComboBox.Name = "SearchStandardComboBox";
            this.SearchStandardComboBox.Size = new System.Drawing.Size(162, 21);
            this.SearchStandardComboBox.TabIndex = 12;
            this.SearchStandardComboBox.Tag = "";
            // 
            // SearchStandardLabel
            // 
            this.SearchStandardLabel.Location = new System.Drawing.Point(20, 49);
            this.SearchStandardLabel.Name = "SearchStandardLabel";
            this.SearchStandardLabel.Size = new System.Drawing.Size(120, 18);
            this.SearchStandardLabel.TabIndex = 11;
            this.SearchStandardLabel.Tag = "";
            this.SearchStandardLabel.Text = "Standard :";
            this.SearchStandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQname
            // 
            this.lblQname.Location = new System.Drawing.Point(314, 20);
            this.lblQname.Name = "lblQname";
            this.lblQname.Size = new System.Drawing.Size(120, 18);
            this.lblQname.TabIndex = 6;
            this.lblQname.Tag = "";
            this.lblQname.Text = "Name :";
            this.lblQname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchNameTextBox
            // 
            this.SearchNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchNameTextBox.Location = new System.Drawing.Point(441, 17);
            this.SearchNameTextBox.Name = "SearchNameTextBox";
            this.SearchNameTextBox.Size = new System.Drawing.Size(126, 20);
            this.SearchNameTextBox.TabIndex = 7;
            this.SearchNameTextBox.Tag = "";
            // 
            // SearchSexLabel
            // 
            this.SearchSexLabel.AutoSize = true;
            this.SearchSexLabel.Location = new System.Drawing.Point(778, 19);
            this.SearchSexLabel.Name = "SearchSexLabel";
            this.SearchSexLabel.Size = new System.Drawing.Size(48, 13);
            this.SearchSexLabel.TabIndex = 9;
            this.SearchSexLabel.Tag = "";
            this.SearchSexLabel.Text = "Gender :";
            // 
            // SearchExistingStudentCheckBox
            // 
            this.SearchExistingStudentCheckBox.AutoSize = true;
            this.SearchExistingStudentCheckBox.Location = new System.Drawing.Point(617, 18);
            this.SearchExistingStudentCheckBox.Name = "SearchExistingStudentCheckBox";
            this.SearchExistingStudentCheckBox.Size = new System.Drawing.Size(102, 17);
            this.SearchExistingStudentCheckBox.TabIndex = 8;
            this.SearchExistingStudentCheckBox.Tag = "3";
            this.SearchExistingStudentCheckBox.Text = "Existing Student";
            this.SearchExistingStudentCheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchSexComboBox
            // 
            this.SearchSexComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchSexComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchSexComboBox.FormattingEnabled = true;
            this.SearchSexComboBox.Location = new System.Drawing.Point(845, 16);
            this.SearchSexComboBox.Name = "SearchSexComboBox";
            this.SearchSexComboBox.Size = new System.Drawing.Size(72, 21);
            this.SearchSexComboBox.TabIndex = 10;
            this.SearchSexComboBox.Tag = "";
            // 
            // ExportButton
            // 
            this.ExportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExportButton.Location = new System.Drawing.Point(778, 66);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(141, 25);
            this.ExportButton.TabIndex = 25;
            this.ExportButton.Tag = "3";
            this.ExportButton.Text = "Export";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(149, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 2;
            this.label2.Tag = "3";
            this.label2.Text = ">=";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(234, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 4;
            this.label1.Tag = "3";
            this.label1.Text = "<=";
            // 
            // SearchFormno2TextBox
            // 
            this.SearchFormno2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchFormno2TextBox.Location = new System.Drawing.Point(259, 20);
            this.SearchFormno2TextBox.Name = "SearchFormno2TextBox";
            this.SearchFormno2TextBox.Size = new System.Drawing.Size(52, 20);
            this.SearchFormno2TextBox.TabIndex = 5;
            this.SearchFormno2TextBox.Tag = "";
            // 
            // SearchTransportComboBox
            // 
            this.SearchTransportComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchTransportComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchTransportComboBox.FormattingEnabled = true;
            this.SearchTransportComboBox.Location = new System.Drawing.Point(149, 71);
            this.SearchTransportComboBox.Name = "SearchTransportComboBox";
            this.SearchTransportComboBox.Size = new System.Drawing.Size(162, 21);
            this.SearchTransportComboBox.TabIndex = 21;
            this.SearchTransportComboBox.Tag = "";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(561, 479);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(152, 25);
            this.CancelSearchButton.TabIndex = 0;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(370, 479);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(154, 25);
            this.OkSearchButton.TabIndex = 28;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchFormNoLable
            // 
            this.SearchFormNoLable.Location = new System.Drawing.Point(20, 20);
            this.SearchFormNoLable.Name = "SearchFormNoLable";
            this.SearchFormNoLable.Size = new System.Drawing.Size(120, 18);
            this.SearchFormNoLable.TabIndex = 1;
            this.SearchFormNoLable.Tag = "";
            this.SearchFormNoLable.Text = "Form No :";
            this.SearchFormNoLable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchTransportLabel
            // 
            this.SearchTransportLabel.Location = new System.Drawing.Point(20, 74);
            this.SearchTransportLabel.Name = "SearchTransportLabel";
            this.SearchTransportLabel.Size = new System.Drawing.Size(120, 18);
            this.SearchTransportLabel.TabIndex = 20;
            this.SearchTransportLabel.Tag = "";
            this.SearchTransportLabel.Text = "Modeof Transport :";
            this.SearchTransportLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(0, 4);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // SearchFormno1TextBox
            // 
            this.SearchFormno1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchFormno1TextBox.Location = new System.Drawing.Point(176, 20);
            this.SearchFormno1TextBox.Name = "SearchFormno1TextBox";
            this.SearchFormno1TextBox.Size = new System.Drawing.Size(52, 20);
            this.SearchFormno1TextBox.TabIndex = 3;
            this.SearchFormno1TextBox.Tag = "";
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(617, 67);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(141, 25);
            this.SearchButton.TabIndex = 24;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 102);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(1055, 357);
            this.FindGridView.TabIndex = 27;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // StudentAdmissionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1101, 538);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "StudentAdmissionForm";
            this.Text = "`";
            this.Activated += new System.EventHandler(this.StudentAdmissionForm_Activated);
            this.Load += new System.EventHandler(this.StudentAdmissionForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The panel holding all entry controls. It is centred by CommonObj.CenterMainFrame and its
        /// Name is given to the event manager.
        /// </summary>
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox NameTextBox;
        /// <summary>
        /// Hidden in the designer. It carries the row Id, which the edit-mode duplicate queries
        /// embed directly.
        /// </summary>
        private System.Windows.Forms.TextBox IdTextBox;
        /// <summary>
        /// The search panel, re-sized and hidden on every activation. Whether it is visible decides
        /// what EventMng_PrintReport does.
        /// </summary>
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchTransportLabel;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.Button SearchButton;
        /// <summary>
        /// The search grid. Its columns are defined in ArrangeFindGrid, and its data comes from
        /// FillGrid.
        /// </summary>
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label lblMeritMark;
        private System.Windows.Forms.TextBox MeritMarkTextBox;
        private System.Windows.Forms.ComboBox SurnameComboBox;
        /// <summary>
        /// Shows the &gt;= sign beside the lower form-number box.
        /// </summary>
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Shows the &lt;= sign beside the upper form-number box.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SearchFormno2TextBox;
        private System.Windows.Forms.ComboBox SearchTransportComboBox;
        private System.Windows.Forms.Label SearchFormNoLable;
        private System.Windows.Forms.TextBox SearchFormno1TextBox;
        private System.Windows.Forms.ComboBox PreSchComboBox;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.ComboBox SexComboBox;
        private System.Windows.Forms.TextBox FormNoTextBox;
        private System.Windows.Forms.Label FatherNameLabel;
        private System.Windows.Forms.TextBox FathernameTextBox;
        private System.Windows.Forms.Label FormNoLabel;
        private System.Windows.Forms.MaskedTextBox FormDateMaskedTextBox;
        private System.Windows.Forms.Label FormDateLabel;
        private System.Windows.Forms.Label GroupLabel;
        private System.Windows.Forms.TextBox GroupTextBox;
        private System.Windows.Forms.Label OptionalSubjectlabel;
        private System.Windows.Forms.TextBox OptionalSubjectTextBox;
        private System.Windows.Forms.CheckBox ExistingCheckBox;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Label SurnameLabel;
        private System.Windows.Forms.Label GradeLabel;
        private System.Windows.Forms.TextBox GradeTextBox;
        private System.Windows.Forms.Label lblPercentile;
        private System.Windows.Forms.TextBox PercentileRankTextBox;
        private System.Windows.Forms.TextBox OldGrNoTextBox;
        private System.Windows.Forms.Label lblOldGrNo;
        private System.Windows.Forms.Label PreSchoolLabel;
        private System.Windows.Forms.MaskedTextBox BirthDateMaskedTextBox;
        private System.Windows.Forms.Label lblBirthdate;
        /// <summary>
        /// A fixed list whose item position is the stored admission status.
        /// </summary>
        private System.Windows.Forms.ComboBox StatusComboBox;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label AllSubjectMarkLabel;
        private System.Windows.Forms.TextBox AllSubjectMarkTextBox;
        private System.Windows.Forms.Label ReligionLabel;
        private System.Windows.Forms.ComboBox ReligionComboBox;
        private System.Windows.Forms.Label CasteLabel;
        private System.Windows.Forms.ComboBox CasteComboBox;
        private System.Windows.Forms.Label lblModeOfTransport;
        private System.Windows.Forms.ComboBox TransportComboBox;
        private System.Windows.Forms.Label CategoryLabel;
        private System.Windows.Forms.ComboBox CategoryComboBox;
        private System.Windows.Forms.Label SubCasteLabel;
        private System.Windows.Forms.ComboBox SubCasteComboBox;
        private System.Windows.Forms.Label Addreslabel;
        private System.Windows.Forms.Label AreaLabel;
        private System.Windows.Forms.ComboBox AreaComboBox;
        private System.Windows.Forms.TextBox AddressTextBox2;
        private System.Windows.Forms.TextBox AddressTextBox1;
        private System.Windows.Forms.Label CityLabel;
        private System.Windows.Forms.ComboBox CityComboBox;
        private System.Windows.Forms.Label PincodeLabel;
        private System.Windows.Forms.Label TalukaLabel;
        private System.Windows.Forms.ComboBox TalukaComboBox;
        private System.Windows.Forms.Label MobileLabel;
        private System.Windows.Forms.Label PhoneLabel;
        private System.Windows.Forms.TextBox MobileTextBox;
        private System.Windows.Forms.TextBox PhoneTextBox;
        private System.Windows.Forms.Label DistrictLabel;
        private System.Windows.Forms.ComboBox DistrictComboBox;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox RemarkTextBox;
        private System.Windows.Forms.TextBox EmailTextBox;
        private System.Windows.Forms.TextBox PincodeTextBox;
        private System.Windows.Forms.CheckBox SearchExistingStudentCheckBox;
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.Label SearchSexLabel;
        private System.Windows.Forms.ComboBox SearchSexComboBox;
        /// <summary>
        /// Shows the &gt;= sign beside the lower merit-mark box.
        /// </summary>
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Shows the &lt;= sign beside the upper merit-mark box.
        /// </summary>
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox SearchMeritMark2TextBox;
        private System.Windows.Forms.Label lblMeritMarks;
        private System.Windows.Forms.TextBox SearchMeritMark1TextBox;
        /// <summary>
        /// Mirrors the status list. Its SelectedIndex is used as the status filter value.
        /// </summary>
        private System.Windows.Forms.ComboBox SearchStatusComboBox;
        private System.Windows.Forms.Label SearchStatusLabel;
        private System.Windows.Forms.ComboBox SearchStandardComboBox;
        private System.Windows.Forms.Label SearchStandardLabel;
        private System.Windows.Forms.Label lblQname;
        private System.Windows.Forms.TextBox SearchNameTextBox;
        private System.Windows.Forms.Label lblGroupSerarch;
        private System.Windows.Forms.TextBox SearchGroupTextBox;
        /// <summary>
        /// Bound to standards by stdId. It is also set by the age-band lookup and by the enquiry
        /// lookup.
        /// </summary>
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Label lblMotherMobile;
        private System.Windows.Forms.TextBox txtMotherMobile;
        private System.Windows.Forms.Label lblFatherMobile;
        private System.Windows.Forms.TextBox txtFatherMobile;
        private System.Windows.Forms.Label lblMotherName;
        private System.Windows.Forms.TextBox txtMotherName;
        private System.Windows.Forms.Label lblAge;
        /// <summary>
        /// Read-only. It is filled only by BirthDateMaskedTextBox_TextChanged.
        /// </summary>
        private System.Windows.Forms.TextBox txtAge;
        private System.Windows.Forms.Label lblEnquiryNo;
        /// <summary>
        /// Entering an enquiry number here in add mode copies that enquiry's details into the form.
        /// </summary>
        private System.Windows.Forms.TextBox txtEnquiryNo;
        /// <summary>
        /// Aadhar number input, limited to 12 digits and checked for uniqueness across the whole
        /// table.
        /// </summary>
        private System.Windows.Forms.TextBox txtAadharCardNo;
        private System.Windows.Forms.Label lblUID;
        /// <summary>
        /// UID input, checked for uniqueness across the whole table whenever it is non-empty.
        /// </summary>
        private System.Windows.Forms.TextBox txtUID;
        private System.Windows.Forms.Label lblAadharCardNo;
        /// <summary>
        /// Birth place list, loaded from the birth place master table with the text itself as the
        /// value.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBirthPlace;
        private System.Windows.Forms.Label lblBirthPlace;

        #endregion

    }

}
