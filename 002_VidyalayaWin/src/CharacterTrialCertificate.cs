/*
 * Edits and prints one of seven kinds of student certificate: first trial, character, bonafied,
 * caste, birth, travel pass or activity. The caller picks the kind through mvarMasterName before
 * Load, and PageLoadEvent then shows the matching fields, binds controls to columns in DCObj, and
 * fills EventMng.DataControls with the table, id field and search grid. The toolbar reaches the
 * form through the EventMng_ interface methods, whose results come back in the static
 * clsEventManager Cancel, Handled and Skip flags: adding fills defaults and next ids, Validate
 * checks for duplicates, AfterSave offers printing, and AfterViewOk fills the student details. The
 * find panel builds filtered SQL into FindGridView, and the chosen row id is handed back through
 * EventMng.DataControls.SearchRowIDValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;


namespace VidyalayaWin
{
    public partial class CharacterTrialCertificate : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterViewOk, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Static, so every open instance of this form shares it. EventMng_AfterSave sets it true
        /// only around its own call to EventMng_PrintReport. That makes a print started after a
        /// save produce the certificate even when ModMain.ViewMode is on, instead of exporting the
        /// grid to Excel.
        /// </summary>
        public static bool isAddMode = false;
        /// <summary>
        /// One member per certificate kind. Every switch in this class maps a member to its own
        /// table, id column and number column. For example, enuActivity maps to table
        /// ActivityCertificate, id Id and number ActivityNo, while enuCaste_Certi maps to Caste,
        /// CasteId and CasteNo.
        /// </summary>
        public enum enuMasterName
        {
            enuFirstTrial, enuCharacter, enuBonafied, enuCaste_Certi,  enuBirth,enuTravelPass,enuActivity
        }
        /// <summary>
        /// PageLoadEvent reads this once, during Load, to pick the visible fields and the column
        /// bindings. It must therefore be set before the form is shown. Changing it afterwards
        /// sends the validate, print and search queries to a different table than the one the
        /// bindings were built for.
        /// </summary>
        public enuMasterName mvarMasterName = enuMasterName.enuFirstTrial;
        
        /// <summary>
        /// Read only by EventMng_GetAllMaxValue, as the table name for five of the kinds. The
        /// bonafied and activity cases there pass literal table names instead. This form never
        /// assigns it, so its value is whatever the caller set.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// A working message that is overwritten before most bindings. A binding added without a
        /// fresh assignment carries the last message set. For example, in the first-trial case
        /// txtTrial, txtCenterNo and comExam get the seat-number message, and each IdTextBox
        /// binding gets whatever was left over from before it.
        /// </summary>
        string sErrorText = string.Empty;
        /// <summary>
        /// Passed to every binding as the second-language message, and no line in this class
        /// changes it from empty.
        /// </summary>
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName at the start of PageLoadEvent, so it must be set
        /// before Load to take effect.
        /// </summary>
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Holds one clsDataManager per control that is bound to a table column, in the order the
        /// Add calls run, and is handed to MDIMain through passList. A clsDataManager that is built
        /// but never added here, such as the ones for txtGrNo, txtName, txtStandard and
        /// txtDivision, never reaches that list.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Every query, id lookup, dropdown load and temp-table insert in this form goes through
        /// this one instance.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain created by this form, not this.MdiParent. Toolbar events (FormEvent,
        /// UpdateToolbarStatus, toolStrip1_ItemClicked) are raised through it. EventMng_PrintReport
        /// is the one place that reads the real parent, for its label text.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        modPhoto modPhotoObj = new modPhoto();
        Common CommonObj = new Common();
        /// <summary>
        /// The event manager configured in PageLoadEvent. It is placed into AppGlobel.Cache under
        /// "EventMng" both on load and on every activation, so the form activated last owns that
        /// cache slot.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Compared only in EventMng_AfterSave. While it is empty, that method runs the quick-entry
        /// continuation, and this class never gives it another value.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query text, reused by PageLoadEvent's dropdown load, printing, lookups and
        /// search. Each method overwrites it before use, so its value never carries meaning from
        /// one call to the next.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Print language number, where 1 is English and 2 is Gujarati. ChangeLangId sets it, and
        /// so do the two radio handlers. EventMng_PrintReport compares it with the application's
        /// LngId: app language 2 with this at 1 selects the MASS report variants.
        /// </summary>
        int AppLngId = 0;
        /// <summary>
        /// Folder name, "Eng" or "Guj", used in the report paths that print with the chosen
        /// language. It is set together with AppLngId. It stays empty if neither radio handler nor
        /// ChangeLangId has assigned it.
        /// </summary>
        string AppLng = "";
        public CharacterTrialCertificate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form becomes active, not just once. It re-lays out the find panel
        /// from the current form size, hides that panel, re-centres the main panel, rebuilds the
        /// grid columns and puts EventMng back in the cache. For example, with a form 600 wide and
        /// 500 high, FindPanel becomes 500 by 450 at (45, 25), and the grid becomes 450 wide.
        /// </summary>
        private void BirthCertificateEnglish_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                // The width goes through a string and CommonObj.checknullint before being
                // assigned. The result is still the form width minus 100.
                FindPanel.Width = CommonObj.checknullint((this.Width - 100).ToString());
                FindPanel.Left = 45;
                FindPanel.Height = this.Height - 50;
                // Hidden on every activation, so coming back to the form always shows the main
                // panel rather than a search left open.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // The grid stretches down to 10 pixels above the OK button. With the designer
                // positions (OK at 202, grid at 77) this gives 202 - 77 - 10 = 115.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // ArrangeFindGrid clears and recreates the columns, so any column change made at
                // run time is lost on the next activation.
                ArrangeFindGrid();
                // Putting EventMng back on each activation makes the cached event manager this
                // form's again after another form has replaced it.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
                               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Load handler. All set-up work lives in PageLoadEvent, which is public so it can also be
        /// called directly.
        /// </summary>
        private void BirthCertificateEnglish_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Order matters here. The event manager is reset and the form mode set to blank first.
        /// Then the switch on mvarMasterName shows the fields for the kind and registers its
        /// bindings. After that the frames are named, the bindings passed on, and captions, radios
        /// and fonts set from the application language. Any exception is logged and the rest of the
        /// set-up is skipped.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DCData = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                // Static form mode shared with MDIMain. EventMng_Validate and EventMng_AfterSave
                // branch on it, so the form starts out in neither add nor edit mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                // IsPrintEnable is static on clsEventManager, so this setting applies to whichever
                // form is active, not only to this one.
                clsEventManager.IsPrintEnable = true;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // The trial, centre-number and exam fields start hidden. Only the first-trial case
                // shows them again, so every other kind keeps them off.
                TrialLabel.Visible = false;
                txtTrial.Visible = false;
                CenterNoLabel.Visible = false;
                txtCenterNo.Visible = false;
                ExamLabel.Visible = false;
                comExam.Visible = false;

                switch (mvarMasterName)
                {
                    case enuMasterName.enuFirstTrial:
                        TrialLabel.Visible = true;
                        txtTrial.Visible = true;
                        CenterNoLabel.Visible = true;
                        txtCenterNo.Visible = true;
                        ExamLabel.Visible = true;
                        comExam.Visible = true;
                
                        // Parses the cached LngId as a short. A missing cache entry or non-numeric
                        // text throws here, and the outer catch then skips all further set-up.
                        EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                        // FirstControlName and LastControlName give the event manager the first
                        // and last fields of the entry sequence by control name. The names must
                        // match the designer names exactly.
                        EventMng.DataControls.LastControlName = "comExam";
                        EventMng.DataControls.FirstControlName = "txtCertiNo";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        // The event manager gets "FirstTrialId", while the binding below uses
                        // "firstTrialID". The spellings differ only in case.
                        EventMng.DataControls.TableRowIDField = "FirstTrialId";
                        EventMng.DataControls.MainTable = "FirstTrial";

                        DCData.TableRowIDField = "firstTrialID";



                        DCData = new clsDataManager();
                        // The hidden IdTextBox carries the row id. Its fourth argument is false,
                        // as for the other optional fields, while fields whose message asks the
                        // user to enter a value pass true.
                        DCData.Add(IdTextBox, "firstTrialID", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Certificate Number";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiNo, "firsttrialNO", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The First Trial Date";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiDate, "firsttrialDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Student SID";
                        DCData = new clsDataManager();
                        // TXTSID is invisible in the designer and is filled by txtGrNo_Leave from
                        // the student lookup. The SID column therefore depends on a GR number
                        // having been looked up before saving.
                        DCData.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Year Of Exam Which Student Has Passed Out.";
                        DCData = new clsDataManager();
                        // In this kind the year box holds the exam year. EventMng_AfterAddNew
                        // gives it a default made of a month prefix and the academic year.
                        DCData.Add(txtCurrentYear, "examYear", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Center In Which Student Has Passed The Exam.";
                        DCData = new clsDataManager();
                        DCData.Add(txtCentre, "examCentre", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Seat Number Of Student.";
                        DCData = new clsDataManager();
                        DCData.Add(txtCeatNo, "seatNo", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);
                        DCData = new clsDataManager();
                        // Trial, centre number and exam are optional bindings. txtTrial is filled
                        // from the student's attempt count in txtGrNo_Leave.
                        DCData.Add(txtTrial, "TRIAL", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);
                        DCData = new clsDataManager();
                        DCData.Add(txtCenterNo, "ExamCenterNo", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);
                        DCData = new clsDataManager();
                        // Unlike every other binding, comExam passes "T" as its third argument.
                        DCData.Add(comExam, "ExamName", "T", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Gr No";
                        DCData = new clsDataManager();
                        // The GR number, name, standard and division get empty column names. Each
                        // DCData is replaced by the next new one without being added to DCObj, so
                        // these four controls take part in no binding and are filled only from
                        // lookups.
                        DCData.Add(txtGrNo, "", "", false, sErrorText, true, "", sErrorTextGuj);
                        sErrorText = "Enter The Name Of That Particular Student Who Has Passed Out The Exam.";
                        DCData = new clsDataManager();
                        DCData.Add(txtName, "", "", false, sErrorText, true, "", sErrorTextGuj);
                        sErrorText = "Satndard Of Which Student Has Cleared The Exam.";
                        DCData = new clsDataManager();
                        DCData.Add(txtStandard, "", "", false, sErrorText, true, "", sErrorTextGuj);
                        sErrorText = "Division Of Student's Standard.";
                        DCData = new clsDataManager();
                        DCData.Add(txtDivision, "", "", false, sErrorText, true, "", sErrorTextGuj);
                        break;
                    case enuMasterName.enuCharacter:
                
                        // Character certificates use only number, date and student fields, so the
                        // year, centre and seat rows are hidden.
                        CurrentYearLabel.Visible = false;
                        CentreLabel.Visible = false;
                        SeatNoLabel.Visible = false;
                        txtCurrentYear.Visible = false;
                        txtCentre.Visible = false;
                        txtCeatNo.Visible = false;
                        EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                        // The entry sequence ends at txtName for this kind, since the boxes after
                        // it are hidden.
                        EventMng.DataControls.LastControlName = "txtName";
                        EventMng.DataControls.FirstControlName = "txtCertiNo";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "CharacterId";
                        EventMng.DataControls.MainTable = "Character";

                        DCData.TableRowIDField = "CharacterId";



                        DCData = new clsDataManager();
                        DCData.Add(IdTextBox, "CharacterId", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Certificate Number";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiNo, "CharacterNO", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Date";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiDate, "characterDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Student SID";
                        DCData = new clsDataManager();
                        DCData.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        DCData = new clsDataManager();
                        sErrorText = "Enter The GR Number Of That Particular Student Who Want To Take Character Certificate.";
                        DCData.Add(txtGrNo, "", "", false, sErrorText, true, "", sErrorTextGuj);
                        break;
                    case enuMasterName.enuBonafied:
                        
                        // In a bonafied certificate the year box stays visible but holds remarks.
                        // Its caption is set to a remark caption further down, and it is bound to
                        // the Remarks column.
                        CurrentYearLabel.Visible = true;
                        CentreLabel.Visible = false;
                        SeatNoLabel.Visible = false;
                        txtCurrentYear.Visible = true;
                        txtCentre.Visible = false;
                        txtCeatNo.Visible = false;

                        EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "txtCurrentYear";
                        EventMng.DataControls.FirstControlName = "txtCertiNo";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "BonafiedId";
                        EventMng.DataControls.MainTable = "Bonafied";

                        DCData.TableRowIDField = "BonafiedId";
                        DCData = new clsDataManager();
                        DCData.Add(IdTextBox, "BonafiedId", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Certificate Number";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiNo, "BonafiedNO", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Date";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiDate, "BonafiedDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Student SID";
                        DCData = new clsDataManager();
                        DCData.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter Year";
                        DCData = new clsDataManager();
                        // An optional field. EventMng_AfterViewOk refills this box from
                        // Bonafied.Remarks when a record is opened.
                        DCData.Add(txtCurrentYear, "Remarks", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        DCData = new clsDataManager();
                        sErrorText = "Enter The GR Number Of That Particular Student Who Want To Take Character Certificate.";
                        DCData.Add(txtGrNo, "", "", false, sErrorText, true, "", sErrorTextGuj);
                        break;
                    // Caste certificates show the same reduced field set as character
                    // certificates.
                    case enuMasterName.enuCaste_Certi:
                       
                        CurrentYearLabel.Visible = false;
                        CentreLabel.Visible = false;
                        SeatNoLabel.Visible = false;
                        txtCurrentYear.Visible = false;
                        txtCentre.Visible = false;
                        txtCeatNo.Visible = false;

                        EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "txtName";
                        EventMng.DataControls.FirstControlName = "txtCertiNo";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "CasteId";
                        EventMng.DataControls.MainTable = "Caste";

                        DCData.TableRowIDField = "CasteId";



                        DCData = new clsDataManager();
                        DCData.Add(IdTextBox, "CasteId", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Certificate Number";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiNo, "CasteNO", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Date";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiDate, "CasteDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Student SID";
                        DCData = new clsDataManager();
                        DCData.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        DCData = new clsDataManager();
                        sErrorText = "Enter The GR Number Of That Particular Student Who Want To Take Caste Certificate.";
                        DCData.Add(txtGrNo, "", "", false, sErrorText, true, "", sErrorTextGuj);
                        break;
                    
                    // Birth certificates use txtCertiDate for the student's birth date rather than
                    // an issue date, as the message set below shows.
                    case enuMasterName.enuBirth:
                        CurrentYearLabel.Visible = false;
                        CentreLabel.Visible = false;
                        SeatNoLabel.Visible = false;
                        txtCurrentYear.Visible = false;
                        txtCentre.Visible = false;
                        txtCeatNo.Visible = false;
                        EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "txtName";
                        EventMng.DataControls.FirstControlName = "txtCertiNo";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "BirthId";
                        EventMng.DataControls.MainTable = "Birth";
                        DCData.TableRowIDField = "BirthId";



                        DCData = new clsDataManager();
                        DCData.Add(IdTextBox, "BirthId", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Certificate Number";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiNo, "BirthNO", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Birthdate Of Student.";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiDate, "BirthDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Student SID";
                        DCData = new clsDataManager();
                        DCData.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        DCData = new clsDataManager();
                        sErrorText = "Enter The GR Number Of That Particular Student Who Want To Take Birth Certificate.";
                        DCData.Add(txtGrNo, "", "", false, sErrorText, true, "", sErrorTextGuj);
                        break;
                    // The travel pass hides centre and seat but keeps the year box visible. Here
                    // that box holds a village name, bound to villageName and required.
                    case enuMasterName.enuTravelPass:
                        
                        CentreLabel.Visible = false;
                        SeatNoLabel.Visible = false;

                        txtCentre.Visible = false;
                        txtCeatNo.Visible = false;

                        EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "txtCurrentYear";
                        EventMng.DataControls.FirstControlName = "txtCertiNo";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "TravelPassId";
                        EventMng.DataControls.MainTable = "TravelPass";

                        DCData.TableRowIDField = "TravelPassId";



                        DCData = new clsDataManager();
                        DCData.Add(IdTextBox, "TravelPassId", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Number Of Travelling Pass(S.T.Bus Pass).";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiNo, "TravelPassNO", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Issue Date Of Travelling Pass(S.T.Bus Pass).";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiDate, "TravelPassDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Village Name";
                        DCData = new clsDataManager();
                        DCData.Add(txtCurrentYear, "villageName", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Student SID";
                        DCData = new clsDataManager();
                        DCData.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        DCData = new clsDataManager();
                        sErrorText = "Enter The GR Number Of That Particular Student Who Want To Take Travelling Pass.";
                        DCData.Add(txtGrNo, "", "", false, sErrorText, true, "", sErrorTextGuj);
                        break;
                    // Activity certificates reuse all three boxes: txtCurrentYear is the activity
                    // name, txtCentre the rank number and txtCeatNo the remarks. Their captions
                    // are changed below to match.
                    case enuMasterName.enuActivity:
                        CurrentYearLabel.Visible = true;
                        CentreLabel.Visible = true;
                        SeatNoLabel.Visible = true;
                        txtCurrentYear.Visible = true;
                        txtCentre.Visible = true;
                        txtCeatNo.Visible = true;

                        EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "txtCurrentYear";
                        EventMng.DataControls.FirstControlName = "txtCertiNo";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "Id";
                        EventMng.DataControls.MainTable = "ActivityCertificate";

                        DCData.TableRowIDField = "Id";



                        DCData = new clsDataManager();
                        DCData.Add(IdTextBox, "ID", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Number Of Activity.";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiNo, "ActivityNo", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Issue Date Of Activity";
                        DCData = new clsDataManager();
                        DCData.Add(txtCertiDate, "ActivityDate", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Activity Name.";
                        DCData = new clsDataManager();
                        DCData.Add(txtCurrentYear, "ActivityName", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The RankNo.";
                        DCData = new clsDataManager();
                        // The rank number is required. The remarks bound to txtCeatNo are
                        // optional.
                        DCData.Add(txtCentre, "RankNo", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Remark.";
                        DCData = new clsDataManager();
                        DCData.Add(txtCeatNo, "Remarks", "", false, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        sErrorText = "Enter The Student SID.";
                        DCData = new clsDataManager();
                        DCData.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                        DCObj.Add(DCData);

                        DCData = new clsDataManager();
                        sErrorText = "Enter The GR Number Of That Particular Student Who Want To Take Travelling Pass.";
                        DCData.Add(txtGrNo, "", "", false, sErrorText, true, "", sErrorTextGuj);
                        // Both language radios are hidden for activity certificates, so their
                        // print language follows only the startup language set by ChangeLangId.
                        radEnglish.Visible = false;
                        radGujarati.Visible = false;
                        break;
                }

                // The event manager finds the two panels by these names, so the designer names
                // MainPanel and FindPanel must not change.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                // Lets the form see key presses before the focused control does.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // The bindings are handed to a fresh MDIMain instance, not to the form's
                // MdiParent.
                MDIMain MDIObj = new MDIMain();
                MDIObj.passList(DCObj);

             
               LoadDropDownlist();


                // Application language 2 gets the Gujarati captions from setLableCaption. Any
                // other language gets English captions, with the repurposed year box labelled for
                // each kind.
                if (short.Parse(AppGlobel.Cache["LngId"].ToString()) == 2)
                {
                    setLableCaption();
                }
                else
                {
                    
                    if(mvarMasterName == enuMasterName.enuTravelPass )
                    {
                        CurrentYearLabel.Text = "Updown From:";
                    }
                    else if (mvarMasterName == enuMasterName.enuBonafied)
                    {
                        CurrentYearLabel.Text = "Remark:";
                    }
                    else if (mvarMasterName == enuMasterName.enuActivity)
                    {
                        CurrentYearLabel.Text = "Actviity Name:";
                        CentreLabel.Text = "Rank No:";
                        SeatNoLabel.Text = "Remark:";
                    }
                    else
                    {
                        CurrentYearLabel.Text = "Year:";
                    }
                }

                // Setting the radio buttons' Checked values inside ChangeLangId raises their
                // CheckedChanged handlers. Those handlers set fonts and tags and, for first trial,
                // the default year text.
                ChangeLangId();

                // With English as the application language both radios are hidden, so the language
                // can be switched only when the application runs in Gujarati.
                if (short.Parse(AppGlobel.Cache["LngId"].ToString()) == 1)
                {
                    radEnglish.Visible = false;
                    radGujarati.Visible = false;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Puts second-language captions, fixed strings written for the Gujarati display font, on
        /// the labels, search controls and radios. The captions of the repurposed year, centre and
        /// seat boxes depend on mvarMasterName, mirroring the English branch in PageLoadEvent. Any
        /// exception is silently ignored.
        /// </summary>
        private void setLableCaption()
        {
            try
            {

     
                StandardLabel.Text = "ËíÓÇ";
                DivisionLabel.Text = "Õ½ú";
                CertificateNoLabel.Text = "ÖÃäúÎä»ëÃ Ìï.";
                CertificateDateLabel.Text = "ÈâÓä¼";
                NameLabel.Text = "ÌâÑ";
                GrNoLabel.Text = "‘.áâÓ.Ìï.";
                lblQgrno1.Text = "‘.áâÓ.Ìï.";
                lblQlcno.Text = "ÖÃäúÎä»ëÃ Ìï.";
                lblQstandard.Text = "ËíÓÇ";
                lblQSurname.Text = "áÃ» / ÌâÑ";
                TrialLabel.Text = "ÍýÒtÌ";
                CentreLabel.Text = "ÍÓäÜâ ÖënÃÓ";
                SeatNoLabel.Text = "ÖënÃÓ/ÖäÃ ÌïÏÓ";
                
                // Picks the year box caption by kind, as the English branch does: travel pass,
                // bonafied and activity each get their own caption, and all other kinds share one.
                if(mvarMasterName == enuMasterName.enuTravelPass)
                {
                    CurrentYearLabel.Text = "½âÑÌç ÌâÑ";
                }
                else if( mvarMasterName == enuMasterName.enuBonafied)
                {
                    CurrentYearLabel.Text = "ÌíïË";
                }
                else if(mvarMasterName == enuMasterName.enuActivity)
                {
                    CurrentYearLabel.Text = "ÍýÕöãÈÌç ÌâÑ";
                    CentreLabel.Text = "ýýÓëï» Ìï." ;
                    SeatNoLabel.Text = "ÌíïË";
                }
                else
                {
                    CurrentYearLabel.Text = "ÍÓäÜâ ÕØú";
                }


                SearchLabel.Text = "×íË";
                SearchButton.Text = "×íË";
                radEnglish.Text = "áï½ýë‘";
                radGujarati.Text = "½çÁÓâÈä";
                ExamLabel.Text = "ÍÓäÜâ";
                CenterNoLabel.Text = "ÖënÃÓ Ìï.";
            }
            catch
            {
            }
        
        }

       
        /// <summary>
        /// Fills the search-panel standard combo with the standards of the cached department,
        /// ordered by stdGrpNo. Only that dropdown is loaded here; comExam is loaded in
        /// txtGrNo_Leave.
        /// </summary>
        private void LoadDropDownlist()
        {
            try
            {
                // The department id is concatenated into the SQL text straight from the cache.
                SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboQStandard, SSQL, "stdId", "stdName", "", 0, "", true);
                // A selection past the first entry is reset to the first entry. A selection of 0
                // or -1 is left as it is.
                if(cboQStandard.SelectedIndex >0)  cboQStandard.SelectedIndex =0;
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Syncs the radios and the print language with the cached LngId: 1 selects English, 2
        /// selects Gujarati. Any other value leaves the radios unchanged, with AppLngId 0 and
        /// AppLng empty. Exceptions, such as a missing cache entry, are swallowed.
        /// </summary>
        private void ChangeLangId() {

            try {

                if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 1)
                {
                    radEnglish.Checked = true;
                    radGujarati.Checked = false;

                    AppLng = "Eng";
                    AppLngId = 1;
                }

                if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2)
                {
                    radEnglish.Checked = false;
                    radGujarati.Checked = true;

                    AppLng = "Guj";
                    AppLngId = 2;
                
                }
            }
            catch
            { 
            
            
            }
        
        }

        /// <summary>
        /// Refuses a new record while ModMain.gvarChangeYear is set. It sets the three static
        /// clsEventManager flags and returns. Otherwise it does nothing and the add proceeds.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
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
        /// Prepares a blank record in order: clear the fields, set today's date, set the
        /// first-trial year text, take the next row id for the kind, and fill the certificate
        /// number only when ModMain.gvarDisplayAutoCertiNo is 1. Division, trial and exam are not
        /// cleared here.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = "";
               
                // Focus goes to the GR number first, because entering it fills name, standard,
                // division and SID through txtGrNo_Leave.
                txtGrNo.Focus();


                txtGrNo.Text = "";
                
                txtName.Text = "";
               
                txtStandard.Text = "";
               
                txtCeatNo.Text = "";
                txtCurrentYear.Text = "";
                TXTSID.Text = "";
                txtCentre.Text = "";
                txtCenterNo.Text = "";
                // The current date is written as day, month and year digits, whatever the machine's
                // culture, so the 00/00/0000 mask reads it correctly.
                txtCertiDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                // The id columns here follow the same per-kind table mapping as
                // EventMng_GetAllMaxValue and the bindings.
                switch (mvarMasterName)
                {
                    
                    case enuMasterName.enuFirstTrial:
                        // For first trial the year text is the month word in the current language
                        // followed by CommonObj.gVarAcademicYear, for example "MARCH " plus the
                        // academic year in English.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            txtCurrentYear.Text = "Ñâ¿ô " + CommonObj.gVarAcademicYear;
                        }
                        else
                        {
                            txtCurrentYear.Text = "MARCH " + CommonObj.gVarAcademicYear;
                        }
                        // GetMaxId gets an empty filter here, so the row id is taken over the
                        // whole table, not per department.
                        IdTextBox.Text = DbConnectObj.GetMaxId("FirstTrialID", "FirstTrial", "").ToString();
                        break;
                    case enuMasterName.enuCharacter:
                        IdTextBox.Text = DbConnectObj.GetMaxId("CharacterId", "Character", "").ToString();
                        break;
                    case enuMasterName.enuBonafied:
                        IdTextBox.Text = DbConnectObj.GetMaxId("BonafiedId", "Bonafied", "").ToString();
                        break;
                    case enuMasterName.enuCaste_Certi:
                        IdTextBox.Text = DbConnectObj.GetMaxId("CasteID", "Caste", "").ToString();
                        break;
                    case enuMasterName.enuBirth:
                        IdTextBox.Text = DbConnectObj.GetMaxId("BirthId", "Birth", "").ToString();
                        break;
                    case enuMasterName.enuTravelPass:
                        IdTextBox.Text = DbConnectObj.GetMaxId("TravelPassId", "TravelPass", "").ToString();
                        break;
                    case enuMasterName.enuActivity:
                        IdTextBox.Text = DbConnectObj.GetMaxId("Id", "ActivityCertificate", "").ToString();
                        break;
                }



                // With automatic numbering on, the certificate number comes from GetMaxId with the
                // filter "deptId = " plus the cached DeptId. For example, DeptId 3 gives "deptId =
                // 3", so numbers are counted per department while row ids are counted across the
                // whole table.
                if (ModMain.gvarDisplayAutoCertiNo == 1)
                {
                    switch (mvarMasterName)
                    {

                        case enuMasterName.enuFirstTrial:
                            txtCertiNo.Text = DbConnectObj.GetMaxId("FirstTrialNo", "FirstTrial", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                            break;
                        case enuMasterName.enuCharacter:
                            txtCertiNo.Text = DbConnectObj.GetMaxId("CharacterNO", "Character", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                            break;
                        case enuMasterName.enuBonafied:
                            txtCertiNo.Text = DbConnectObj.GetMaxId("BonafiedNo", "Bonafied", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                            break;
                        case enuMasterName.enuCaste_Certi:
                            txtCertiNo.Text = DbConnectObj.GetMaxId("CasteNO", "Caste", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                            break;
                        case enuMasterName.enuBirth:
                            txtCertiNo.Text = DbConnectObj.GetMaxId("BirthNO", "Birth", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                            break;
                        case enuMasterName.enuTravelPass:
                            txtCertiNo.Text = DbConnectObj.GetMaxId("TravelPassNO", "TravelPass", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                            break;
                        case enuMasterName.enuActivity:
                            txtCertiNo.Text = DbConnectObj.GetMaxId("ActivityNo", "ActivityCertificate", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                            break;
                    }
                }

              
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Nothing runs after an edit starts. Both the try and the catch are empty.
        /// </summary>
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
        /// Checks run in order and stop at the first failure: certificate number present, date
        /// valid, then, in add mode, no certificate of this kind already made for the student and
        /// no clash with the number; in edit mode, no other row holding the number. Each failure
        /// shows a message and sets Cancel, Handled and Skip.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string selSQL = string.Empty;
                DataSet DS = new DataSet();
                if (txtCertiNo.Text.Equals(string.Empty))
                {
                    MessageBox.Show("Enter Certificate No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiNo.Focus();
                    return;
                }
                // Rejects a date box left at its empty mask text, and any text that
                // VbFunction.IsDate does not accept as a date, such as 31/02/2024.
                if (txtCertiDate.Text == "  /  /" || Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txtCertiDate.Text) == false)
                {
                    MessageBox.Show("Enter Certificate Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiDate.Focus();
                    return;

                }
                // In add mode, looks for any existing row of this kind for the same student. The
                // SID passes through checknullBigint, so it goes into the SQL as a number.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    switch (mvarMasterName)
                    {

                        case enuMasterName.enuFirstTrial:
                            selSQL = "Select sId From FirstTrial where sId = " + CommonObj.checknullBigint(TXTSID.Text);
                            break;
                        case enuMasterName.enuCharacter:
                            selSQL = "Select sId From Character where sId = " + CommonObj.checknullBigint(TXTSID.Text);
                            break;
                        case enuMasterName.enuBonafied:
                            selSQL = "Select sId From Bonafied where sId = " + CommonObj.checknullBigint(TXTSID.Text);
                            break;
                        case enuMasterName.enuCaste_Certi:
                            selSQL = "Select sId From Caste where sId = " + CommonObj.checknullBigint(TXTSID.Text);
                            break;
                        case enuMasterName.enuBirth:
                            selSQL = "Select sId From Birth where sId = " + CommonObj.checknullBigint(TXTSID.Text);
                            break;
                        case enuMasterName.enuTravelPass:
                            selSQL = "Select sId From TravelPass where sId = " + CommonObj.checknullBigint(TXTSID.Text);
                            break;
                        case enuMasterName.enuActivity:
                            selSQL = "Select sId From ActivityCertificate where sId = " + CommonObj.checknullBigint(TXTSID.Text);
                            break;
                    }

                    DS = DbConnectObj.GetDataSet(selSQL);
                    if (CommonObj.Checknullds(DS))
                    {
                        // Bonafied and activity certificates may be issued again for the same
                        // student after a Yes answer. The default button is No, so pressing Enter
                        // refuses. Every other kind refuses a second certificate outright.
                        if (mvarMasterName == enuMasterName.enuBonafied || mvarMasterName == enuMasterName.enuActivity)
                        {
                            if (MessageBox.Show("Certificate Already Made, Need to Create New !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                MessageBox.Show("Certificate Already Made !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                txtGrNo.Focus();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Certificate Already Made !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtGrNo.Focus();
                            return;
                        }
                    }

                }

                // A second add-mode check: the certificate number must be unused within the
                // current department. The same number may still exist in another department.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {

                    switch (mvarMasterName)
                    {
                        
                        case enuMasterName.enuFirstTrial:
                            selSQL = "select firstTrialNo from firstTrial where firstTrialno = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() ;
                            break;
                        case enuMasterName.enuCharacter:
                            selSQL = "select CharacterNo from Character where characterno = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() ;
                            break;
                        case enuMasterName.enuBonafied:
                            selSQL = "select BonafiedNo from Bonafied where BonafiedNo = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() ;
                            break;
                        case enuMasterName.enuCaste_Certi:
                            selSQL = "select CasteNo from Caste where CasteNo = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() ;
                            break;
                        case enuMasterName.enuBirth:
                            selSQL = "select BirthNo from Birth where BirthNo = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() ;
                            break;
                        case enuMasterName.enuTravelPass:
                            selSQL = "select TravelPassNO from TravelPass where TravelPassNO = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            break;
                        case enuMasterName.enuActivity:
                            selSQL = "select ActivityNo from ActivityCertificate where ActivityNo =  " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            break;
                    }
                    DS = DbConnectObj.GetDataSet(selSQL);
                    // The null test and the repeated Checknullds calls all guard the same
                    // condition. The warning appears only when the query returned a data set that
                    // Checknullds accepts.
                    if (DS != null)
                    {
                        if (DS != null && CommonObj.Checknullds(DS))
                        {
                            if (CommonObj.Checknullds(DS))
                            {
                                MessageBox.Show("Certificate No Already Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }
                // In edit mode the number check skips the row being edited, using IdTextBox, so
                // saving a record unchanged does not flag its own number.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    switch (mvarMasterName)
                    {

                        case enuMasterName.enuFirstTrial:
                            selSQL = "select FirstTrialNo from FirstTrial where FirstTrialno = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and FirstTrialId <> " + CommonObj.checknullBigint(IdTextBox.Text);
                            break;
                        case enuMasterName.enuCharacter:
                            selSQL = "select characterNo from Character where Characterno = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and CharacterID <> " + CommonObj.checknullBigint(IdTextBox.Text);
                            break;
                        case enuMasterName.enuBonafied:
                            selSQL = "select BonafiedNo from Bonafied where BonafiedNo = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and BonafiedId <> " + CommonObj.checknullBigint(IdTextBox.Text);
                            break;
                        case enuMasterName.enuCaste_Certi:
                            selSQL = "select CasteNo from Caste where CasteNo = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and CasteId <> " + CommonObj.checknullBigint(IdTextBox.Text);
                            break;
                        case enuMasterName.enuBirth:
                            selSQL = "select BirthNo from Birth where BirthNo = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and birthId <> " + CommonObj.checknullBigint(IdTextBox.Text);
                            break;
                        case enuMasterName.enuTravelPass:
                            selSQL = "select TravelPassNO from TravelPass where TravelPassNO = " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and TravelPassID <> " + CommonObj.checknullBigint(IdTextBox.Text);
                            break;
                        case enuMasterName.enuActivity:
                            selSQL = "select ActivityNo from ActivityCertificate where ActivityNo =  " + CommonObj.checknullBigint(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Id <> " + CommonObj.checknullBigint(IdTextBox.Text);
                            break;

                    }
                    DS = DbConnectObj.GetDataSet(selSQL);
                    if (DS != null)
                    {
                        if (CommonObj.Checknullds(DS))
                        {
                            if (CommonObj.Checknullds(DS))
                            {
                                MessageBox.Show("Certificate No Already Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                // Setting Cancel on an exception stops the save when a lookup fails. This catch
                // logs with the default ErrorLog arguments, unlike most other catches in the form.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// After a save, asks whether to print now. Then, in quick-entry mode, it drives the
        /// toolbar on: an add continues with a new add, and an edit moves to the next record.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                DialogResult Ans;
                Ans = MessageBox.Show("Print The Certificate Now ?? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Ans == DialogResult.Yes)
                {
                    // isAddMode makes EventMng_PrintReport print the certificate rather than
                    // export the grid, and it is cleared again right after the call.
                    isAddMode = true;
                    EventMng_PrintReport();
                    isAddMode = false;
                }
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {

                        // After saving in add mode, the mode is reset to blank and a click on the
                        // "AddSave" button is simulated through MDIMainObj, so a new blank record
                        // starts at once. Cancel is then set to true.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton TSBtnClicked = new ToolStripButton();
                            TSBtnClicked.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(TSBtnClicked, null);
                            clsEventManager.Cancel = true;

                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton TSBtnClicked = new ToolStripButton();
                            TSBtnClicked.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(TSBtnClicked, null);
                            clsEventManager.Cancel = false;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Uses the same year-change lock as EventMng_AddNew, so neither adding nor editing is
        /// possible while ModMain.gvarChangeYear is true.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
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
        /// Refreshes IdTextBox with the next row id, as EventMng_AfterAddNew does. Five kinds read
        /// the table from mvarMainTable, while bonafied and activity name their tables directly.
        /// Exceptions are swallowed, so an empty or wrong mvarMainTable just leaves the box
        /// unchanged.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                switch (mvarMasterName)
                {

         
                    case enuMasterName.enuFirstTrial:
                        IdTextBox.Text = DbConnectObj.GetMaxId("FirstTrialId", mvarMainTable, "").ToString();
                        break;
                    case enuMasterName.enuCharacter:
                        IdTextBox.Text = DbConnectObj.GetMaxId("CharacterID", mvarMainTable, "").ToString();
                        break;
                    case enuMasterName.enuBonafied:
                        IdTextBox.Text = DbConnectObj.GetMaxId("BonafiedId", "Bonafied", "").ToString();
                        break;
                    case enuMasterName.enuCaste_Certi:
                        IdTextBox.Text = DbConnectObj.GetMaxId("CasteId", mvarMainTable, "").ToString();
                        break;
                    case enuMasterName.enuBirth:
                        IdTextBox.Text = DbConnectObj.GetMaxId("birthId", mvarMainTable, "").ToString();
                        break;
                    case enuMasterName.enuTravelPass:
                        IdTextBox.Text = DbConnectObj.GetMaxId("TravelPassID", mvarMainTable, "").ToString();
                        break;
                    case enuMasterName.enuActivity:
                        IdTextBox.Text = DbConnectObj.GetMaxId("Id", "ActivityCertificate", "").ToString();
                        break;

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saving itself is not done here. The body is empty.
        /// </summary>
        public void EventMng_Save()
        {
            
        }

        /// <summary>
        /// In view mode, unless isAddMode is set, exports the find grid to Excel under the parent
        /// window's label text. Otherwise it picks a report file per kind and opens it in a
        /// CrystalReportForm, filtered to the current IdTextBox row. The choice depends on the
        /// sysPara pre-printed flag and on how the application language compares with AppLngId.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                
                if (ModMain.ViewMode == true && isAddMode == false)
                {
                    // Casts MdiParent to MDIMain, so this export path throws, and the catch logs
                    // it, when the form has no MDIMain parent.
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
                    
                    return;
                }
                
                CrystalReportForm ObjCrystalReport = new CrystalReportForm();
                DataSet dsTmp = new DataSet();
                string sReportPath = "";
                string selectionFormula = "";

              

                switch (mvarMasterName)
                {
                    
                    case enuMasterName.enuFirstTrial:
                        // Each kind that has pre-printed stationery reads its own flag column from
                        // sysPara's first row. A missing row means plain full-page layout.
                        bool isUsePrintedStationery=false;
                        SSQL = "Select TrialPrePrinted from sysPara ";
                        dsTmp = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dsTmp))
                        {
                           // The first cell passes through checknullint and then to bool, so 0
                           // gives false and any other whole number gives true.
                           isUsePrintedStationery = Convert.ToBoolean(CommonObj.checknullint(dsTmp.Tables[0].Rows[0][0].ToString()));
                        }
                        else
                        {
                            isUsePrintedStationery = false;
                        }

                        // App language 2 with English chosen (AppLngId 1) picks the MASS report.
                        // Otherwise FULL or PRINT is chosen by the stationery flag. For first
                        // trial the folder is AppLng in every branch. For example, with English
                        // chosen and no stationery the path is the report root +
                        // "reportUser\Eng\CERTI_FULL_TRIAL.rpt".
                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppLng + "\\CERTI_FULL_TRIAL_MASS.rpt";
                        }                        
                        else 
                        {
                            if(isUsePrintedStationery == false)
                            {sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppLng + "\\CERTI_FULL_TRIAL.rpt"; }
                            else {sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppLng + "\\CERTI_PRINT_TRIAL.rpt";}
                        }   

                        selectionFormula = "1=1";
                        // The formula becomes, for id 57, "1=1 and {FirstTrial.firstTrialId} =
                        // 57". IdTextBox is inserted as it stands, so an empty box leaves the
                        // comparison with no value.
                        selectionFormula = selectionFormula + " and {FirstTrial.firstTrialId} = " + IdTextBox.Text;
                        ObjCrystalReport = new CrystalReportForm();
                        ObjCrystalReport.GenerateRep(sReportPath, selectionFormula);
                        ObjCrystalReport.Show();
                        break;
                    case enuMasterName.enuCharacter:
                        isUsePrintedStationery = false;
                        SSQL = "Select CharacterPrePrinted from sysPara ";
                        dsTmp = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dsTmp))
                        {
                            isUsePrintedStationery = Convert.ToBoolean(CommonObj.checknullint(dsTmp.Tables[0].Rows[0][0].ToString()));
                        }
                        else
                        {
                            isUsePrintedStationery = false;
                        }

                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppLng + "\\CERTI_FULL_CHAR_MASS.rpt";
                        }
                        else
                        {
                            // From character on, the FULL and PRINT paths take their folder from
                            // the cached "Lng" in upper case rather than from AppLng. Only the
                            // MASS path follows the radio choice.
                            if (isUsePrintedStationery == false)
                            { sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_FULL_CHAR.rpt"; }
                            else { sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_PRINT_CHAR.rpt"; }
                        }

                        
                        
                        selectionFormula = "1=1";
                        selectionFormula = selectionFormula + " and {CHARACTER.CharacterId} = " + IdTextBox.Text;
                        ObjCrystalReport = new CrystalReportForm();
                        ObjCrystalReport.GenerateRep(sReportPath, selectionFormula);
                        ObjCrystalReport.Show();
                        break;
                    case enuMasterName.enuBonafied:
                        isUsePrintedStationery=false;
                        SSQL = "Select BonafiedPrePrinted from sysPara ";
                        dsTmp = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dsTmp))
                        {
                            isUsePrintedStationery=Convert.ToBoolean(CommonObj.checknullint(dsTmp.Tables[0].Rows[0][0].ToString()));
                        }
                        else
                        {
                            isUsePrintedStationery = false;
                        }


                        // Bonafied printing also stages fee totals for the report. It looks up the
                        // student's SID by the GR number in the current department and
                        // organisation, sums the fees, and writes one row into studentTemp before
                        // choosing the report.
                        DataSet dsStd = new DataSet();
                        bool isUsePhoto = false;
                        DataSet dsStud = new DataSet();
                        // The GR number is quoted as text, with single quotes doubled, so a value
                        // such as 12'3 becomes '12''3'.
                        SSQL = "SELECT SID FROM STUDENT WHERE GRNO='" + txtGrNo.Text.Replace("'", "''") + "' AND DEPTID=" + AppGlobel.Cache["DeptId"].ToString() + " AND ORGID=" + AppGlobel.Cache["OrgId"].ToString();
                        dsStud = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dsStud))
                        {
                            SSQL = "select SID,photoPath,addUser FROM student where SID=" + dsStud.Tables[0].Rows[0]["SID"].ToString();
                            // Fee rows are limited to the current department and to rows where
                            // FeeChoice.choice is 1, and are ordered by mstFee.orderIndex. The
                            // inner joins drop any fee without a matching setting, standard or
                            // division.
                            String SSQL1 = "SELECT Student.SID,  feeChoice.feesettingid, FeeChoice.choice, stdName, divName, feeChoice.scheduleDate,";
                            SSQL1 =SSQL1+ " feeChoice.Remark, feechoice.sId, feeChoiceId, choice, Feechoice.amount, PAID, exemption, feeCardNo, rollno,";
                            SSQL1 =SSQL1+ " Student.Surname + ' ' + Student.Name + ' ' + Student.father as fullname, mstFee.cDesc, IsRTE";
                            SSQL1 =SSQL1+ " FROM student INNER JOIN feeChoice   ON feeChoice.sId = student.sId";
                            SSQL1 =SSQL1+ " INNER JOIN feeSetting  ON feeChoice.feeSettingId = feeSetting.feeSettingId";
                            SSQL1 =SSQL1+ " INNER JOIN mstFee      ON FeeSetting.feeId = mstFee.Id";
                            SSQL1 =SSQL1+ " INNER JOIN standard    ON Student.stdId = Standard.stdId";
                            SSQL1 =SSQL1+ " INNER JOIN division    ON Student.divId = Division.divId";
                            SSQL1 =SSQL1+ " WHERE  student.DeptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND FeeChoice.choice = 1 AND Student.SID = " + dsStud.Tables[0].Rows[0]["SID"].ToString() + " ORDER BY mstFee.orderIndex";
                            dsTmp = DbConnectObj.GetDataSet(SSQL);
                            DataSet dsFeelDetail = DbConnectObj.GetDataSet(SSQL1);
                            // Sums amount, paid and exemption as floats over all fee rows. For
                            // example, amounts 1000 and 500 with paid 1000 and 0 give tAmount
                            // 1500, tPaid 1000 and tExemption 0. A non-numeric or null cell makes
                            // float.Parse throw, and the whole print stops in the catch.
                            float tAmount = 0, tPaid = 0, tExemption = 0;
                            List<string> myList = new List<string>();
                            foreach (DataRow dr in dsFeelDetail.Tables[0].Rows)
                            {
                                tAmount = tAmount + float.Parse(dr["Amount"].ToString());
                                tPaid = tPaid + float.Parse(dr["Paid"].ToString());
                                tExemption = tExemption + float.Parse(dr["exemption"].ToString());
                                myList.Add(dr["cDesc"].ToString());
                            }
                            // Distinct keeps the first occurrence of each description, so the
                            // descriptions A, B, A become "A / B".
                            string sTotalDetail = string.Join(" / ", myList.Distinct());

                            // Empties studentTemp of every row, not only this user's, before
                            // staging the new one.
                            DbConnectObj.GetDataSet("Delete FROM studentTemp ");


                            // "where 1 = 0" returns no rows, only the table's columns, giving an
                            // empty table to add the staged row to.
                            SSQL = "select sId,studentPhoto,addUser,feeAmount,prJulWorking,prAug,feeDetail FROM studentTemp where 1 = 0";
                            dsStd = DbConnectObj.GetDataSet(SSQL);
                            // Staging marks photo use on and then resets it to false. Only a Yes
                            // to the photo question sets it true for the report choice.
                            isUsePhoto = true;
                            foreach (DataRow dr in dsTmp.Tables[0].Rows)
                            {
                                // Each loop pass adds a new row but writes into Rows[0] and then
                                // calls InsertDT. The query behind dsTmp selects a single SID, so
                                // at most one student row is staged.
                                dsStd.Tables[0].Rows.Add();
                                dsStd.Tables[0].Rows[0]["SID"] = dr["SID"].ToString();
                                dsStd.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                                dsStd.Tables[0].Rows[0]["feeAmount"] = tAmount;
                                dsStd.Tables[0].Rows[0]["prJulWorking"] = tPaid;
                                dsStd.Tables[0].Rows[0]["prAug"] = tExemption;
                                dsStd.Tables[0].Rows[0]["feeDetail"] = sTotalDetail;
                                DbConnectObj.InsertDT(dsStd, "studentTemp");
                            }
                            isUsePhoto = false;
                            // A Yes clears studentTemp and stages the same values again, this time
                            // calling AcceptChanges before InsertDT, and selects the photo
                            // reports. The default button is No.
                            if (MessageBox.Show("Bonofide Certificate With Photo ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                DbConnectObj.GetDataSet("Delete FROM studentTemp ");
                                SSQL = "select sId,studentPhoto,addUser,feeAmount,prJulWorking,prAug,feeDetail FROM studentTemp where 1 = 0";
                                dsStd = DbConnectObj.GetDataSet(SSQL);
                                isUsePhoto = true;
                                foreach (DataRow dr in dsTmp.Tables[0].Rows)
                                {
                                    dsStd.Tables[0].Rows.Add();
                                    dsStd.Tables[0].Rows[0]["SID"] = dr["SID"].ToString();
                                    dsStd.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                                    dsStd.Tables[0].Rows[0]["feeAmount"] = tAmount;
                                    dsStd.Tables[0].Rows[0]["prJulWorking"] = tPaid;
                                    dsStd.Tables[0].Rows[0]["prAug"] = tExemption;
                                    dsStd.Tables[0].Rows[0]["feeDetail"] = sTotalDetail;
                                    dsStd.Tables[0].AcceptChanges();
                                    DbConnectObj.InsertDT(dsStd, "studentTemp");
                                }
                            }
                        }
                        // Without a photo, the bonafied report follows the same MASS, FULL or
                        // PRINT rule as the other kinds. The photo layouts have no pre-printed
                        // variant. If the GR lookup found no student, photo use stays false.
                        if (isUsePhoto == false)
                        { 
                            if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                            {
                                sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppLng + "\\CERTI_FULL_BONAFIED_MASS.rpt";
                            }
                            else
                            {
                                if (isUsePrintedStationery == false)
                                { sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_FULL_BONAFIED.rpt"; }
                                else { sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_PRINT_BONAFIED.rpt"; }
                            }
                        }
                        else 
                        {
                            if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                            {
                                sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppLng + "\\CERTI_FULL_BONAFIED_MASS_PHOTO.rpt";
                            }
                            else
                            {
                                sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_FULL_BONAFIED_PHOTO.rpt";
                            }
                        }
                        selectionFormula = "1=1";
                        selectionFormula = selectionFormula + " and {Bonafied.BonafiedId} = " + IdTextBox.Text;
                        ObjCrystalReport = new CrystalReportForm();
                        ObjCrystalReport.GenerateRep(sReportPath, selectionFormula);
                        ObjCrystalReport.Show();
                        break;
                    case enuMasterName.enuCaste_Certi:
                        isUsePrintedStationery = false;
                        SSQL = "Select CastePrePrinted from sysPara ";
                        dsTmp = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dsTmp))
                        {
                            isUsePrintedStationery = Convert.ToBoolean(CommonObj.checknullint(dsTmp.Tables[0].Rows[0][0].ToString()));
                        }
                        else
                        {
                            isUsePrintedStationery = false;
                        }

                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppLng + "\\CERTI_FULL_CASTE_MASS.rpt";
                        }
                        else
                        {
                            if (isUsePrintedStationery == false)
                            { sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_FULL_CASTE.rpt"; }
                            else { sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_PRINT_CASTE.rpt"; }
                        }
                        selectionFormula = "1=1";
                        selectionFormula = selectionFormula + " and {Caste.CasteId} = " + IdTextBox.Text;
                        ObjCrystalReport = new CrystalReportForm();
                        ObjCrystalReport.GenerateRep(sReportPath, selectionFormula);
                        ObjCrystalReport.Show();
                        break;
                    case enuMasterName.enuBirth:
                        isUsePrintedStationery = false;
                        SSQL = "Select BirthPrePrinted from sysPara ";
                        dsTmp = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dsTmp))
                        {
                            isUsePrintedStationery = Convert.ToBoolean(CommonObj.checknullint(dsTmp.Tables[0].Rows[0][0].ToString()));
                        }
                        else
                        {
                            isUsePrintedStationery = false;
                        }

                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppLng + "\\CERTI_FULL_BIRTH_MASS.rpt";
                        }
                        else
                        {
                            if (isUsePrintedStationery == false)
                            { sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_FULL_BIRTH.rpt"; }
                            else { sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_PRINT_BIRTH.rpt"; }
                        }

                        selectionFormula = "1=1";
                        selectionFormula = selectionFormula + " and {Birth.BirthId} = " + IdTextBox.Text;
                        ObjCrystalReport = new CrystalReportForm();
                        ObjCrystalReport.GenerateRep(sReportPath, selectionFormula);
                        ObjCrystalReport.Show();
                        break;
                    case enuMasterName.enuTravelPass:
                        isUsePrintedStationery = false;
                        SSQL = "Select TravelPassPrePrinted from sysPara ";
                        dsTmp = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dsTmp))
                        {
                            isUsePrintedStationery = Convert.ToBoolean(CommonObj.checknullint(dsTmp.Tables[0].Rows[0][0].ToString()));
                        }
                        else
                        {
                            isUsePrintedStationery = false;
                        }

                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppLng + "\\CERTI_FULL_PASS_MASS.rpt";
                        }
                        else
                        {
                            if (isUsePrintedStationery == false)
                            { sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_FULL_PASS.rpt"; }
                            else { sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_PRINT_PASS.rpt"; }
                        }

                        selectionFormula = "1=1";
                        selectionFormula = selectionFormula + " and {TravelPass.TravelPassId} = " + IdTextBox.Text;
                        ObjCrystalReport = new CrystalReportForm();
                        ObjCrystalReport.GenerateRep(sReportPath, selectionFormula);
                        ObjCrystalReport.Show();
                        break;
                    case enuMasterName.enuActivity:
                        // Activity certificates have one layout only: no sysPara flag, no MASS
                        // variant, and the folder from the cached "Lng".
                        sReportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_FULL_Activity.rpt";
                        selectionFormula = "1=1";
                        selectionFormula = selectionFormula + " and {ActivityCertificate.Id} = " + IdTextBox.Text;
                        ObjCrystalReport = new CrystalReportForm();
                        ObjCrystalReport.GenerateRep(sReportPath, selectionFormula);
                        ObjCrystalReport.Show();
                        break;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The exit request closes the form directly.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Clears Handled and Cancel so the event manager goes on with its own find handling for
        /// this form.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// After a record is chosen in the find grid, fills the unbound display fields (GR number,
        /// name, standard, division) and, for bonafied and activity, the repurposed boxes. First
        /// trial, caste, birth and travel pass look the student up by TXTSID, character by
        /// SearchRowIDValue, and bonafied and activity by IdTextBox. Those boxes must already hold
        /// the loaded record's values.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                DataSet DS = new DataSet();
                switch (mvarMasterName)
                {

                    case enuMasterName.enuFirstTrial:

                        // STUDENTNAME joins surname, name and father's name with two spaces each,
                        // for example "A  B  C". Only the first matching row is used.
                        SSQL = "SELECT GRNO,STUDENT.SURNAME + '  ' + STUDENT.NAME + '  ' + STUDENT.FATHER AS STUDENTNAME ," +
                        "   STDNAME,DIVNAME" +
                        " FROM firstTrIal,STUDENT,STANDARD,DIVISION " +
                        " WHERE firstTrial.SID = STUDENT.SID " +
                        " AND STUDENT.STDID = STANDARD.STDID " +
                        " AND STUDENT.DIVID = DIVISION.DIVID " +
                        " AND STUDENT.SID = '" + TXTSID.Text.Replace("'", "''") + "' and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        DS = DbConnectObj.GetDataSet(SSQL);
                        if (DS != null)
                        {
                            if (CommonObj.Checknullds(DS))
                            {
                                // Each field is copied only when checknullstring gives a non-empty
                                // value. Otherwise the box is emptied, so values from the previous
                                // record do not remain.
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["GRNO"].ToString()) != "")
                                {
                                    txtGrNo.Text = DS.Tables[0].Rows[0]["GRNO"].ToString();
                                }
                                else
                                {
                                    txtGrNo.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STUDENTNAME"].ToString()) != "")
                                {
                                    txtName.Text = DS.Tables[0].Rows[0]["STUDENTNAME"].ToString();
                                }
                                else
                                {
                                    txtName.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STDNAME"].ToString()) != "")
                                {
                                    txtStandard.Text = DS.Tables[0].Rows[0]["STDNAME"].ToString();
                                }
                                else
                                {
                                    txtStandard.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["DIVNAME"].ToString()) != "")
                                {
                                    txtDivision.Text = DS.Tables[0].Rows[0]["DIVNAME"].ToString();
                                }
                                else
                                {
                                    txtDivision.Text = "";
                                }
                          
                            }
                        }
                        break;
                    case enuMasterName.enuCharacter:
                        // Character looks up by the certificate id picked in the grid, quoted as
                        // text, instead of by the student's SID.
                        SSQL = "SELECT GRNO,STUDENT.SURNAME + '  ' + STUDENT.NAME + '  ' + STUDENT.FATHER AS STUDENTNAME ," +
                        "  STDNAME,DIVNAME" +
                        " FROM character,STUDENT,STANDARD,DIVISION " +
                         " WHERE character.SID = STUDENT.SID " +
                        " AND STUDENT.STDID = STANDARD.STDID " +
                        " AND STUDENT.DIVID = DIVISION.DIVID " +
                         " AND Character.CharacterId='" + EventMng.DataControls.SearchRowIDValue + "' and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        DS = DbConnectObj.GetDataSet(SSQL);
                        if (DS != null)
                        {
                            if (CommonObj.Checknullds(DS))
                            {
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["GRNO"].ToString()) != "")
                                {
                                    txtGrNo.Text = DS.Tables[0].Rows[0]["GRNO"].ToString();
                                }
                                else
                                {
                                    txtGrNo.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STUDENTNAME"].ToString()) != "")
                                {
                                    txtName.Text = DS.Tables[0].Rows[0]["STUDENTNAME"].ToString();
                                }
                                else
                                {
                                    txtName.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STDNAME"].ToString()) != "")
                                {
                                    txtStandard.Text = DS.Tables[0].Rows[0]["STDNAME"].ToString();
                                }
                                else
                                {
                                    txtStandard.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["DIVNAME"].ToString()) != "")
                                {
                                    txtDivision.Text = DS.Tables[0].Rows[0]["DIVNAME"].ToString();
                                }
                                else
                                {
                                    txtDivision.Text = "";
                                }
                        
                            }
                        }
                
                        break;

                    case enuMasterName.enuBonafied:

                        // Bonafied also fetches Remarks, with null turned into empty by Isnull, to
                        // fill the year box that this kind uses for remarks.
                        SSQL = "SELECT GRNO,STUDENT.SURNAME + '  ' + STUDENT.NAME + '  ' + STUDENT.FATHER AS STUDENTNAME ," +
                        "  STDNAME,DIVNAME,Isnull(Bonafied.Remarks,'') AS Remark" +
                        " FROM Bonafied,STUDENT,STANDARD,DIVISION " +
                        " WHERE Bonafied.SID = STUDENT.SID " +
                        " AND STUDENT.STDID = STANDARD.STDID " +
                        " AND STUDENT.DIVID = DIVISION.DIVID" +
                        " AND Bonafied.BonafiedId = '" + IdTextBox.Text.Replace("'", "''") + "' and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        DS = DbConnectObj.GetDataSet(SSQL);
                        if (DS != null)
                        {
                            if (CommonObj.Checknullds(DS))
                            {
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["GRNO"].ToString()) != "")
                                {
                                    txtGrNo.Text = DS.Tables[0].Rows[0]["GRNO"].ToString();
                                }
                                else
                                {
                                    txtGrNo.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STUDENTNAME"].ToString()) != "")
                                {
                                    txtName.Text = DS.Tables[0].Rows[0]["STUDENTNAME"].ToString();
                                }
                                else
                                {
                                    txtName.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STDNAME"].ToString()) != "")
                                {
                                    txtStandard.Text = DS.Tables[0].Rows[0]["STDNAME"].ToString();
                                }
                                else
                                {
                                    txtStandard.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["DIVNAME"].ToString()) != "")
                                {
                                    txtDivision.Text = DS.Tables[0].Rows[0]["DIVNAME"].ToString();
                                }
                                else
                                {
                                    txtDivision.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["Remark"].ToString()) != "")
                                {
                                    txtCurrentYear.Text = DS.Tables[0].Rows[0]["Remark"].ToString();
                                }
                                else
                                {
                                    txtCurrentYear.Text = "";
                                }
                            }
                        }

                        break;

                    case enuMasterName.enuCaste_Certi:
                        SSQL = "SELECT GRNO,STUDENT.SURNAME + '  ' + STUDENT.NAME + '  ' + STUDENT.FATHER AS STUDENTNAME ," +
                        "  STDNAME,DIVNAME" +
                        " FROM Caste,STUDENT,STANDARD,DIVISION " +
                        " WHERE Caste.SID = STUDENT.SID " +
                        " AND STUDENT.STDID = STANDARD.STDID " +
                        " AND STUDENT.DIVID = DIVISION.DIVID" +
                        " AND STUDENT.SID = '" + TXTSID.Text.Replace("'", "''") + "' and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        DS = DbConnectObj.GetDataSet(SSQL);
                        if (DS != null)
                        {
                            if (CommonObj.Checknullds(DS))
                            {
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["GRNO"].ToString()) != "")
                                {
                                    txtGrNo.Text = DS.Tables[0].Rows[0]["GRNO"].ToString();
                                }
                                else
                                {
                                    txtGrNo.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STUDENTNAME"].ToString()) != "")
                                {
                                    txtName.Text = DS.Tables[0].Rows[0]["STUDENTNAME"].ToString();
                                }
                                else
                                {
                                    txtName.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STDNAME"].ToString()) != "")
                                {
                                    txtStandard.Text = DS.Tables[0].Rows[0]["STDNAME"].ToString();
                                }
                                else
                                {
                                    txtStandard.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["DIVNAME"].ToString()) != "")
                                {
                                    txtDivision.Text = DS.Tables[0].Rows[0]["DIVNAME"].ToString();
                                }
                                else
                                {
                                    txtDivision.Text = "";
                                }
                            }
                        }
                        break;
                    
                    case enuMasterName.enuBirth:
                        SSQL = "SELECT GRNO,STUDENT.SURNAME + '  ' + STUDENT.NAME + '  ' + STUDENT.FATHER AS STUDENTNAME ," +
                        "  STDNAME,DIVNAME" +
                        " FROM Birth,STUDENT,STANDARD,DIVISION " +
                        " WHERE Birth.SID = STUDENT.SID " +
                        " AND STUDENT.STDID = STANDARD.STDID " +
                        " AND STUDENT.DIVID = DIVISION.DIVID" +
                        " AND STUDENT.SID = '" + TXTSID.Text.Replace("'", "''") + "' and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        DS = DbConnectObj.GetDataSet(SSQL);
                        if (DS != null)
                        {
                            if (CommonObj.Checknullds(DS))
                            {
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["GRNO"].ToString()) != "")
                                {
                                    txtGrNo.Text = DS.Tables[0].Rows[0]["GRNO"].ToString();
                                }
                                else
                                {
                                    txtGrNo.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STUDENTNAME"].ToString()) != "")
                                {
                                    txtName.Text = DS.Tables[0].Rows[0]["STUDENTNAME"].ToString();
                                }
                                else
                                {
                                    txtName.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STDNAME"].ToString()) != "")
                                {
                                    txtStandard.Text = DS.Tables[0].Rows[0]["STDNAME"].ToString();
                                }
                                else
                                {
                                    txtStandard.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["DIVNAME"].ToString()) != "")
                                {
                                    txtDivision.Text = DS.Tables[0].Rows[0]["DIVNAME"].ToString();
                                }
                                else
                                {
                                    txtDivision.Text = "";
                                }
                            }
                        }
                        break;
                    case enuMasterName.enuTravelPass:
                        SSQL = "SELECT GRNO,STUDENT.SURNAME + '  ' + STUDENT.NAME + '  ' + STUDENT.FATHER AS STUDENTNAME ," +
                        "  STDNAME,DIVNAME" +
                        " FROM TravelPass,STUDENT,STANDARD,DIVISION " +
                        " WHERE TravelPass.SID = STUDENT.SID " +
                        " AND STUDENT.STDID = STANDARD.STDID " +
                        " AND STUDENT.DIVID = DIVISION.DIVID" +
                        " AND STUDENT.SID = '" + TXTSID.Text.Replace("'", "''") + "' and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        DS = DbConnectObj.GetDataSet(SSQL);
                        if (DS != null)
                        {
                            if (CommonObj.Checknullds(DS))
                            {
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["GRNO"].ToString()) != "")
                                {
                                    txtGrNo.Text = DS.Tables[0].Rows[0]["GRNO"].ToString();
                                }
                                else
                                {
                                    txtGrNo.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STUDENTNAME"].ToString()) != "")
                                {
                                    txtName.Text = DS.Tables[0].Rows[0]["STUDENTNAME"].ToString();
                                }
                                else
                                {
                                    txtName.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STDNAME"].ToString()) != "")
                                {
                                    txtStandard.Text = DS.Tables[0].Rows[0]["STDNAME"].ToString();
                                }
                                else
                                {
                                    txtStandard.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["DIVNAME"].ToString()) != "")
                                {
                                    txtDivision.Text = DS.Tables[0].Rows[0]["DIVNAME"].ToString();
                                }
                                else
                                {
                                    txtDivision.Text = "";
                                }
                            }
                        }

                        break;
                    case enuMasterName.enuActivity:
                        // For activity the extra columns go back into the boxes they are bound to:
                        // ActivityName into txtCurrentYear, RankNo into txtCentre and Remarks into
                        // txtCeatNo.
                        SSQL = "SELECT GRNO,STUDENT.SURNAME + '  ' + STUDENT.NAME + '  ' + STUDENT.FATHER AS STUDENTNAME ," +
                        " STDNAME,DIVNAME,Remarks,ActivityName,RankNo" +
                        " FROM ActivityCertificate,STUDENT,STANDARD,DIVISION " +
                        " WHERE ActivityCertificate.SID = STUDENT.SID " +
                        " AND STUDENT.STDID = STANDARD.STDID " +
                        " AND STUDENT.DIVID = DIVISION.DIVID" +
                        " AND ActivityCertificate.ID = '" + IdTextBox.Text.Replace("'", "''") + "' and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        DS = DbConnectObj.GetDataSet(SSQL);
                        if (DS != null)
                        {
                            if (CommonObj.Checknullds(DS))
                            {
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["GRNO"].ToString()) != "")
                                {
                                    txtGrNo.Text = DS.Tables[0].Rows[0]["GRNO"].ToString();
                                }
                                else
                                {
                                    txtGrNo.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STUDENTNAME"].ToString()) != "")
                                {
                                    txtName.Text = DS.Tables[0].Rows[0]["STUDENTNAME"].ToString();
                                }
                                else
                                {
                                    txtName.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["STDNAME"].ToString()) != "")
                                {
                                    txtStandard.Text = DS.Tables[0].Rows[0]["STDNAME"].ToString();
                                }
                                else
                                {
                                    txtStandard.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["DIVNAME"].ToString()) != "")
                                {
                                    txtDivision.Text = DS.Tables[0].Rows[0]["DIVNAME"].ToString();
                                }
                                else
                                {
                                    txtDivision.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["ActivityName"].ToString()) != "")
                                {
                                    txtCurrentYear.Text = DS.Tables[0].Rows[0]["ActivityName"].ToString();
                                }
                                else
                                {
                                    txtCurrentYear.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["RankNo"].ToString()) != "")
                                {
                                    txtCentre.Text = DS.Tables[0].Rows[0]["RankNo"].ToString();
                                }
                                else
                                {
                                    txtCentre.Text = "";
                                }
                                if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["Remarks"].ToString()) != "")
                                {
                                    txtCeatNo.Text = DS.Tables[0].Rows[0]["Remarks"].ToString();
                                }
                                else
                                {
                                    txtCeatNo.Text = "";
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Cancel closes the search through the toolbar's view-cancel event rather than by hiding
        /// the panel here.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Reads the row of the first selected cell and parses its first cell, the hidden certiId
        /// column, as a long. Only a non-zero id is stored in SearchRowIDValue and followed by the
        /// view-OK toolbar event. Having no selected cell or a non-numeric id throws, and the catch
        /// logs it.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long selectedRowID = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int selectedrowindex = FindGridView.SelectedCells[0].RowIndex;
                    selectedRowID = long.Parse(FindGridView.Rows[selectedrowindex].Cells[0].Value.ToString());
                    if (selectedRowID != 0)
                    {
                        EventMng.DataControls.SearchRowIDValue = selectedRowID.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// A double-click on any cell does the same as pressing OK, on whatever cell is selected.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);

        }

        /// <summary>
        /// Builds five fixed columns whose DataPropertyName values match the aliases of the search
        /// queries: certiId, certino, certidate, GRNO and StudentName. Only the header texts depend
        /// on the language. The fonts, read-only settings and width shares are then applied.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                // With automatic columns off, extra columns from a query, such as Remarks or
                // RankNo, are not shown.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
            
                //Define Columns
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "certiId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "certiId";
                    FindGridView.Columns.Add(col);
                    // certiId stays in the grid, hidden, because OkSearchButton_Click reads the
                    // record id from cell 0.
                    col.Visible = false;
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "certino";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÖÃäúÎä»ëÃ Ìï.";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "certidate";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÈâÓä¼";
                    FindGridView.Columns.Add(col);
                    // Applies when the bound certidate value is a date. Plain text is shown as it
                    // is.
                    col.DefaultCellStyle.Format = "dd-MM-yyyy";
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "GRNO";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "‘.áâÓ.Ìï.";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "StudentName";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ãÕËâÉäúÌïç ÌâÑ";
                    FindGridView.Columns.Add(col);

                }
                else
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "certiId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "certiId";
                    FindGridView.Columns.Add(col);
                    col.Visible = false;
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "certino";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Certificate No";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "certidate";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Certificate Date";
                    FindGridView.Columns.Add(col);
                    col.DefaultCellStyle.Format = "dd-MM-yyyy";
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "GRNO";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "GR NO";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "StudentName";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "STUDENT NAME";
                    FindGridView.Columns.Add(col);
                 

                }

                //Assign Font Name and Size to all Columns
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    // Cell text uses the default font, while headers use the optional font.
                    FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                //Datagrid Look & feel positioning.
                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // Width shares are 15, 15, 15 and 55 percent of the grid width, using integer
                // division. For a 450-pixel grid that gives 67, 67, 67 and 247.
                FindGridView.Columns["certiId"].Visible = false;
                FindGridView.Columns["certino"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["certidate"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["GRNO"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["StudentName"].Width = (FindGridView.Width * 55) / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lets through control keys, digits and '.', and drops every other typed character.
        /// </summary>
        private void PhoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wired to txtGrNo's KeyPress. It keeps typed input to digits, '.' and control keys such
        /// as Backspace.
        /// </summary>
        private void GrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// When the GR box is left with text, loads that student from the current department and
        /// fills name, standard, division, trial text, SID and seat number. It then shows any
        /// sticky note and loads the exams set up for the standard. An unknown GR number clears the
        /// main fields and sets Cancel. On success, and also for an empty box, the code then
        /// reloads comExam by standard name.
        /// </summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
        {
            try
            {
               
                if (!string.IsNullOrEmpty(txtGrNo.Text))
                {

                    DataSet DS1 = new DataSet();
                    // The GR number passes through checknullBigint, so it goes into the SQL as a
                    // number. The query reads only the first row returned.
                    SSQL = "select noofAttempt, sId,student.stdId, surname + '  ' + name + '  ' + father as studentName,stdName,divName,ExSeatNo,ExamSeatNo  from student,STANDARD,DIVISION   where grno = " + CommonObj.checknullBigint(txtGrNo.Text) + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Student.stdId = standard.stdId  and Student.divId = Division.divId ";
                    DS1 = DbConnectObj.GetDataSet(SSQL);
                    if (DS1 != null)
                    {
                        if (CommonObj.Checknullds(DS1))
                        {
                            if (!string.IsNullOrEmpty(DS1.Tables[0].Rows[0]["studentName"].ToString()))
                            {
                                txtName.Text = DS1.Tables[0].Rows[0]["studentName"].ToString();
                            }
                            else
                            {
                                txtName.Text = "";
                            }
                            if (!string.IsNullOrEmpty(DS1.Tables[0].Rows[0]["stdName"].ToString()))
                            {
                                txtStandard.Text = DS1.Tables[0].Rows[0]["stdName"].ToString();
                            }
                            else
                            {
                                txtStandard.Text = "";
                            }
                            if (!string.IsNullOrEmpty(DS1.Tables[0].Rows[0]["divName"].ToString()))
                            {
                                txtDivision.Text = DS1.Tables[0].Rows[0]["divName"].ToString();
                            }
                            else
                            {
                                txtDivision.Text = "";
                            }
                            if (!string.IsNullOrEmpty(DS1.Tables[0].Rows[0]["noOfAttempt"].ToString()))
                            { 
                                // The attempt count passes through checknullint and
                                // CommonObj.GetNumbering, in the cached language, to produce the
                                // trial text.
                                txtTrial.Text = CommonObj.GetNumbering(CommonObj.checknullint(DS1.Tables[0].Rows[0]["noOfAttempt"].ToString()), AppGlobel.Cache["Lng"].ToString());
                            }
                            else
                            {
                                txtTrial.Text = "";
                            }
                            if (!string.IsNullOrEmpty(DS1.Tables[0].Rows[0]["sId"].ToString()))
                            {
                                TXTSID.Text = DS1.Tables[0].Rows[0]["sId"].ToString();
                            }
                            else
                            {
                                TXTSID.Text = "";
                            }
                            // ExamSeatNo is preferred. ExSeatNo is used only when ExamSeatNo is
                            // empty.
                            if (CommonObj.checknullstring(DS1.Tables[0].Rows[0]["ExamSeatNo"].ToString()) != "")
                            {
                                txtCeatNo.Text = DS1.Tables[0].Rows[0]["ExamSeatNo"].ToString();
                            }
                            else if (CommonObj.checknullstring(DS1.Tables[0].Rows[0]["ExSeatNo"].ToString()) != "")
                            {
                                txtCeatNo.Text = DS1.Tables[0].Rows[0]["ExSeatNo"].ToString();
                            }
                            else
                            {
                                txtCeatNo.Text = "";
                            }
                            // For activity, txtCeatNo holds remarks, so the seat number just
                            // copied into it is cleared.
                            if (mvarMasterName == enuMasterName.enuActivity)
                            {
                                txtCeatNo.Text = "";
                            }
                           
                            //Sticky Notes
                            DataSet DS = new DataSet();
                            SSQL = "Select StickyNotes From StudentOtherDetails Where Sid =  " + DS1.Tables[0].Rows[0]["sId"].ToString();
                            DS = DbConnectObj.GetDataSet(SSQL);
                            // A sticky note is shown as a plain message box only when the student
                            // has one and it is not empty.
                            if (DS.Tables.Count > 0)
                            {
                                if (DS.Tables[0].Rows.Count > 0)
                                {
                                    if (string.IsNullOrEmpty(DS.Tables[0].Rows[0]["StickyNotes"].ToString()) == false)
                                    {
                                        MessageBox.Show(DS.Tables[0].Rows[0]["StickyNotes"].ToString());
                                    }
                                }
                            }
                            int iStdId=0;
                            iStdId = CommonObj.checknullint(DS1.Tables[0].Rows[0]["stdId"].ToString()); 
                            // Lists the distinct results linked through ResultSetting to the
                            // student's stdId.
                            SSQL = "Select Distinct R.Id,R.cDesc from MstResult R INNER JOIN ResultSetting RS ON RS.ResultId = R.Id AND RS.StdId = " + iStdId ;
                            DbConnectObj.LoadDropDownListValuesWithQuery(comExam, SSQL, "Id", "cDesc", "", 0, "", true); 

                        }
                        else
                        {
                            // Division, trial and centre number keep their old values when the GR
                            // number is not found.
                            MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            txtGrNo.Focus();
                            txtGrNo.Text = "";

                            txtName.Text = "";

                            txtStandard.Text = "";

                            txtCeatNo.Text = "";
                            txtCurrentYear.Text = "";
                            TXTSID.Text = "";
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        txtGrNo.Focus();
                        txtGrNo.Text = "";

                        txtName.Text = "";

                        txtStandard.Text = "";

                        txtCeatNo.Text = "";
                        txtCurrentYear.Text = "";
                        TXTSID.Text = "";
                        return;
                    }
                }
                 // Reloads comExam using the standard name from txtStandard within the cached
                 // organisation and department, replacing the list loaded by stdId above. With an
                 // empty name the subquery matches no standard.
                 SSQL = "Select Distinct R.Id,R.cDesc from MstResult R INNER JOIN ResultSetting RS ON RS.ResultId = R.Id AND RS.StdId in (select stdid from standard where stdName = '" + txtStandard.Text.Replace("'", "''") + "' and orgid = " + AppGlobel.Cache["OrgId"].ToString() + " and deptid = " + AppGlobel.Cache["DeptId"].ToString() + ")";

                 DbConnectObj.LoadDropDownListValuesWithQuery(comExam, SSQL, "Id", "cDesc", "", 0, "", true);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Builds a search query for the current kind. It always limits to the department and joins
        /// the certificate to its student. The optional filters are the standard, GR range,
        /// certificate-number range, and prefix matches on surname and name. Results are ordered by
        /// number, date and GR number, and the table is bound to FindGridView.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                switch (mvarMasterName)
                {

                    case enuMasterName.enuFirstTrial:
                        // The certificate date is returned through dbo.fGetDateFromNumber and
                        // aliased as certiDate for the grid.
                        SSQL = " select FIRSTTRIAL.firstTrialId as certiId , FirstTrial.FirstTrialNO as certiNo,dbo.fGetDateFromNumber(firstTrialdate) as certiDate,GRNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER as StudentName  from FirstTrial,student  where firstTrial.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and FirstTrial.sId = student.sId ";
                        // The standard filter applies only when the combo shows text and its
                        // selected value passes checknullint as greater than 0.
                        if (cboQStandard.Text != "" && CommonObj.checknullint(cboQStandard.SelectedValue.ToString())>0)
                                SSQL = SSQL + " And student.stdId=" + cboQStandard.SelectedValue;

                        // Both GR bounds are inclusive. For example, 100 and 150 add " and
                        // student.grno >= 100 and student.grno <= 150".
                        if (!string.IsNullOrEmpty(txtQgrno1.Text))
                            SSQL = SSQL + " and student.grno >= " + CommonObj.checknullBigint(txtQgrno1.Text);
                        if (!string.IsNullOrEmpty(txtQgrno2.Text))
                            SSQL = SSQL + " and student.grno <= " + CommonObj.checknullBigint(txtQgrno2.Text);
                        if (!string.IsNullOrEmpty(txtQLcno1.Text))
                            SSQL = SSQL + " and firstTrial.firstTrialNo >= " + CommonObj.checknullBigint(txtQLcno1.Text);
                        if (!string.IsNullOrEmpty(txtQLcNo2.Text))
                            SSQL = SSQL + "  and firstTrial.firstTrialNo <=  " + CommonObj.checknullBigint(txtQLcNo2.Text);
                        // A prefix match with quotes doubled. For example, D'A becomes "like
                        // 'D''A%'".
                        if (!string.IsNullOrEmpty(txtQsurname.Text))
                            SSQL = SSQL + "  and student.surname like '" + txtQsurname.Text.Replace("'", "''") + "%'";
                        if (!string.IsNullOrEmpty(txtQName.Text))
                            SSQL = SSQL + "  and student.name like '" + txtQName.Text.Replace("'", "''") + "%'";
                        SSQL += " Order By firstTrial.firstTrialNo , firstTrial.firstTrialdate,student.grno ";
                        break ;

                    case enuMasterName.enuCharacter:
                        SSQL = "select character.characterId as certiId, character.characterNo as certino,dbo.fGetDateFromNumber(characterdate) as certiDate ,GRNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER as StudentName  from character,student  where  character.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and character.sId = student.sId ";
                        if (cboQStandard.Text != "" && CommonObj.checknullint(cboQStandard.SelectedValue.ToString()) > 0)
                            SSQL = SSQL + " And student.stdId=" + cboQStandard.SelectedValue;

                        if (!string.IsNullOrEmpty(txtQgrno1.Text))
                            SSQL = SSQL + " and student.grno >= " + CommonObj.checknullBigint(txtQgrno1.Text);
                        if (!string.IsNullOrEmpty(txtQgrno2.Text))
                            SSQL = SSQL + " and student.grno <= " + CommonObj.checknullBigint(txtQgrno2.Text);
                        if (!string.IsNullOrEmpty(txtQLcno1.Text))
                            SSQL = SSQL + " and character.characterno >= " + CommonObj.checknullBigint(txtQLcno1.Text);
                        if (!string.IsNullOrEmpty(txtQLcNo2.Text))
                            SSQL = SSQL + "  and character.characterno <=  " + CommonObj.checknullBigint(txtQLcNo2.Text);
                        if (!string.IsNullOrEmpty(txtQsurname.Text))
                            SSQL = SSQL + "  and student.surname like '" + txtQsurname.Text.Replace("'", "''") + "%'";
                        if (!string.IsNullOrEmpty(txtQName.Text))
                            SSQL = SSQL + "  and student.name like '" + txtQName.Text.Replace("'", "''") + "%'";
                        SSQL += " Order By character.characterno , character.characterdate,student.grno ";
                        break;

                    case enuMasterName.enuBonafied:
                        // The bonafied search also returns Remarks, which ArrangeFindGrid's fixed
                        // columns do not show.
                        SSQL = "select Bonafied.BonafiedId as certiId, Bonafied.BonafiedNo as certino,dbo.fGetDateFromNumber(Bonafieddate) as certiDate ,GRNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER as StudentName,isnull(Bonafied.Remarks,'') as Remarks  from Bonafied,student  where  Bonafied.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Bonafied.sId = student.sId ";
                        if (cboQStandard.Text != "" && CommonObj.checknullint(cboQStandard.SelectedValue.ToString()) > 0)
                            SSQL = SSQL + " And student.stdId=" + cboQStandard.SelectedValue;

                        if (!string.IsNullOrEmpty(txtQgrno1.Text))
                            SSQL = SSQL + " and student.grno >= " + CommonObj.checknullBigint(txtQgrno1.Text);
                        if (!string.IsNullOrEmpty(txtQgrno2.Text))
                            SSQL = SSQL + " and student.grno <= " + CommonObj.checknullBigint(txtQgrno2.Text);
                        if (!string.IsNullOrEmpty(txtQLcno1.Text))
                            SSQL = SSQL + " and Bonafied.Bonafiedno >= " + CommonObj.checknullBigint(txtQLcno1.Text);
                        if (!string.IsNullOrEmpty(txtQLcNo2.Text))
                            SSQL = SSQL + "  and Bonafied.Bonafiedno <=  " + CommonObj.checknullBigint(txtQLcNo2.Text);
                        if (!string.IsNullOrEmpty(txtQsurname.Text))
                            SSQL = SSQL + "  and student.surname like '" + txtQsurname.Text.Replace("'", "''") + "%'";
                        if (!string.IsNullOrEmpty(txtQName.Text))
                            SSQL = SSQL + "  and student.name like '" + txtQName.Text.Replace("'", "''") + "%'";
                        SSQL += "Order By Bonafied.Bonafiedno , Bonafied.Bonafieddate,student.grno ";
                        break;

                    case enuMasterName.enuCaste_Certi:
                        SSQL = "select Caste.CasteId as certiId, Caste.CasteNo as certino,dbo.fGetDateFromNumber(Castedate) as certiDate ,GRNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER as StudentName  from Caste,student  where  Caste.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Caste.sId = student.sId ";
                        if (cboQStandard.Text != "" && CommonObj.checknullint(cboQStandard.SelectedValue.ToString()) > 0)
                            SSQL = SSQL + " And student.stdId=" + cboQStandard.SelectedValue;

                        if (!string.IsNullOrEmpty(txtQgrno1.Text))
                            SSQL = SSQL + " and student.grno >= " + CommonObj.checknullBigint(txtQgrno1.Text);
                        if (!string.IsNullOrEmpty(txtQgrno2.Text))
                            SSQL = SSQL + " and student.grno <= " + CommonObj.checknullBigint(txtQgrno2.Text);
                        if (!string.IsNullOrEmpty(txtQLcno1.Text))
                            SSQL = SSQL + " and Caste.Casteno >= " + CommonObj.checknullBigint(txtQLcno1.Text);
                        if (!string.IsNullOrEmpty(txtQLcNo2.Text))
                            SSQL = SSQL + "  and Caste.Casteno <=  " + CommonObj.checknullBigint(txtQLcNo2.Text);
                        if (!string.IsNullOrEmpty(txtQsurname.Text))
                            SSQL = SSQL + "  and student.surname like '" + txtQsurname.Text.Replace("'", "''") + "%'";
                        if (!string.IsNullOrEmpty(txtQName.Text))
                            SSQL = SSQL + "  and student.name like '" + txtQName.Text.Replace("'", "''") + "%'";
                        SSQL += "Order By Caste.Casteno , Caste.Castedate,student.grno ";
                        break;

                    case enuMasterName.enuBirth:
                        SSQL = "select Birth.BirthId as certiId, Birth.BirthNo as certino, dbo.fGetDateFromNumber(Birth.Birthdate) as certiDate ,GRNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER as StudentName  from Birth,student  where  Birth.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Birth.sId = student.sId ";
                        if (cboQStandard.Text != "" && CommonObj.checknullint(cboQStandard.SelectedValue.ToString()) > 0)
                            SSQL = SSQL + " And student.stdId=" + cboQStandard.SelectedValue;

                        if (!string.IsNullOrEmpty(txtQgrno1.Text))
                            SSQL = SSQL + " and student.grno >= " + CommonObj.checknullBigint(txtQgrno1.Text);
                        if (!string.IsNullOrEmpty(txtQgrno2.Text))
                            SSQL = SSQL + " and student.grno <= " + CommonObj.checknullBigint(txtQgrno2.Text);
                        if (!string.IsNullOrEmpty(txtQLcno1.Text))
                            SSQL = SSQL + " and Birth.Birthno >= " + CommonObj.checknullBigint(txtQLcno1.Text);
                        if (!string.IsNullOrEmpty(txtQLcNo2.Text))
                            SSQL = SSQL + "  and Birth.Birthno <=  " + CommonObj.checknullBigint(txtQLcNo2.Text);
                        if (!string.IsNullOrEmpty(txtQsurname.Text))
                            SSQL = SSQL + "  and student.surname like '" + txtQsurname.Text.Replace("'", "''") + "%'";
                        if (!string.IsNullOrEmpty(txtQName.Text))
                            SSQL = SSQL + "  and student.name like '" + txtQName.Text.Replace("'", "''") + "%'";
                        SSQL += "Order By Birth.Birthno , Birth.Birthdate,student.grno ";
                        break;
                        
                    case enuMasterName.enuTravelPass:
                        SSQL = "select TravelPass.TravelPassId as certiId, TravelPass.TravelPassNo as certino,dbo.fGetDateFromNumber(TravelPassdate) as certiDate ,GRNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER as StudentName  from TravelPass,student  where  TravelPass.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and TravelPass.sId = student.sId ";
                        if (cboQStandard.Text != "" && CommonObj.checknullint(cboQStandard.SelectedValue.ToString()) > 0)
                            SSQL = SSQL + " And student.stdId=" + cboQStandard.SelectedValue;

                        if (!string.IsNullOrEmpty(txtQgrno1.Text))
                            SSQL = SSQL + " and student.grno >= " + CommonObj.checknullBigint(txtQgrno1.Text);
                        if (!string.IsNullOrEmpty(txtQgrno2.Text))
                            SSQL = SSQL + " and student.grno <= " + CommonObj.checknullBigint(txtQgrno2.Text);
                        if (!string.IsNullOrEmpty(txtQLcno1.Text))
                            SSQL = SSQL + " and TravelPass.TravelPassno >= " + CommonObj.checknullBigint(txtQLcno1.Text);
                        if (!string.IsNullOrEmpty(txtQLcNo2.Text))
                            SSQL = SSQL + "  and TravelPass.TravelPassno <=  " + CommonObj.checknullBigint(txtQLcNo2.Text);
                        if (!string.IsNullOrEmpty(txtQsurname.Text))
                            SSQL = SSQL + "  and student.surname like '" + txtQsurname.Text.Replace("'", "''") + "%'";
                        if (!string.IsNullOrEmpty(txtQName.Text))
                            SSQL = SSQL + "  and student.name like '" + txtQName.Text.Replace("'", "''") + "%'";
                        SSQL += "Order By TravelPass.TravelPassno , TravelPass.TravelPassdate,student.grno ";
                        break;
                    case enuMasterName.enuActivity:
                        // The activity search also returns RankNo and Remarks, which the fixed
                        // grid columns do not show.
                        SSQL = "select ActivityCertificate.Id as certiId, ActivityNo as certino,dbo.fGetDateFromNumber(ActivityDate) as certiDate,ActivityCertificate.RankNo,ActivityCertificate.Remarks ,GRNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER as StudentName  from ActivityCertificate,student  where  ActivityCertificate.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and ActivityCertificate.sId = student.sId ";
                        if (cboQStandard.Text != "" && CommonObj.checknullint(cboQStandard.SelectedValue.ToString()) > 0)
                            SSQL = SSQL + " And student.stdId=" + cboQStandard.SelectedValue;

                        if (!string.IsNullOrEmpty(txtQgrno1.Text))
                            SSQL = SSQL + " and student.grno >= " + CommonObj.checknullBigint(txtQgrno1.Text);
                        if (!string.IsNullOrEmpty(txtQgrno2.Text))
                            SSQL = SSQL + " and student.grno <= " + CommonObj.checknullBigint(txtQgrno2.Text);
                        if (!string.IsNullOrEmpty(txtQLcno1.Text))
                            SSQL = SSQL + " and ActivityCertificate.ActivityNo >= " + CommonObj.checknullBigint(txtQLcno1.Text);
                        if (!string.IsNullOrEmpty(txtQLcNo2.Text))
                            SSQL = SSQL + "  and ActivityCertificate.ActivityNo <=  " + CommonObj.checknullBigint(txtQLcNo2.Text);
                        if (!string.IsNullOrEmpty(txtQsurname.Text))
                            SSQL = SSQL + "  and student.surname like '" + txtQsurname.Text.Replace("'", "''") + "%'";
                        if (!string.IsNullOrEmpty(txtQName.Text))
                            SSQL = SSQL + "  and student.name like '" + txtQName.Text.Replace("'", "''") + "%'";
                        SSQL += "Order By ActivityCertificate.ActivityNo , ActivityCertificate.ActivityDate,student.grno  ";
                        break;
                }
                    

                DataTable DT = new DataTable();
                // Only the first table is bound. A null result from GetDataSet throws here, and
                // the catch logs it.
                DT = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = DT;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// F3 opens the StudentSearch dialog. A non-empty "GrNoDialog" value in the cache then goes
        /// into the GR box and is looked up at once through txtGrNo_Leave. In every case focus
        /// returns to the GR box.
        /// </summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    // Sets AppGlobel.gVarDeptId from the cached DeptId before the dialog opens.
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    StudentSearch StudSrchObj = new StudentSearch();
                    StudSrchObj.ShowDialog();
                    if (AppGlobel.Cache["GrNoDialog"] != null)
                    {
                        if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                        {
                            txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                            txtGrNo_Leave(null, null);
                            txtGrNo.Focus();
                        }
                        else
                        {
                            txtGrNo.Focus();
                        }
                    }
                    else
                    {
                        txtGrNo.Focus();
                    }


                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Wired to txtStandard.TextChanged, but its try block is empty.
        /// </summary>
        private void txtStandard_TextChanged(object sender, EventArgs e)
        {
            try
            {
    
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Switches printing to English: sets AppLng and AppLngId, the English bold font, and Tag 3
        /// on the year, centre and trial boxes. For first trial it also resets the year text. It
        /// does not test radEnglish.Checked, so it also runs when this button is unchecked.
        /// </summary>
        private void radEnglish_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                
                switch(mvarMasterName )
                {
                    case enuMasterName.enuFirstTrial:
                        // Overwrites whatever the user typed with "MARCH " plus the academic year,
                        // so switching language resets the first-trial year text.
                        txtCurrentYear.Text ="MARCH " + CommonObj.gVarAcademicYear;
                        break;
                    default:
                        break;

                }
                AppLng = "Eng";
                AppLngId = 1;
                txtCentre.Font = new Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English, FontStyle.Bold);
                txtCurrentYear.Font = new Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English, FontStyle.Bold);
                txtTrial.Font = new Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English, FontStyle.Bold);
                // Tags become the number 3 here and 0 in the Gujarati handler, while the designer
                // gives other controls the string "3".
                txtCurrentYear.Tag = 3;
                txtCentre.Tag = 3;
                txtTrial.Tag = 3;
            }
            catch
            { 
            
            }
        }

        /// <summary>
        /// Switches printing to Gujarati: sets AppLng and AppLngId, the optional bold font, and Tag
        /// 0 on the year, centre and trial boxes. Like the English handler, it does not test
        /// Checked.
        /// </summary>
        private void radGujarati_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
              
                switch(mvarMasterName)
                {
                    case enuMasterName.enuFirstTrial:
                       // The first-trial year text is rewritten only when the application language
                       // is 2. Otherwise the text stays as it was.
                       if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            txtCurrentYear.Text = "Ñâ¿ô " + CommonObj.gVarAcademicYear;
                        }
                        break ;
                    default:
                        break;
                
                }
                AppLng = "Guj";
                AppLngId = 2;
                txtCentre.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize, FontStyle.Bold);
                txtCurrentYear.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize, FontStyle.Bold);
                txtTrial.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize, FontStyle.Bold);
                txtCurrentYear.Tag = 0;
                txtCentre.Tag = 0;
                txtTrial.Tag = 0;
            }
            catch
            { 
            
            }
        }
    }
}
