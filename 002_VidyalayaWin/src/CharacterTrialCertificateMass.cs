/*
 * Generates certificates in bulk for a whole class. The certificate kind is one of six, set in
 * mvarMasterName. The user picks a standard and division, and FillGrid lists that division's
 * students, filtered by status and gender, every row pre-checked. GenerateCertificate_Click first
 * lets CheckCertificate resolve students who already have a certificate, then inserts one row per
 * checked student into the kind's table. It then writes the new number range into the From/To
 * boxes, which ChangeDate_Click uses to re-date and cmdPrint_Click uses to open a Crystal report.
 * All of this shares the SSQL scratch string, the AppLng/AppLngId language pair and the DeptId,
 * OrgId, LngId and UserCode entries of AppGlobel.Cache. mvarMasterName must be set before the form
 * loads, because PageLoadEvent and nearly every handler switch on it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Sapphire.Ohu.BaseFramework;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Transactions;
using System.Collections.Generic;
using Brimeria.VidyalayaWinFramework;
using System.Xml.XPath;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;


namespace VidyalayaWin
{
    public partial class CharacterTrialCertificateMass : Form, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Chooses which certificate table, number column, grid layout and report family the form
        /// works with. Every switch in the form branches on these values. enuFirstTrial has no case
        /// of its own in ArrangeFindGrid and falls to its default branch, which is the only layout
        /// with the noofAttempt column.
        /// </summary>
        public enum enuMasterName
        {
            enuFirstTrial = 0,
            enuCharacter = 1,
            enuBonafied = 2,
            enuCaste_Certi = 3,
            enuBirth = 4,
            enuTravelPass = 5,
        }
        /// <summary>
        /// Read by PageLoadEvent during Load and by every later handler, so the caller must assign
        /// it before the form is shown. Left unset, the form runs as a first trial certificate
        /// form.
        /// </summary>
        public enuMasterName mvarMasterName = enuMasterName.enuFirstTrial;

        public string mvarMainTable = string.Empty;

        /// <summary>
        /// Scratch message text, reassigned just before each DataManagerObj.Add call in
        /// PageLoadEvent. The Gujarati twin is always set to empty here.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
          
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared scratch SQL string. LoadDropDownlist, cboStandard_SelectedIndexChanged, FillGrid
        /// and GenerateCertificate_Click all overwrite it. Each builds and runs its statement
        /// before any other handler can replace it, because everything runs on the UI thread.
        /// </summary>
        string SSQL = string.Empty;

          
        /// <summary>
        /// Passed to MDIMainObj.passList at the end of PageLoadEvent.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Event manager configured in PageLoadEvent and stored under the "EventMng" cache key,
        /// both at load and on every activation. The static Cancel, Handled and Skip flags set
        /// throughout the form live on clsEventManager itself rather than on this instance.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Language chosen for certificate output: 1 pairs with AppLng "Eng", 2 with "Guj".
        /// ChangeLangId sets it from the cached LngId, and the two radio handlers change it.
        /// FillGrid, ArrangeFindGrid and cmdPrint_Click read it to pick numbering, fonts and the
        /// report folder.
        /// </summary>
        int AppLngId = 0;
        string AppLng = "";
        
        public CharacterTrialCertificateMass()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs every time the form gains focus, not only once. It re-centres the panel, pins it 35
        /// pixels from the top, and re-inserts EventMng under the shared "EventMng" cache key, so
        /// that key holds this form's manager whenever the form is the active one. Any exception is
        /// logged, not shown.
        /// </summary>
        private void BirthCertificateEnglish_Activated(object sender, System.EventArgs e)
        {
            try
            {
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                CommonObj.CenterMainFrame(MainPanel, this);
                MainPanel.Top = 35;

                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BirthCertificateEnglish_Load(object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }


        /// <summary>
        /// Load-time setup, called from the Load handler. It first puts EventMng into edit mode
        /// with a clean dirty flag and printing disabled. It then branches on mvarMasterName to
        /// choose the table and row-ID field, register the required controls with their messages,
        /// and hide fields the kind does not use. Finally it fills the combo boxes, localises the
        /// captions and selects the language radio. Everything runs inside one try, so a failure
        /// part-way, such as a missing LngId cache entry, leaves the rest undone and is only
        /// logged.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DataManagerObj = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                // Sets the shared active-form mode on MDIMain to edit mode, not add mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;

                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;

                // Gender filter is hidden by default. Only the Bonafied case below shows it, but
                // FillGrid applies a gender chosen in cmbGender for any kind.
                lblGender.Visible = false;
                cmbGender.Visible = false;
                
                     // Each case differs in the MainTable and TableRowIDField names and in the
                     // message wording. Bonafied, Birth, Caste and TravelPass also hide the centre
                     // and year inputs. Adding a new certificate kind needs a matching case here
                     // and in every other switch on mvarMasterName.
                     switch (mvarMasterName)
                {
                    case enuMasterName.enuFirstTrial:
                        // Convert.ToInt16 on the cached LngId throws when the entry is missing or
                        // not numeric. The catch at the end then logs it, and none of the
                        // following setup runs.
                        EventMng.DataControls.LngId = Convert.ToInt16(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "comExam";
                        EventMng.DataControls.FirstControlName = "cboStandard";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "FirstTrialId";
                        EventMng.DataControls.MainTable = "FirstTrial";
                        DataManagerObj.TableRowIDField = "firstTrialID";

                        sErrorText = "Enter The Certificate Number";
                        sErrorTextGuj = "";
                 
                        DataManagerObj = new clsDataManager();
                        // Registers txtCertiNo with the required-value message held in sErrorText.
                        // Each registration below is made on a newly created clsDataManager.
                        DataManagerObj.Add(txtCertiNo, "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The First Trial Date";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiDate,  "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Year.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCurrentYear,"", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Center.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCentre, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                               
                        sErrorText = "Select The Satndard";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboStandard, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                               
                        sErrorText = "Select The Division";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboDivision, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	

                        sErrorText = "Enter The Starting Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtFromLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Last Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtToLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        break;

                    case enuMasterName.enuCharacter:
                        EventMng.DataControls.LngId = Convert.ToInt16(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "txtToLcNo";
                        EventMng.DataControls.FirstControlName = "cboStandard";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "CharacterId";
                        EventMng.DataControls.MainTable = "Character";
                        DataManagerObj.TableRowIDField = "CharacterId";

                        sErrorText = "Enter The Character Certificate Number.";
                        sErrorTextGuj = "";
                 
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiNo, "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Character Certificate Date.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiDate,  "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Year.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCurrentYear,"", "", true, sErrorText, true, "", sErrorTextGuj);


                    
                        sErrorText = "Enter The Center.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCentre, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                     
                        sErrorText = "Select The Satndard";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboStandard, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                     
                        sErrorText = "Select The Division";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboDivision, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	


                        sErrorText = "Enter The Starting Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtFromLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);



                        sErrorText = "Enter The Last Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtToLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                        break;
                    case enuMasterName.enuBonafied:
                        // Bonafied certificates use neither centre nor year, so both
                        // label/text-box pairs are hidden. The inserts for this kind never read
                        // those boxes.
                        CentreLabel.Visible = false;
                        CurrentYearLabel.Visible = false;
                 
                        txtCentre.Visible = false;
                        txtCurrentYear.Visible = false;

                        // Bonafied is the only kind that shows the gender filter.
                        lblGender.Visible = true;
                        cmbGender.Visible = true;


                        EventMng.DataControls.LngId = Convert.ToInt16(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "comExam";
                        EventMng.DataControls.FirstControlName = "cboStandard";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "BonafiedId";
                        EventMng.DataControls.MainTable = "Bonafied";
                        DataManagerObj.TableRowIDField = "BonafiedId";


                        sErrorText = "Enter The Bonafied Certificate Number.";
                        sErrorTextGuj = "";
                 
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiNo, "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Bonafied Certificate Date.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiDate,  "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Year.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCurrentYear,"", "", true, sErrorText, true, "", sErrorTextGuj);


                    
                        sErrorText = "Enter The Center.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCentre, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                     
                        sErrorText = "Select The Satndard";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboStandard, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                     
                        sErrorText = "Select The Division";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboDivision, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	


                        sErrorText = "Enter The Starting Bonafied Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtFromLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);



                        sErrorText = "Enter The Last Bonafied Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtToLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);
                    
                        break;
                    case enuMasterName.enuBirth:
                        // Birth certificates hide the centre and year inputs; their insert
                        // statement has no columns for them.
                        CentreLabel.Visible = false;
                        CurrentYearLabel.Visible = false;
                 
                        txtCentre.Visible = false;
                        txtCurrentYear.Visible = false;

                        EventMng.DataControls.LngId = Convert.ToInt16(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "comExam";
                        EventMng.DataControls.FirstControlName = "cboStandard";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "BirthId";
                        EventMng.DataControls.MainTable = "Birth";
                        DataManagerObj.TableRowIDField = "BirthId";


                        sErrorText = "Enter The Birth Certificate Number.";
                        sErrorTextGuj = "";
                 
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiNo, "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Birth Certificate Date.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiDate,  "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Year.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCurrentYear,"", "", true, sErrorText, true, "", sErrorTextGuj);


                    
                        sErrorText = "Enter The Center.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCentre, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                     
                        sErrorText = "Select The Satndard";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboStandard, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                     
                        sErrorText = "Select The Division";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboDivision, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	


                        sErrorText = "Enter The Starting Birth Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtFromLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);



                        sErrorText = "Enter The Last Birth Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtToLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);
                    
                        break;
                    case enuMasterName.enuCaste_Certi:
                        // Caste certificates hide the centre and year inputs, as Birth does.
                        CentreLabel.Visible = false;
                        CurrentYearLabel.Visible = false;
                 
                        txtCentre.Visible = false;
                        txtCurrentYear.Visible = false;

                        EventMng.DataControls.LngId = Convert.ToInt16(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "comExam";
                        EventMng.DataControls.FirstControlName = "cboStandard";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "CasteId";
                        EventMng.DataControls.MainTable = "Caste";
                        DataManagerObj.TableRowIDField = "CasteId";


                        sErrorText = "Enter The Caste Certificate Number.";
                        sErrorTextGuj = "";
                 
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiNo, "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Caste Certificate Date.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiDate,  "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Year.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCurrentYear,"", "", true, sErrorText, true, "", sErrorTextGuj);


                    
                        sErrorText = "Enter The Center.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCentre, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                     
                        sErrorText = "Select The Satndard";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboStandard, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                     
                        sErrorText = "Select The Division";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboDivision, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	


                        sErrorText = "Enter The Starting Caste Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtFromLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);



                        sErrorText = "Enter The Last Caste Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtToLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);
                    
                        break;
                    case enuMasterName.enuTravelPass:
                        // Travel pass hides centre and year. Its per-student extra value comes
                        // from the grid's EXAMSEATNO cell instead.
                        CentreLabel.Visible = false;
                        CurrentYearLabel.Visible = false;
                 
                        txtCentre.Visible = false;
                        txtCurrentYear.Visible = false;
                        
                        EventMng.DataControls.LngId = Convert.ToInt16(AppGlobel.Cache["LngId"].ToString());
                        EventMng.DataControls.LastControlName = "comExam";
                        EventMng.DataControls.FirstControlName = "cboStandard";
                        EventMng.DataControls.SearchGridName = "FindGridView";
                        EventMng.DataControls.TableRowIDField = "TravelPassId";
                        EventMng.DataControls.MainTable = "TravelPass";
                        DataManagerObj.TableRowIDField = "TravelPassId";


                        sErrorText = "Enter The TravelPass Certificate Number.";
                        sErrorTextGuj = "";
                 
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiNo, "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The TravelPass Certificate Date.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCertiDate,  "", "", true, sErrorText, true, "", sErrorTextGuj);

                        sErrorText = "Enter The Year.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCurrentYear,"", "", true, sErrorText, true, "", sErrorTextGuj);


                    
                        sErrorText = "Enter The Center.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtCentre, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                     
                        sErrorText = "Select The Satndard";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboStandard, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	
                     
                        sErrorText = "Select The Division";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(cboDivision, "", "", true, sErrorText, true, "", sErrorTextGuj);
                        	


                        sErrorText = "Enter The Starting TravelPass Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtFromLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);



                        sErrorText = "Enter The Last TravelPass Certificate Number To Be Print.";
                        sErrorTextGuj = "";
                        DataManagerObj = new clsDataManager();
                        DataManagerObj.Add(txtToLcNo, "", "", true, sErrorText, true, "", sErrorTextGuj);
                    
                        break;
                }

                    
                // Frame names EventMng uses to locate the form's main and search panels by name.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                // Applies CommonObj's edit lock to the form, passing true, before the colour
                // scheme and cache entry are refreshed.
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // Stores the now fully configured EventMng, replacing the copy Activated may
                // already have inserted before Load finished.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);

                    

                // Order matters. LoadDropDownlist fills the combos, and its SelectedIndex
                // assignments already fire the filter handlers. setLableCaption then relabels.
                // ChangeLangId runs last because checking a radio button fires its CheckedChanged
                // handler, which clears the centre and year boxes and calls FillGrid.
                LoadDropDownlist();
                setLableCaption();
                // With LngId 1 the output language cannot be switched, so both radio buttons are
                // hidden. ChangeLangId still checks radEnglish.
                if (Convert.ToInt16(AppGlobel.Cache["LngId"].ToString()) == 1)
                {
                    radEnglish.Visible = false;
                    radGujarati.Visible = false;
                }
                ChangeLangId();
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Replaces the designer's English captions with the literal strings below when the cached
        /// LngId is 2. For any other value nothing changes. It runs once during load, so a later
        /// change to the cached LngId does not relabel the form.
        /// </summary>
        private void setLableCaption()
        {
            if (Convert.ToInt16(AppGlobel.Cache["LngId"].ToString()) == 2)
            {
                StandardLabel.Text = "ËíÓÇ";
                DivisionLabel.Text = "Õ½ú";

                CertificateNoLabel.Text = "×Óç ÖÃäúÎä»ëÃ ÌïÏÓ";
                CertificateDateLabel.Text = "ÖÃäúÎä»ëÃ ÈâÓä¼";
                CurrentYearLabel.Text = "ÍÓäÜâ ÕØú";
                CentreLabel.Text = "ÍÓäÜâ sÉÛ";

                GenerateCertificate.Text = "ÂÌÓëÃ ÖÃäúÎä»ëÃ";
                cmdSelectAll.Text = "ÍÖïÊ";
                cmdDselectAll.Text = "ÌâÍÖïÊ";
                cmdPrint.Text = "ÍýänÃ ÖÃäúÎä»ëÃ";
                ChangeDate.Text = "ÈâÓä¼ ÏÊÔÕä";

                radEnglish.Text = "áï½ýë‘";
                radGujarati.Text = "½çÁÓâÈä";

                lblCertiStart.Text = "×Óç ÖÃäúÎä»ëÃ ÌïÏÓ";

                lblGender.Text = "ÁâÈ";
            }
        }
        /// <summary>
        /// Fills the four combo boxes: standards for the current department, the fixed order-by and
        /// status lists, and genders for the current language. Any failure, such as a missing
        /// DeptId cache entry, is logged and leaves the remaining lists unfilled.
        /// </summary>
        private void LoadDropDownlist()
        {
            try
            {
                // Standards are limited to the cached DeptId and ordered by stdGrpNo, so the list
                // follows group order rather than name order.
                SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                // Puts the selection back on the first entry. The rest of the form treats index 0
                // as "nothing chosen", so FillGrid shows nothing until a real standard and
                // division are picked.
                if ((cboStandard.SelectedIndex > 0)) cboStandard.SelectedIndex = 0;
                
                
                // Items are anonymous objects with Text and Value properties. DisplayMember "Text"
                // makes the combo show the label. FillGrid reads only SelectedIndex, so the order
                // of the Add calls must match its index checks: 0 none, 1 GRNo, 2 RollNo, 3 Name,
                // 4 SurName.
                cboOrderBy.Items.Clear();
                cboOrderBy.DisplayMember = "Text";
                cboOrderBy.ValueMember = "Value";
                // Blank first entry at index 0 means "no ordering"; FillGrid then adds no Order By
                // clause.
                cboOrderBy.Items.Add(new { Text = "", Value = "0" });
                cboOrderBy.Items.Add(new { Text = "GRNo", Value = "1" });
                cboOrderBy.Items.Add(new { Text = "RollNo", Value = "2" });
                cboOrderBy.Items.Add(new { Text = "Name", Value = "3" });
                cboOrderBy.Items.Add(new { Text = "SurName", Value = "4" });
                cboOrderBy.SelectedIndex = 0;
                
                
                // Both branches insert the same four slots at fixed positions: 0 none, 1 active, 2
                // passive, 3 left. FillGrid maps these positions to STUDENT.ACTIVE and bLeft
                // filters, so only the wording differs by language. Calling this method twice
                // would insert the slots again.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    cmbActiveStatus.Items.Insert(0, "");
                    cmbActiveStatus.Items.Insert(1, "Ö»ýäÒ");
                    cmbActiveStatus.Items.Insert(2, "ãÌÖ»ýäÒ");
                    cmbActiveStatus.Items.Insert(3, "×âÛâ ÀíÅä ½¥ëÔ");
                }
                else
                {
                    cmbActiveStatus.Items.Insert(0, "");
                    cmbActiveStatus.Items.Insert(1, "Active");
                    cmbActiveStatus.Items.Insert(2, "Passive");
                    cmbActiveStatus.Items.Insert(3, "Left");
                }
                // Defaults the status filter to index 1, active students. Setting it fires
                // cmbActiveStatus_SelectedIndexChanged, which calls FillGrid; with no standard
                // chosen yet, FillGrid just clears the grid.
                cmbActiveStatus.SelectedIndex = 1;

                // Gender choices come from mstSex rows of the cached language. The Id value is
                // what FillGrid compares to STUDENT.SexId.
                SSQL = "Select * from mstSex where LngId =" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbGender, SSQL, "Id", "cDesc", "", 0, "", false);
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Syncs the radio buttons and AppLng/AppLngId with the cached LngId. Only values 1 and 2
        /// are handled; any other value leaves AppLng empty and AppLngId 0. Both fields are
        /// assigned after the Checked changes, so they end with these values even though the radio
        /// handlers also run. Every exception is swallowed.
        /// </summary>
        private void ChangeLangId()
        {
            try
            {

                // checknullint is used here, whereas PageLoadEvent uses Convert.ToInt16 on the
                // same cache entry.
                if (this.CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 1)
                {
                    radEnglish.Checked = true;
                    radGujarati.Checked = false;
                    AppLng = "Eng";
                    AppLngId = 1;
                }
                if (this.CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2)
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
        /// Called by the event manager before a new record starts. While ModMain.gvarChangeYear is
        /// set it warns and raises the static Cancel, Handled and Skip flags on clsEventManager to
        /// stop the action. Otherwise it does nothing.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // All three flags are set together. The same trio is raised before every early
                    // return in this form that refuses an action.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// After a new record starts, pre-fills the starting certificate number and today's date
        /// for the selected kind. The date uses "ddMMyyyy" with the invariant culture, so eight
        /// digits fill the 00/00/0000 mask. Day 5 of month 3 shows as 05/03 followed by the year.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                
                
               switch (mvarMasterName)
               {
                   case enuMasterName.enuFirstTrial:
                       // The number shown is whatever GetMaxId returns for the kind's number
                       // column within the current department. GenerateCertificate_Click later
                       // rejects any typed number below the same value.
                       txtCertiNo.Text = DbConnectObj.GetMaxId("FirstTrialNo", "FirstTrial", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                       txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                       break;
                   case enuMasterName.enuCharacter:
                       txtCertiNo.Text = DbConnectObj.GetMaxId("CharacterNo", "Character", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                       txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                       break;
                   case enuMasterName.enuBonafied:
                       txtCertiNo.Text = DbConnectObj.GetMaxId("BonafiedNo", "Bonafied", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                       txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                       break;
                   case enuMasterName.enuBirth:
                       txtCertiNo.Text = DbConnectObj.GetMaxId("BirthNo", "Birth", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                       txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                       break;
                   case enuMasterName.enuCaste_Certi:
                       txtCertiNo.Text = DbConnectObj.GetMaxId("CasteNo", "Caste", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                       txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                       break;
                   case enuMasterName.enuTravelPass:
                       txtCertiNo.Text = DbConnectObj.GetMaxId("TravelPassNo", "TravelPass", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                       txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                       break;
               }
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterEdit()
        {
            try
            {
            
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Edit is refused in the same way as AddNew while the year-change lock is on. Otherwise
        /// nothing happens.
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
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_Save()
        {
        }
        public void EventMng_PrintReport()
        {
        }
        /// <summary>
        /// Closing is the whole exit action; no save or dirty check is made here.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds FindGridView's columns from scratch for the current kind and language. It is
        /// called at the start of every FillGrid. Column Names double as DataPropertyNames, so they
        /// must match the aliases in FillGrid's SELECT: Checkbox, GRNO, fullname, EXAMSEATNO,
        /// noofAttempt and sid. Other code reads cells by these names, and the checkbox column must
        /// stay first for the select-all buttons and the click toggle.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                // AutoGenerateColumns is off and existing columns are cleared, so only the columns
                // added below appear, however many fields the query returns.
                FindGridView.Columns.Clear();

                // Character, Bonafied, Caste and Birth share one layout: checkbox, GR number, name
                // and hidden sid. TravelPass adds an EXAMSEATNO column. FirstTrial falls to
                // default, which adds both EXAMSEATNO and noofAttempt.
                switch (mvarMasterName)
                {
                    case enuMasterName.enuCharacter:
                    case enuMasterName.enuBonafied:
                    case enuMasterName.enuCaste_Certi:
                    case enuMasterName.enuBirth:
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            // Checkbox column is added first so that Cells[0] is always the
                            // checkbox, which cmdSelectAll_Click, cmdDSelectAll_Click and
                            // FindGridView_CellClick depend on.
                            DataGridViewColumnObj = new DataGridViewCheckBoxColumn();
                            DataGridViewColumnObj.Name = "Checkbox";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "ÍÖïÊ½ä";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                            Visible = true;

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "GRNO";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "‘.áâÓ.Ìï.";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "fullname";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "ÌâÑ";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            // sid is bound but hidden further down. It carries the student id that
                            // CheckCertificate and the insert loops read from each checked row.
                            DataGridViewColumnObj.Name = "sid";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "sid";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                        }
                        else
                        {
                            DataGridViewColumnObj = new DataGridViewCheckBoxColumn();
                            DataGridViewColumnObj.Name = "Checkbox";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "Choice";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                            Visible = true;

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "GRNO";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "GR NO";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "fullname";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "Name";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "sid";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "sid";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                        }
                        // Widths are whole-number percentages of the grid's current width,
                        // truncated by integer division. With the designer width of 756 they give
                        // 151, 151 and 453 pixels. sid gets no width because it is hidden.
                        FindGridView.Columns["Checkbox"].Width = (FindGridView.Width * 20) / 100;
                        FindGridView.Columns["GRNO"].Width = (FindGridView.Width * 20) / 100;
                        FindGridView.Columns["fullname"].Width = (FindGridView.Width * 60) / 100;

                
                        break;
                    // Travel pass layout. Its EXAMSEATNO column is filled with an empty string by
                    // FillGrid, can be typed into, and is inserted as VILLAGENAME by
                    // GenerateCertificate_Click.
                    case enuMasterName.enuTravelPass:
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DataGridViewColumnObj = new DataGridViewCheckBoxColumn();
                            DataGridViewColumnObj.Name = "Checkbox";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "ÍÖïÊ½ä";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                            Visible = true;

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "GRNO";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "‘.áâÓ.Ìï.";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "fullname";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "ÌâÑ";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "EXAMSEATNO";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "áÍ ÅâéÌ sÉÛ";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                
                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "sid";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "sid";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                        }
                        else
                        {
                            DataGridViewColumnObj = new DataGridViewCheckBoxColumn();
                            DataGridViewColumnObj.Name = "Checkbox";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "Choice";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                            Visible = true;

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "GRNO";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "GR NO";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "fullname";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "Name";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "EXAMSEATNO";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "UP-Down From";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "sid";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "sid";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                        }
                        // Four visible columns share 100 percent: with width 756 this is 113, 113,
                        // 415 and 113 pixels.
                        FindGridView.Columns["Checkbox"].Width = (FindGridView.Width * 15) / 100;
                        FindGridView.Columns["GRNO"].Width = (FindGridView.Width * 15) / 100;
                        FindGridView.Columns["fullname"].Width = (FindGridView.Width * 55) / 100;
                        FindGridView.Columns["EXAMSEATNO"].Width = (FindGridView.Width * 15) / 100;
                
                        break;
                    // First trial layout, the only one with both seat number and attempt columns.
                    // GenerateCertificate_Click reads both cells, so removing either column would
                    // make the first trial insert fail.
                    default:
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DataGridViewColumnObj = new DataGridViewCheckBoxColumn();
                            DataGridViewColumnObj.Name = "Checkbox";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "ÍÖïÊ½ä";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                            Visible = true;

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "GRNO";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "‘.áâÓ.Ìï.";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "fullname";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "ÌâÑ";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "EXAMSEATNO";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "ÏëÄ» ÌïÏÓ";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                
                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            // noofAttempt binds to the column FillGrid selects through
                            // CommonObj.GetNumberingInColumn, which is built with AppLng.
                            DataGridViewColumnObj.Name = "noofAttempt";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "ÍýÒtÌ";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                
                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "sid";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "sid";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                        }
                        else
                        {
                            DataGridViewColumnObj = new DataGridViewCheckBoxColumn();
                            DataGridViewColumnObj.Name = "Checkbox";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "Choice";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                            Visible = true;

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "GRNO";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "GR NO";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "fullname";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "Name";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "EXAMSEATNO";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "SEAT NO";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "noofAttempt";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "Attempt";
                            FindGridView.Columns.Add(DataGridViewColumnObj);

                            DataGridViewColumnObj = new DataGridViewTextBoxColumn();
                            DataGridViewColumnObj.Name = "sid";
                            DataGridViewColumnObj.DataPropertyName = DataGridViewColumnObj.Name;
                            DataGridViewColumnObj.HeaderText = "sid";
                            FindGridView.Columns.Add(DataGridViewColumnObj);
                        }
                        // Five visible columns at 15/15/40/15/15 percent: with width 756 this is
                        // 113, 113, 302, 113 and 113 pixels.
                        FindGridView.Columns["Checkbox"].Width = (FindGridView.Width * 15) / 100;
                        FindGridView.Columns["GRNO"].Width = (FindGridView.Width * 15) / 100;
                        FindGridView.Columns["fullname"].Width = (FindGridView.Width * 40) / 100;
                        FindGridView.Columns["EXAMSEATNO"].Width = (FindGridView.Width * 15) / 100;
                        FindGridView.Columns["noofAttempt"].Width = (FindGridView.Width * 15) / 100;
                        break;
                }

                          
                
                // Sets fonts per column after all columns exist. EXAMSEATNO cells always use the
                // English default font. noofAttempt cells do too, but only when AppLngId is 1.
                // Every other column uses the general default font. Headers always use the
                // optional font.
                for (int i = 0; i <= FindGridView.Columns.Count - 1; i++)
                {
                    if (FindGridView.Columns[i].Name.ToUpper() == "EXAMSEATNO" || 
                        (AppLngId == 1 && FindGridView.Columns[i].Name.ToUpper() == "NOOFATTEMPT"))
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                    }
                    else 
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                        
                // CommonObj.ArrangeDatagrid is applied after the fonts and widths above and before
                // the grid's edit flags are set.
                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // Grid stays editable so the checkbox cells can be ticked and EXAMSEATNO or
                // noofAttempt values can be typed over before generating. Rows cannot be added or
                // deleted by the user.
                FindGridView.ReadOnly = false;

                // These three lookups assume the columns exist; every layout above adds sid, GRNO
                // and fullname.
                FindGridView.Columns["sid"].Visible = false;
                // GR number and name are locked, while checkbox, seat-number and attempt cells
                // stay editable. The insert loops read the edited cell values, not the database
                // values.
                FindGridView.Columns["GRNO"].ReadOnly = true;
                FindGridView.Columns["fullname"].ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads the student list for the chosen division. Without both a standard and a division
        /// past index 0 it just unbinds the grid. Every filter combo, division, gender and language
        /// handler calls it, so any change to those inputs discards ticks and edits made in the
        /// grid.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Index 0 of both combos counts as no selection. The query itself uses only the
                // division id, but a standard must be chosen too.
                if ((cboStandard.SelectedIndex > 0 && cboDivision.SelectedIndex > 0))
                {
                    // Columns are rebuilt before binding so the layout always matches the current
                    // kind and language.
                    ArrangeFindGrid();
                    DataSet ds = new DataSet();
                    string strOrderBy = string.Empty;
                    switch (mvarMasterName)
                    {
                        case enuMasterName.enuTravelPass:
                            // Travel pass selects an empty literal as EXAMSEATNO, giving an empty
                            // editable column. Every row carries the literal 'true' as Checkbox,
                            // so all students start selected. fullname joins surname, name and
                            // father with single spaces.
                            SSQL = " select '' as EXAMSEATNO," + CommonObj.GetNumberingInColumn("noOfAttempt", AppLng) + ", STUDENT.sid,grNo,rollno,surname + ' ' + name + ' ' + father as fullname,'true' as Checkbox   from student  where  student.divId = " + cboDivision.SelectedValue +  " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            break;
                        default:
                            // Other kinds take EXAMSEATNO when it is non-empty, otherwise the
                            // numeric ExSeatNo converted to text. A null EXAMSEATNO with ExSeatNo
                            // 1234 shows "1234". Rows are limited to the chosen division and the
                            // cached department.
                            SSQL = " select (CASE isnull(EXAMSEATNO,'') WHEN '' THEN CONVERT(NVARCHAR,ExSeatNo) ELSE EXAMSEATNO END) AS EXAMSEATNO  , " + CommonObj.GetNumberingInColumn("noOfAttempt", AppLng) + ",STUDENT.sid,grNo,rollno,surname + ' ' + name + ' ' + father as fullname,'true' as Checkbox   from student  where  student.divId = " + cboDivision.SelectedValue + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    }

                    // Status index 1 keeps active students, 2 keeps students who are neither
                    // active nor left, and 3 keeps left students. Index 0, the blank entry, adds
                    // no status filter.
                    if (cmbActiveStatus.SelectedIndex == 1)
                    {
                        SSQL = SSQL + "  and STUDENT.ACTIVE = 1  ";
                    }
                    else if (cmbActiveStatus.SelectedIndex == 2)
                    {
                        SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                    }
                    else if (cmbActiveStatus.SelectedIndex == 3)
                    {
                        SSQL = SSQL + "  and STUDENT.bLeft = 1    ";
                    }

                    // A gender filter is added only when one is chosen. It applies for every
                    // certificate kind, even where the gender combo is hidden.
                    if (cmbGender.SelectedIndex > 0)
                    {
                        SSQL = SSQL +  "  and STUDENT.SexId =" + cmbGender.SelectedValue;
                    }

                    // Order-by positions map to columns. Positions 3 and 4 sort by the Nameeng and
                    // SurNameeng columns, not by the fullname shown in the grid.
                    if (cboOrderBy.SelectedIndex == 1)
                    {
                        strOrderBy = "GRNo";
                    }
                    if (cboOrderBy.SelectedIndex == 2)
                    {
                        strOrderBy = "RollNo";
                    }
                    if (cboOrderBy.SelectedIndex == 3)
                    {
                        strOrderBy = "Nameeng";
                    }
                    if (cboOrderBy.SelectedIndex == 4)
                    {
                        strOrderBy = "SurNameeng";
                    }
                                       
                    // With no ordering chosen no Order By is added, so the database's row order is
                    // used.
                    if (!string.IsNullOrEmpty(strOrderBy))
                    {
                        SSQL = SSQL + " Order By " + strOrderBy;
                    }

                    ds = DbConnectObj.GetDataSet(SSQL);
                    // Binds the first result table. Columns bind by DataPropertyName, so any
                    // selected field without a matching grid column is not shown.
                    FindGridView.DataSource = ds.Tables[0];
                }
                else
                {
                    // Without a full standard/division choice the grid is left empty, and the
                    // generate loops then find no rows.
                    FindGridView.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Accepts only digits, the '.' character and control keys such as Backspace. Any other key
        /// is swallowed by setting Handled.
        /// </summary>
        private void PhoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
           if ((!char.IsControl(e.KeyChar) &&
            !char.IsDigit(e.KeyChar) && e.KeyChar != '.'))
           {
               e.Handled = true;
           }
        }

        /// <summary>
        /// Sends the view-cancel toolbar action through the MDIMain instance held by this form.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel);
        }

        private void GrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
           if ((!char.IsControl(e.KeyChar) &&
            !char.IsDigit(e.KeyChar) && e.KeyChar != '.'))
           {
               e.Handled = true;
           }
        }

        /// <summary>
        /// Reloads the divisions for the newly chosen standard, ordered by divOrder. Setting the
        /// division back to index 0 fires cmbDivision's handler, which refreshes the number and
        /// date and then clears the grid until a real division is picked. Errors are silently
        /// ignored.
        /// </summary>
        private void cboStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboStandard.SelectedIndex > 0)
                {
                    // SelectedValue is the stdId bound by LoadDropDownlist.
                    SSQL = "Select divId,divName from Division where stdId = " + cboStandard.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboDivision, SSQL, "divId", "divName", "", 0, "", false);
                    if ((cboDivision.Items.Count > 0)) cboDivision.SelectedIndex = 0;
                }
            }
            catch { }
        }


        /// <summary>
        /// On every division change it re-fetches the next certificate number and resets the date
        /// to today, then reloads the grid. A number or date typed earlier is overwritten each time
        /// the division changes.
        /// </summary>
        private void cboDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (mvarMasterName)
                {
                    case enuMasterName.enuFirstTrial:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("FirstTrialNo", "FirstTrial", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case enuMasterName.enuCharacter:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("CharacterNo", "Character", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case enuMasterName.enuBonafied:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("BonafiedNo", "Bonafied", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case enuMasterName.enuBirth:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("BirthNo", "Birth", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case enuMasterName.enuCaste_Certi:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("CasteNo", "Caste", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case enuMasterName.enuTravelPass:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("TravelPassNo", "TravelPass", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                }

                // Runs after the number refresh so the grid always matches the newly chosen
                // division.
                FillGrid();
            }
            catch { }
        }

        /// <summary>
        /// Same refresh as a division change: the number and today's date are re-read, then the
        /// grid is reloaded with the new gender filter.
        /// </summary>
        private void cmbGender_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (mvarMasterName)
                {
                    case enuMasterName.enuFirstTrial:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("FirstTrialNo", "FirstTrial", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case enuMasterName.enuCharacter:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("CharacterNo", "Character", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case enuMasterName.enuBonafied:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("BonafiedNo", "Bonafied", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case enuMasterName.enuBirth:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("BirthNo", "Birth", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case enuMasterName.enuCaste_Certi:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("CasteNo", "Caste", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case enuMasterName.enuTravelPass:
                        txtCertiNo.Text = DbConnectObj.GetMaxId("TravelPassNo", "TravelPass", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                        txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                }

                FillGrid();
            }
            catch { }
        }

        /// <summary>
        /// Changing the sort only reloads the grid; the number and date stay as they are.
        /// </summary>
        private void cboOrderBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// A status change reloads the grid, which also resets every row's checkbox to ticked.
        /// </summary>
        private void cmbActiveStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }


        /// <summary>
        /// Ticks every row. It casts Cells[0] to a checkbox cell, relying on ArrangeFindGrid always
        /// adding the Checkbox column first. With no rows bound, the loop does nothing.
        /// </summary>
        private void cmdSelectAll_Click(object sender, EventArgs e)
        {

            foreach (DataGridViewRow dgvRow in FindGridView.Rows)
            {
                DataGridViewCheckBoxCell cellCheckbox = (DataGridViewCheckBoxCell)dgvRow.Cells[0];
                cellCheckbox.Value = true;
            }
        }
        /// <summary>
        /// Clears every row's tick the same way. With every row cleared, a later generate inserts
        /// nothing and empties the From/To boxes.
        /// </summary>
        private void cmdDSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvRow in FindGridView.Rows)
            {
                DataGridViewCheckBoxCell cellCheckbox = (DataGridViewCheckBoxCell)dgvRow.Cells[0];
                cellCheckbox.Value = false;
            }
        }

        /// <summary>
        /// Runs before generation. For each ticked student with a non-zero sid, it looks for
        /// existing certificates of this table for that student, department and organisation, and
        /// asks what to do when one is found. Yes deletes the student's existing rows so a fresh
        /// one is created; No keeps them and leaves the row ticked; Cancel unticks the row. Its
        /// changes to the Checkbox cells are what the insert loop reads next.
        /// </summary>
        public void CheckCertificate(string TableName)
        {
            try
            {
                string selectStatement = "";
                DataSet TempDs = new DataSet();
                // Works through the grid rows in display order, so the prompts follow the current
                // sort.
                for (int i = 0; i <= FindGridView.Rows.Count - 1; i++)
                {

                    // ConverStringToBool reads the Checkbox cell, which holds the "true" string
                    // from the query or a bool after a click. Rows with sid 0 are ignored both
                    // here and in the insert loop.
                    if (CommonObj.ConverStringToBool(FindGridView.Rows[i].Cells["Checkbox"].Value) && long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString()) != 0)
                    {
                        
                        // Joins the certificate table to Student on sid and limits the search to
                        // the cached department and organisation.
                        selectStatement = " Select * from " + TableName + " Inner Join Student On Student.sid = " + TableName + ".sid " +
                                          " Where " + TableName + ".sid = " + CommonObj.checknullint(FindGridView.Rows[i].Cells["sid"].Value.ToString()) + " and " + TableName + ".deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and " + TableName + ".orgid = " + AppGlobel.Cache["OrgId"].ToString();
                        TempDs = DbConnectObj.GetDataSet(selectStatement);
                        
                        // When Checknullds reports data, the first returned row's grno is used in
                        // the question below.
                        if (CommonObj.Checknullds(TempDs))
                        {
                            // MessageBoxManager relabels the Yes, No and Cancel buttons for the
                            // next message box. Register must come before MessageBox.Show, and
                            // every branch below unregisters again.
                            MessageBoxManager.Yes = "Delete-Create";
                            MessageBoxManager.No = " Create ";
                            MessageBoxManager.Cancel = " Skip ";
                            MessageBoxManager.Register();
                            DialogResult endContextOpr;
                            // Default button is the third, so pressing Enter picks Cancel
                            // (labelled Skip) and unticks the student.
                            endContextOpr = MessageBox.Show(" Certificate is already generated for this Gr.No. " + CommonObj.checknullint(TempDs.Tables[0].Rows[0]["grno"]) + ". " + Environment.NewLine
                                + " What do you want to do with this Gr.No. " + CommonObj.checknullint(TempDs.Tables[0].Rows[0]["grno"]) + " ? ", "Vidyalaya", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                            // Yes (Delete-Create) removes every row of this table for the student
                            // in the current department and organisation. The row stays ticked, so
                            // the insert loop then adds a new certificate.
                            if ((endContextOpr == DialogResult.Yes))
                            {
                                MessageBoxManager.Unregister();
                                selectStatement = " Delete From " + TableName + " Where Sid = " + CommonObj.checknullint(FindGridView.Rows[i].Cells["sid"].Value.ToString()) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and orgid = " + AppGlobel.Cache["OrgId"].ToString();
                                DbConnectObj.GetDataSet(selectStatement);
                            }
                            else if (endContextOpr == DialogResult.No)
                            {
                                // No (Create) leaves the existing certificate and keeps the row
                                // ticked, so the student ends up with a second certificate row.
                                MessageBoxManager.Unregister();
                            }
                            else if (endContextOpr == DialogResult.Cancel)
                            {
                                MessageBoxManager.Unregister();
                                // Cancel (Skip) unticks the row, which makes the insert loop pass
                                // over this student.
                                FindGridView.Rows[i].Cells["Checkbox"].Value = false;
                            }
                            // Unregisters once more after any button, so the relabelling never
                            // reaches later message boxes in the application.
                            MessageBoxManager.Unregister();

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
                
        }
        
        /// <summary>
        /// Main generate action. It refuses while the year-change lock is on or when standard,
        /// division, starting number or a complete date is missing. Per kind, it rejects a starting
        /// number below the value GetMaxId reports, asks for confirmation, and runs
        /// CheckCertificate. It then inserts one row per ticked student and finally fills the
        /// From/To boxes with the range just used. Any exception, such as a non-numeric starting
        /// number, is logged and ends the method without a message.
        /// </summary>
        private void GenerateCertificate_Click(object sender, EventArgs e)
        {
            try
            {
                int CertiNo;
                string LastCertiNo = "";
                // Same lock check as EventMng_AddNew, so generation is blocked while
                // gvarChangeYear is set.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                
                // Each guard shows a warning, raises the three clsEventManager flags, focuses the
                // offending control and returns before any database work.
                if (!(cboStandard.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Standard  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cboStandard.Focus();
                    return;
                }
                if (!(cboDivision.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Divison  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cboDivision.Focus();
                    return;
                }
        
                // Only emptiness is checked here. Text such as "." passes, then long.Parse throws
                // below and the exception is logged.
                if (txtCertiNo.Text == "")
                {
                    MessageBox.Show("Enter The Certificate No Start From  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiNo.Focus();
                    return;
                }
                        
                // MaskFull requires all eight digit slots of 00/00/0000 to be filled, but does not
                // check that the date exists.
                if (!(txtCertiDate.MaskFull))
                {
                    MessageBox.Show("Enter Certificate Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiDate.Focus();
                    return;
                }
                // The six cases share one pattern and differ only in table, column names and the
                // extra columns each insert writes. A change to the flow has to be repeated in
                // every case.
                switch (mvarMasterName)
                {
                    case enuMasterName.enuFirstTrial:
                        // Typed start number is only compared with GetMaxId's current value for
                        // this department. The numbers actually inserted come from GetMaxId calls
                        // inside the loop.
                        if (long.Parse(txtCertiNo.Text.ToString()) < DbConnectObj.GetMaxId("FirstTrialNo", "FirstTrial", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())))
                        {
                            MessageBox.Show("Certificate No Must be  >=  " + DbConnectObj.GetMaxId("FirstTrialNo", "FirstTrial", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtCertiDate.Focus();
                            return;
                        }
            
                        // Confirmation comes before CheckCertificate, so choosing No changes
                        // nothing in the database.
                        if (MessageBox.Show("Sure To Generate The Certificate ???", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Runs first, because its deletes and unticks decide which rows the
                            // loop below inserts.
                            CheckCertificate("FirstTrial");
                            // Number reported after CheckCertificate's deletes becomes the start
                            // of the range shown in txtFromLcNo. CertiNo starts from the same
                            // value and then only counts inserts.
                            LastCertiNo = CommonObj.checknullstring(DbConnectObj.GetMaxId("FirstTrialNo", "FirstTrial", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()))).ToString();
                            CertiNo = CommonObj.checknullint(DbConnectObj.GetMaxId("FirstTrialNo", "FirstTrial", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())));
                            for (int i = 0; i <= FindGridView.Rows.Count - 1; i++)
                            {
                                // Same tick and non-zero sid test as CheckCertificate, so a row
                                // unticked there is skipped here.
                                if (CommonObj.ConverStringToBool(FindGridView.Rows[i].Cells["Checkbox"].Value) && (long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString())) != 0)
                                {
                                    // Row id comes from GetMaxId across the whole table (no
                                    // filter), while the certificate number below comes from
                                    // GetMaxId within the department. Both are re-read for every
                                    // student, so each insert gets the value reported after the
                                    // previous one.
                                    long vFirstTrialID = DbConnectObj.GetMaxId("FirstTrialId", "FirstTrial", "");
                                    long vFirstTrialNo = DbConnectObj.GetMaxId("FirstTrialNo", "FirstTrial", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()));
                                    // Certificate date is the masked text converted by
                                    // VbFunction.DateToNumber and stored as a number.
                                    long vFirstTrialDate = VbFunction.DateToNumber(txtCertiDate.Text);
                                    long vsid = long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString());
                                    string vexamYear = CommonObj.checknullstring(txtCurrentYear.Text);
                                    string vexamCentre = CommonObj.checknullstring(txtCentre.Text);
                                    // Seat number and attempt text come from the grid cells,
                                    // including any value the user typed over before generating.
                                    string vseatno = CommonObj.checknullstring(FindGridView.Rows[i].Cells["EXAMSEATNO"].Value.ToString());
                                    string vTrial = CommonObj.checknullstring(FindGridView.Rows[i].Cells["noofAttempt"].Value.ToString());
                                    long orgId = long.Parse(AppGlobel.Cache["OrgId"].ToString());
                                    long deptid = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                                    long AddDate = VbFunction.DateToNumber(System.DateTime.Now.ToString());
                                    long AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
                                    // Every value is written as a quoted literal. The free-text
                                    // fields pass through SetQuote after checknullstring; the
                                    // numeric ones are inserted directly.
                                    SSQL = "insert into FirstTrial (FirstTrialId,FirstTrialDate,FirstTrialNo,sId,examYear,examcentre,seatno,deptId,orgId,AddUser,AddDate,trial) values ('" + vFirstTrialID + "','" + vFirstTrialDate + "','" + vFirstTrialNo + "','" + vsid + "','" + CommonObj.SetQuote(CommonObj.checknullstring(vexamYear)) + "','" + CommonObj.SetQuote(CommonObj.checknullstring(vexamCentre)) + "','" + CommonObj.SetQuote(CommonObj.checknullstring(vseatno)) + "','" + deptid + "','" + orgId + "','" + AddUser + "','" + AddDate + "','" + CommonObj.SetQuote(CommonObj.checknullstring(vTrial)) + "')";
                                    DbConnectObj.GetDataSet(SSQL);
                                    // Counts inserts on top of the starting number. With start 51
                                    // and three students inserted, CertiNo ends at 54 and the To
                                    // box shows 53.
                                    CertiNo = CertiNo + 1;
                                }
                            }
                            // From box gets the starting number, so Change Date and Print work on
                            // exactly the range just generated.
                            txtFromLcNo.Text = LastCertiNo.ToString();
                            // If nothing was inserted, CertiNo still equals the start value, so
                            // both range boxes are cleared instead of showing an empty range.
                            if (CertiNo > CommonObj.checknullint(LastCertiNo))
                            {
                                txtToLcNo.Text = (CertiNo - 1).ToString();
                            }
                            else
                            {
                                txtFromLcNo.Text = "";
                                txtToLcNo.Text = "";
                            }
                            
                            MessageBox.Show("Certificate Generated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
            
                        break;
                    // Character certificates store only date, number, student, department,
                    // organisation and audit columns. No grid cell other than sid is read.
                    case enuMasterName.enuCharacter:
                        if (long.Parse(txtCertiNo.Text.ToString()) < DbConnectObj.GetMaxId("CharacterNo", "Character", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())))
                        {
                            MessageBox.Show("Certificate No Must be  >=  " + DbConnectObj.GetMaxId("CharacterNo", "Character", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtCertiDate.Focus();
                            return;
                        }
            
                        if (MessageBox.Show("Sure To Generate The Certificate ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CheckCertificate("Character");
                            LastCertiNo = CommonObj.checknullstring(DbConnectObj.GetMaxId("CharacterNo", "Character", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()))).ToString();
                            CertiNo = CommonObj.checknullint(DbConnectObj.GetMaxId("CharacterNo", "Character", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())));
                            for (int i = 0; i <= FindGridView.Rows.Count - 1; i++)
                            {
                                if (CommonObj.ConverStringToBool(FindGridView.Rows[i].Cells["Checkbox"].Value) && (long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString())) != 0)
                                {
                                    // Row id is taken table-wide and the number per department,
                                    // both re-read for each student as in the first trial case.
                                    long vCharacterId = DbConnectObj.GetMaxId("characterId", "Character", "");
                                    long vCharacterNo = DbConnectObj.GetMaxId("CharacterNo", "Character", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()));
                                    long vCharacterDate = VbFunction.DateToNumber(txtCertiDate.Text);
                                    long vsid = long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString());
                                    long orgId = long.Parse(AppGlobel.Cache["OrgId"].ToString());
                                    long deptid = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                                    long AddDate = VbFunction.DateToNumber(System.DateTime.Now.ToString());
                                    long AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
                                    SSQL = "insert into Character (CharacterId,CharacterDate,CharacterNo,sId,deptId,orgId,AddUser,AddDate) values ('" + vCharacterId + "','" + vCharacterDate + "','" + vCharacterNo + "','" + vsid + "','" + deptid + "','" + orgId + "','" + AddUser + "','" + AddDate + "')";
                                    DbConnectObj.GetDataSet(SSQL);
                                    CertiNo = CertiNo + 1;
                                }
                            }
                            txtFromLcNo.Text = LastCertiNo.ToString();
                            if (CertiNo > CommonObj.checknullint(LastCertiNo))
                            {
                                txtToLcNo.Text = (CertiNo - 1).ToString();
                            }
                            else
                            {
                                txtFromLcNo.Text = "";
                                txtToLcNo.Text = "";
                            }

                            MessageBox.Show("Certificate Generated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        break;
                    // Bonafied follows the Character flow against the Bonafied table and its
                    // BonafiedNo numbering.
                    case enuMasterName.enuBonafied:
                        if (long.Parse(txtCertiNo.Text.ToString()) < DbConnectObj.GetMaxId("BonafiedNo", "Bonafied", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())))
                        {
                            MessageBox.Show("Certificate No Must be  >=  " + DbConnectObj.GetMaxId("BonafiedNo", "Bonafied", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtCertiDate.Focus();
                            return;
                        }
            
                        if (MessageBox.Show("Sure To Generate The Certificate ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CheckCertificate("Bonafied");
                            LastCertiNo = CommonObj.checknullstring(DbConnectObj.GetMaxId("BonafiedNo", "Bonafied", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()))).ToString();
                            CertiNo = CommonObj.checknullint(DbConnectObj.GetMaxId("BonafiedNo", "Bonafied", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())));
                            for (int i = 0; i <= FindGridView.Rows.Count - 1; i++)
                            {
                                if (CommonObj.ConverStringToBool(FindGridView.Rows[i].Cells["Checkbox"].Value) && (long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString())) != 0)
                                {
                                    long vBonafiedId = DbConnectObj.GetMaxId("BonafiedId", "Bonafied", "");
                                    long vBonafiedNo = DbConnectObj.GetMaxId("BonafiedNo", "Bonafied", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()));
                                    long vBonafiedDate = VbFunction.DateToNumber(txtCertiDate.Text);
                                    long vsid = long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString());
                                    long orgId = long.Parse(AppGlobel.Cache["OrgId"].ToString());
                                    long deptid = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                                    long AddDate = VbFunction.DateToNumber(System.DateTime.Now.ToString());
                                    long AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
                                    SSQL = "insert into Bonafied (BonaFiedId,BonaFiedDate,BonaFiedNo,sId,deptId,orgId,AddUser,AddDate) values ('" + vBonafiedId + "','" + vBonafiedDate + "','" + vBonafiedNo + "','" + vsid + "','" + deptid + "','" + orgId + "','" + AddUser + "','" + AddDate + "')";
                                    DbConnectObj.GetDataSet(SSQL);
                                    CertiNo = CertiNo + 1;
                                }
                            }
                            txtFromLcNo.Text = LastCertiNo.ToString();
                            if (CertiNo > CommonObj.checknullint(LastCertiNo))
                            {
                                txtToLcNo.Text = (CertiNo - 1).ToString();
                            }
                            else
                            {
                                txtFromLcNo.Text = "";
                                txtToLcNo.Text = "";
                            }

                            MessageBox.Show("Certificate Generated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        break;
                    // Birth follows the Character flow against the Birth table and its BirthNo
                    // numbering.
                    case enuMasterName.enuBirth:
                        if (long.Parse(txtCertiNo.Text.ToString()) < DbConnectObj.GetMaxId("BirthNo", "Birth", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())))
                        {
                            MessageBox.Show("Certificate No Must be  >=  " + DbConnectObj.GetMaxId("BirthNo", "Birth", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtCertiDate.Focus();
                            return;
                        }
            
                        if (MessageBox.Show("Sure To Generate The Certificate ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CheckCertificate("Birth");
                            LastCertiNo = CommonObj.checknullstring(DbConnectObj.GetMaxId("BirthNo", "Birth", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()))).ToString();
                            CertiNo = CommonObj.checknullint(DbConnectObj.GetMaxId("BirthNo", "Birth", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())));
                            for (int i = 0; i <= FindGridView.Rows.Count - 1; i++)
                            {
                                if (CommonObj.ConverStringToBool(FindGridView.Rows[i].Cells["Checkbox"].Value) && (long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString())) != 0)
                                {
                                    long vBirthId = DbConnectObj.GetMaxId("BirthId", "Birth", "");
                                    long vBirthNo = DbConnectObj.GetMaxId("BirthNo", "Birth", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()));
                                    long vBirthDate = VbFunction.DateToNumber(txtCertiDate.Text);
                                    long vsid = long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString());
                                    long orgId = long.Parse(AppGlobel.Cache["OrgId"].ToString());
                                    long deptid = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                                    long AddDate = VbFunction.DateToNumber(System.DateTime.Now.ToString());
                                    long AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
                                    SSQL = "insert into Birth (BirthId,Birthdate,BirthNo,sId,deptId,orgId,AddUser,AddDate) values ('" + vBirthId + "','" + vBirthDate + "','" + vBirthNo + "','" + vsid + "','" + deptid + "','" + orgId + "','" + AddUser + "','" + AddDate + "')";
                                    DbConnectObj.GetDataSet(SSQL);
                                    CertiNo = CertiNo + 1;
                                }
                            }
                            txtFromLcNo.Text = LastCertiNo.ToString();
                            if (CertiNo > CommonObj.checknullint(LastCertiNo))
                            {
                                txtToLcNo.Text = (CertiNo - 1).ToString();
                            }
                            else
                            {
                                txtFromLcNo.Text = "";
                                txtToLcNo.Text = "";
                            }

                            MessageBox.Show("Certificate Generated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        break;
                    // Caste follows the Character flow against the Caste table and its CasteNo
                    // numbering.
                    case enuMasterName.enuCaste_Certi:
                        if (long.Parse(txtCertiNo.Text.ToString()) < DbConnectObj.GetMaxId("CasteNo", "Caste", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())))
                        {
                            MessageBox.Show("Certificate No Must be  >=  " + DbConnectObj.GetMaxId("CasteNo", "Caste", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtCertiDate.Focus();
                            return;
                        }
            
                        if (MessageBox.Show("Sure To Generate The Certificate ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CheckCertificate("Caste");
                            LastCertiNo = CommonObj.checknullstring(DbConnectObj.GetMaxId("CasteNo", "Caste", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()))).ToString();
                            CertiNo = CommonObj.checknullint(DbConnectObj.GetMaxId("CasteNo", "Caste", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())));
                            for (int i = 0; i <= FindGridView.Rows.Count - 1; i++)
                            {
                                if (CommonObj.ConverStringToBool(FindGridView.Rows[i].Cells["Checkbox"].Value) && (long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString())) != 0)
                                {
                                    long vCasteId = DbConnectObj.GetMaxId("CasteId", "Caste", "");
                                    long vCasteNo = DbConnectObj.GetMaxId("CasteNo", "Caste", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()));
                                    long vCasteDate = VbFunction.DateToNumber(txtCertiDate.Text);
                                    long vsid = long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString());
                                    long orgId = long.Parse(AppGlobel.Cache["OrgId"].ToString());
                                    long deptid = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                                    long AddDate = VbFunction.DateToNumber(System.DateTime.Now.ToString());
                                    long AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
                                    SSQL = "insert into Caste (CasteId,Castedate,CasteNo,sId,deptId,orgId,AddUser,AddDate) values ('" + vCasteId + "','" + vCasteDate + "','" + vCasteNo + "','" + vsid + "','" + deptid + "','" + orgId + "','" + AddUser + "','" + AddDate + "')";
                                    DbConnectObj.GetDataSet(SSQL);
                                    CertiNo = CertiNo + 1;
                                }
                            }
                            txtFromLcNo.Text = LastCertiNo.ToString();
                            if (CertiNo > CommonObj.checknullint(LastCertiNo))
                            {
                                txtToLcNo.Text = (CertiNo - 1).ToString();
                            }
                            else
                            {
                                txtFromLcNo.Text = "";
                                txtToLcNo.Text = "";
                            }

                            MessageBox.Show("Certificate Generated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        break;
                    // Travel pass follows the same flow but also stores a value per student taken
                    // from the grid's EXAMSEATNO cell.
                    case enuMasterName.enuTravelPass:
                        if (long.Parse(txtCertiNo.Text.ToString()) < DbConnectObj.GetMaxId("TravelPassNo", "TravelPass", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())))
                        {
                            MessageBox.Show("Certificate No Must be  >=  " + DbConnectObj.GetMaxId("TravelPassNo", "TravelPass", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            txtCertiDate.Focus();
                            return;
                        }
            
                        if (MessageBox.Show("Sure To Generate The Certificate ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CheckCertificate("TravelPass");
                            LastCertiNo = CommonObj.checknullstring(DbConnectObj.GetMaxId("TravelPassNo", "TravelPass", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()))).ToString();
                            CertiNo = CommonObj.checknullint(DbConnectObj.GetMaxId("TravelPassNo", "TravelPass", ("deptId = " + AppGlobel.Cache["DeptId"].ToString())));
                            for (int i = 0; i <= FindGridView.Rows.Count - 1; i++)
                            {
                                if (CommonObj.ConverStringToBool(FindGridView.Rows[i].Cells["Checkbox"].Value) && (long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString())) != 0)
                                {
                                    long vTravelPassId = DbConnectObj.GetMaxId("TravelPassId", "TravelPass", "");
                                    long vTravelPassNo = DbConnectObj.GetMaxId("TravelPassNo", "TravelPass", ("deptId = " + AppGlobel.Cache["DeptId"].ToString()));
                                    long vTravelPassDate = VbFunction.DateToNumber(txtCertiDate.Text);
                                    long vsid = long.Parse(FindGridView.Rows[i].Cells["sid"].Value.ToString());
                                    long orgId = long.Parse(AppGlobel.Cache["OrgId"].ToString());
                                    long deptid = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                                    long AddDate = VbFunction.DateToNumber(System.DateTime.Now.ToString());
                                    long AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
                                    // For travel passes the EXAMSEATNO cell starts empty (FillGrid
                                    // selects ''), so this holds whatever the user typed into that
                                    // cell, or empty.
                                    string strVilageName = CommonObj.checknullstring(FindGridView.Rows[i].Cells["EXAMSEATNO"].Value.ToString());
                                    // The typed cell text is written to VILLAGENAME after
                                    // SetQuote.
                                    SSQL = "insert into TravelPass (TravelPassId,TravelPassdate,TravelPassNo,sId,deptId,orgId,AddUser,AddDate,VILLAGENAME) values ('" + vTravelPassId + "','" + vTravelPassDate + "','" + vTravelPassNo + "','" + vsid + "','" + deptid + "','" + orgId + "','" + AddUser + "','" + AddDate + "','" + CommonObj.SetQuote(CommonObj.checknullstring(strVilageName)) + "')";
                                    DbConnectObj.GetDataSet(SSQL);
                                    CertiNo = CertiNo + 1;
                                }
                            }
                            txtFromLcNo.Text = LastCertiNo.ToString();
                            if (CertiNo > CommonObj.checknullint(LastCertiNo))
                            {
                                txtToLcNo.Text = (CertiNo - 1).ToString();
                            }
                            else
                            {
                                txtFromLcNo.Text = "";
                                txtToLcNo.Text = "";
                            }

                            MessageBox.Show("Certificate Generated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Toggles the clicked row's tick when the current cell is in the first column, the
        /// Checkbox column. Convert.ToBoolean accepts both the "true" string from the query and a
        /// bool value. A header click gives row index -1, and that exception is swallowed by the
        /// empty catch.
        /// </summary>
        private void FindGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Tests the grid's current cell, not e.ColumnIndex; clicking a cell normally makes
                // it current first.
                if (FindGridView.CurrentCell.ColumnIndex.Equals(0))
                {
                    if (System.Convert.ToBoolean(FindGridView.Rows[e.RowIndex].Cells["Checkbox"].Value))
                    {
                        FindGridView.Rows[e.RowIndex].Cells["Checkbox"].Value = false;
                    }
                    else
                    {
                        FindGridView.Rows[e.RowIndex].Cells["Checkbox"].Value = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Normalises a typed number before it is placed in SQL. It parses with NumberStyles.Number
        /// in the invariant culture and prints it back the same way. " 1,200 " becomes "1200", and
        /// "12.50" stays "12.50". Non-numeric text such as "." throws FormatException, which
        /// ChangeDate_Click catches and logs, so no update runs.
        /// </summary>
        private string NumberForSql(string value)
        {
            return decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Re-dates every certificate whose number lies in the From/To range, inclusive, within the
        /// current department. It requires a complete date and both range boxes filled, then asks
        /// for confirmation. The range boxes are filled automatically after a generation, so the
        /// usual sequence is Generate, then Change Date.
        /// </summary>
        private void ChangeDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Same date completeness check as generation; only a fully filled mask is
                // accepted.
                if (!(txtCertiDate.MaskFull))
                {
                    MessageBox.Show("Enter Certificate Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiDate.Focus();
                    return;
                }


                // Only emptiness is checked. A From value above To passes here and simply matches
                // no rows.
                if (txtFromLcNo.Text == "")
                {
                    MessageBox.Show("Enter The From Certificate No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtFromLcNo.Focus();
                    return;
                }
                
                if (txtToLcNo.Text == "")
                {
                    MessageBox.Show("Enter The To Certificate No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtToLcNo.Focus();
                    return;
                }
                // Each case converts the date the same way and updates the kind's own date column
                // over its own number column.
                switch (mvarMasterName)
                {
                    case enuMasterName.enuFirstTrial:
                        // Date is converted before the confirmation, so the value written is the
                        // one on screen when the button was pressed.
                        long vChangeFirstTrialDate = VbFunction.DateToNumber(txtCertiDate.Text);
                        if ((MessageBox.Show("Sure To change Certificate date??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            // Range is inclusive: From 51 and To 53 updates numbers 51, 52 and 53.
                            SSQL = "update firstTrial set FirstTrialDate='" + vChangeFirstTrialDate + "' where firstTrialNo >= " + NumberForSql(txtFromLcNo.Text) + " and firstTrialNo <= " + NumberForSql(txtToLcNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            DbConnectObj.GetDataSet(SSQL);
                            MessageBox.Show("Certificate date updated successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case enuMasterName.enuCharacter:
                        long vChangeCharacterDate = VbFunction.DateToNumber(txtCertiDate.Text);
                        if ((MessageBox.Show("Sure To change Certificate date?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            SSQL = "update Character set CharacterDate='" + vChangeCharacterDate + "' where CharacterNo >= " + NumberForSql(txtFromLcNo.Text) + " and CharacterNo <= " + NumberForSql(txtToLcNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            DbConnectObj.GetDataSet(SSQL);
                            MessageBox.Show("Certificate date updated successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case enuMasterName.enuBonafied:
                        long vChangeBonafiedDate = VbFunction.DateToNumber(txtCertiDate.Text);
                        if ((MessageBox.Show("Sure To change Certificate date??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            SSQL = "update Bonafied set BonaFiedDate='" + vChangeBonafiedDate + "' where BonaFiedNo >= " + NumberForSql(txtFromLcNo.Text) + " and BonaFiedNo <= " + NumberForSql(txtToLcNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            DbConnectObj.GetDataSet(SSQL);
                            MessageBox.Show("Certificate date updated successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case enuMasterName.enuBirth:
                        long vChangeBirthDate = VbFunction.DateToNumber(txtCertiDate.Text);
                        if ((MessageBox.Show("Sure To change Certificate date??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            SSQL = "update Birth set BirthDate='" + vChangeBirthDate + "' where BirthNo >= " + NumberForSql(txtFromLcNo.Text) + " and BirthNo <= " + NumberForSql(txtToLcNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            DbConnectObj.GetDataSet(SSQL);
                            MessageBox.Show("Certificate date updated successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case enuMasterName.enuCaste_Certi:
                        long vChangeCasteDate = VbFunction.DateToNumber(txtCertiDate.Text);
                        if ((MessageBox.Show("Sure To change Certificate date??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            SSQL = "update Caste set CasteDate='" + vChangeCasteDate + "' where CasteNo >= " + NumberForSql(txtFromLcNo.Text) + " and CasteNo <= " + NumberForSql(txtToLcNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            DbConnectObj.GetDataSet(SSQL);
                            MessageBox.Show("Certificate date updated successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case enuMasterName.enuTravelPass:
                        long vChangeTravelPassDate = VbFunction.DateToNumber(txtCertiDate.Text);
                        if ((MessageBox.Show("Sure To change Certificate date??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            SSQL = "update TravelPass set TravelPassDate='" + vChangeTravelPassDate + "' where TravelPassNo >= " + NumberForSql(txtFromLcNo.Text) + " and TravelPassNo <= " + NumberForSql(txtToLcNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            DbConnectObj.GetDataSet(SSQL);
                            MessageBox.Show("Certificate date updated successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Restricts the starting-number box to digits, '.' and control keys. A lone '.' still gets
        /// through and makes long.Parse fail during generation.
        /// </summary>
        private void txtCertiNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) &&
             !char.IsDigit(e.KeyChar) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit filter for the From box. Its text goes into ChangeDate_Click through
        /// NumberForSql and into the print selection formula unchanged.
        /// </summary>
        private void txtFromLcNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) &&
            !char.IsDigit(e.KeyChar) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit filter for the To box.
        /// </summary>
        private void txtToLcNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) &&
           !char.IsDigit(e.KeyChar) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens a Crystal report for the From/To number range of the current kind. It first reads
        /// TrialPrePrinted from the first sysPara row, then checks that both boxes are filled and
        /// From is not above To. The report file is chosen from a language-specific folder, and it
        /// is given a selection formula for the department and the number range.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string vSSQL = "";
                DataSet TSSQL = new DataSet();
                bool bTrialPrePrinted = false;
                string QueryStr = "";
                string CrReportPath = "";
                CrystalReportForm aCrp ;
                // Starts the selection formula with an always-true "1 = 1", so every later part
                // can be appended with AND.
                vSSQL = "1 = 1";

                // Only the first column of the first sysPara row is used.
                QueryStr = "Select TrialPrePrinted from sysPara ";
                TSSQL = DbConnectObj.GetDataSet(QueryStr);

                if (TSSQL.Tables[0].Rows.Count > 0)
                {
                    // The value goes through checknullint and then Convert.ToBoolean(int), so any
                    // non-zero value selects the pre-printed layout.
                    bTrialPrePrinted = Convert.ToBoolean(CommonObj.checknullint(TSSQL.Tables[0].Rows[0][0].ToString()));
                }
                else
                {
                    // With no sysPara row the full layout is used.
                    bTrialPrePrinted = false;
                }

                if (txtFromLcNo.Text == "")
                {
                    MessageBox.Show("Please Enter From Certi no. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (txtToLcNo.Text == "")
                {
                    MessageBox.Show("Please Enter to Certi no. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Both values pass through checknullint before comparing: From 60 and To 55 is
                // rejected, while equal values print a single certificate.
                if (((CommonObj.checknullint(txtFromLcNo.Text)) > (CommonObj.checknullint(txtToLcNo.Text))))
                {
                    MessageBox.Show("From Certi No. Must Be Lessthan To Lc No. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                // Each case adds department and range conditions in Crystal field syntax on the
                // kind's own table and number field, then picks one of three report files.
                switch (mvarMasterName)
                {
                    case enuMasterName.enuFirstTrial:
                        // Department condition uses the cached DeptId, matching the department
                        // used when the certificates were generated.
                        vSSQL = vSSQL + " AND {FirstTrial.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                        // The box texts are placed into the formula as typed, without
                        // NumberForSql, so the range matches whatever text the digit filter let
                        // through.
                        vSSQL = vSSQL + " and {FirstTrial.FirstTrialno} >=  " + txtFromLcNo.Text + " and {FirstTrial.FirstTrialno} <=  " + txtToLcNo.Text;

                        // When the cached language is 2 but English output was chosen (AppLngId
                        // 1), the MASS report is used regardless of the pre-printed flag.
                        // Otherwise the flag picks PRINT over FULL.
                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            // Path is the report root, then reportUser, then the AppLng folder
                            // ("Eng" or "Guj"). Guj with the pre-printed flag for a birth
                            // certificate gives reportUser\Guj\CERTI_PRINT_BIRTH.rpt.
                            CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_TRIAL_MASS.rpt";
                        }
                        else
                        {
                            if (bTrialPrePrinted == false)
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_TRIAL.rpt";
                            }
                            else
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_PRINT_TRIAL.rpt";
                            }
                        }

                        // A new report window is created for every print request and shown without
                        // blocking, so several can be open at once.
                        aCrp = new CrystalReportForm();
                        aCrp.GenerateRep(CrReportPath, vSSQL, null );
                        aCrp.Show();
                        break;
                    // Character certificates follow the same path choice with the CHAR report
                    // files and the CHARACTER table's fields.
                    case enuMasterName.enuCharacter:
                        vSSQL = vSSQL + " AND {CHARACTER.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                        vSSQL = vSSQL + " and {CHARACTER.Characterno} >=  " + txtFromLcNo.Text + " and {CHARACTER.Characterno} <=  " + txtToLcNo.Text;


                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_CHAR_MASS.rpt";
                        }
                        else
                        {
                            if (bTrialPrePrinted == false)
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_CHAR.rpt";
                            }
                            else
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_PRINT_CHAR.rpt";
                            }
                        }

                        aCrp = new CrystalReportForm();
                        aCrp.GenerateRep(CrReportPath, vSSQL, null);
                        aCrp.Show();
                        break;
                    // Bonafied printing uses the BONAFIED report files and the Bonafied table's
                    // number field.
                    case enuMasterName.enuBonafied:
                        vSSQL = vSSQL + " AND {Bonafied.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                        vSSQL = vSSQL + " and {Bonafied.BonafiedNo} >=  " + txtFromLcNo.Text + " and {Bonafied.BonafiedNo} <=  " + txtToLcNo.Text;


                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_BONAFIED_MASS.rpt";
                        }
                        else
                        {
                            if (bTrialPrePrinted == false)
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_BONAFIED.rpt";
                            }
                            else
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_PRINT_BONAFIED.rpt";
                            }
                        }

                        aCrp = new CrystalReportForm();
                        aCrp.GenerateRep(CrReportPath, vSSQL, null);
                        aCrp.Show();
                        break;
                    // Birth printing uses the BIRTH report files and the Birth table's number
                    // field.
                    case enuMasterName.enuBirth:
                        vSSQL = vSSQL + " AND {Birth.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                        vSSQL = vSSQL + " and {Birth.BirthNo} >=  " + txtFromLcNo.Text + " and {Birth.BirthNo} <=  " + txtToLcNo.Text;


                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_BIRTH_MASS.rpt";
                        }
                        else
                        {
                            if (bTrialPrePrinted == false)
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_BIRTH.rpt";
                            }
                            else
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_PRINT_BIRTH.rpt";
                            }
                        }

                        aCrp = new CrystalReportForm();
                        aCrp.GenerateRep(CrReportPath, vSSQL, null);
                        aCrp.Show();
                        break;
                    // Caste printing uses the CASTE report files and the Caste table's number
                    // field.
                    case enuMasterName.enuCaste_Certi:
                        vSSQL = vSSQL + " AND {Caste.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                        vSSQL = vSSQL + " and {Caste.CasteNo} >=  " + txtFromLcNo.Text + " and {Caste.CasteNo} <=  " + txtToLcNo.Text;


                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_CASTE_MASS.rpt";
                        }
                        else
                        {
                            if (bTrialPrePrinted == false)
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_CASTE.rpt";
                            }
                            else
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_PRINT_CASTE.rpt";
                            }
                        }

                        aCrp = new CrystalReportForm();
                        aCrp.GenerateRep(CrReportPath, vSSQL, null);
                        aCrp.Show();
                        break;
                    // Travel passes use the PASS report files and the TravelPass table's number
                    // field.
                    case enuMasterName.enuTravelPass:
                        vSSQL = vSSQL + " AND {TravelPass.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                        vSSQL = vSSQL + " and {TravelPass.TravelPassNo} >=  " + txtFromLcNo.Text + " and {TravelPass.TravelPassNo} <=  " + txtToLcNo.Text;


                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) == 2 && AppLngId == 1)
                        {
                            CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_PASS_MASS.rpt";
                        }
                        else
                        {
                            if (bTrialPrePrinted == false)
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_FULL_PASS.rpt";
                            }
                            else
                            {
                                CrReportPath = ModMain.gStrReportPath + @"reportUser\" + AppLng + @"\CERTI_PRINT_PASS.rpt";
                            }
                        }

                        aCrp = new CrystalReportForm();
                        aCrp.GenerateRep(CrReportPath, vSSQL, null);
                        aCrp.Show();
                        break;
                }
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fires when radEnglish is checked and also when it is unchecked. It wipes the centre and
        /// year text, switches AppLng/AppLngId to English, restyles both boxes and reloads the
        /// grid. Because it also runs on unchecking, the radGujarati handler, which fires for the
        /// same click, decides the final language values.
        /// </summary>
        private void radEnglish_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Typed centre and year text is discarded on every language change, so it has to
                // be entered again before generating first trial certificates.
                txtCentre.Text = "";
                txtCurrentYear.Text = "";

                AppLng = "Eng";
                AppLngId = 1;
                

                // Both boxes switch to the bold English default font, matching the new AppLng.
                txtCentre.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English, System.Drawing.FontStyle.Bold);
                txtCurrentYear.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English, System.Drawing.FontStyle.Bold);
                
                // Tag 3 goes with the English font; the Gujarati handler sets 0.
                txtCurrentYear.Tag = 3;
                txtCentre.Tag = 3;
                // Grid is reloaded so the attempt numbering and column fonts follow the new
                // language.
                FillGrid();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gujarati twin of radEnglish_CheckedChanged. It also runs on both checking and
        /// unchecking, clears the centre and year text, sets AppLng "Guj" and AppLngId 2, applies
        /// the bold optional font and reloads the grid.
        /// </summary>
        private void radGujarati_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                txtCentre.Text = "";
                txtCurrentYear.Text = "";
                AppLng = "Guj";
                AppLngId = 2;
                

                // Both boxes switch to the bold optional font from ModMain for Gujarati entry.
                txtCentre.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize, System.Drawing.FontStyle.Bold);
                txtCurrentYear.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize, System.Drawing.FontStyle.Bold);

                txtCurrentYear.Tag = 0;
                txtCentre.Tag = 0;
                // Reload picks up the new AppLng in GetNumberingInColumn and the noofAttempt font
                // rule in ArrangeFindGrid.
                FillGrid();


            }
            catch
            {
            }
        }
    }
}
