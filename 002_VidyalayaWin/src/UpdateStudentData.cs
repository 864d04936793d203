/*
 * Student data update form that implements the EventMng_ and EventAddNew interfaces and shares its
 * mode with other forms through the static MDIMain.mvarActiveFormMode. Load runs first: it sets
 * the event manager's menu name, puts the toolbar in blank-form mode, clears the dirty and print
 * flags, locks editing, applies colors, fills the combos and sets the label captions. Each later
 * activation resizes the two panels to the form, switches the shared mode to add mode and
 * rearranges the detail grid. Both handlers send exceptions to AuditHelperObj instead of letting
 * them escape.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;

namespace VidyalayaWin
{
    public partial class UpdateStudentData : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterSave, EventAddNew
    {

        #region Variable Declaration

        private const int S_ID = 0;
        private const int s_FieldHedarName = 1;
        private const int s_Select = 2;
        private const int s_displayName = 3;
        private const int s_Param = 4;
        private const int s_ElementValue = 5;
        private const int s_EffectFrom = 6;

        /// <summary>
        /// AForge DirectShow camera source; it stays null until a device is assigned to it.
        /// </summary>
        private VideoCaptureDevice videoSource;
        private long Sid;
        private string sField;
        private string sCaption;
        private int rowid;
        private int columnid;
        #endregion

        #region Controls

        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.ComboBox CmbStatus;
        private System.Windows.Forms.ComboBox CmbOrderby;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGrNoTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BtnSearch;
        private System.Windows.Forms.Label lblstatus;
        private System.Windows.Forms.Label lblorderby;
        private System.Windows.Forms.Label lblgrno;
        private System.Windows.Forms.TextBox txtGrNoFrom;
        private System.Windows.Forms.Label lbldivision;
        private System.Windows.Forms.Label lblstandard;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.Button BtnApply;
        private System.Windows.Forms.TextBox txtapplyall;
        private System.Windows.Forms.Label lblfield;
        private System.Windows.Forms.MaskedTextBox dateTextBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.CheckBox chkPresence;
        private System.Windows.Forms.ComboBox CmbField;
        private System.Windows.Forms.Panel PNLWebcam;
        private System.Windows.Forms.Button CaptureButton;
        private System.Windows.Forms.PictureBox imgCapture;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtcamrollno;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtcamstandard;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtcamname;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtcamgrno;
        private System.Windows.Forms.Button btnwebcam;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnExportExcel;
        private System.Windows.Forms.PictureBox ImgPic;
        private System.Windows.Forms.Label lblpath;
        private System.Windows.Forms.Button BtnUpdatePhoto;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Class Level Declaration

        private string sErrorText = string.Empty;
        //Text for message -  Validation Message
        private string sErrorTextGuj = string.Empty;
        //Text for message -  Validation Message
        //-- Menu name Permission

        public string mvarMenuName = string.Empty;

        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        DataSet ds = new DataSet();
        DataSet ds1 = new DataSet();

        System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        public string returnstr = string.Empty;
        public System.Drawing.Image ReturnImage = null;

        /// <summary>
        /// This is a new MDIMain instance used for the toolbar calls, while the form mode itself is
        /// read and written through the static MDIMain.mvarActiveFormMode.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        private modPhoto modPhotoObj = new modPhoto();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        #endregion

        #region Form Loading

        public UpdateStudentData()
        {
            // This must run before anything touches the control fields, since they have no
            // initializers and stay null until it sets them.
            InitializeComponent();
        }
        //-----------------------------------------------------------------------------------
        //Comments           :   Form Activated Events
        //-----------------------------------------------------------------------------------

        private void UpdateStudentData_Activated(object sender, System.EventArgs e)
        {
            try
            {
                // CenterMainFrame runs first, and the Width, Left and Top values below are
                // assigned after it, so they are the values the panel ends with.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                // For example, a 1000-pixel-wide form gives a 975-wide heading panel at 13,13, and
                // the detail panel copies that width and left edge and starts directly under the
                // heading.
                HeadingPanel.Width = this.Width - 25;
                HeadingPanel.Left = 13;
                HeadingPanel.Top = 13;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;

                // With a 700-pixel-high form and a 100-pixel heading, the detail panel is 700 -
                // 100 - 65 = 535 pixels high.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 65;

                // Load turns key preview off, so each activation turns it back on, letting the
                // form see keys before its focused control does.
                this.KeyPreview = true;

                // The mode is static and so shared with every other form; activation moves it from
                // the blank-form mode set in Load to add mode before the toolbar is refreshed from
                // it.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // The argument is a comma-separated list of toolbar button names to enable.
                MDIMainObj.EnableToolbarButtons(@"AddSave,Print,EditRevert");
                ArrangeDetailGrid();
            }

            catch (System.Exception ex)
            {
                // This logs the form name and the running method's signature text, such as Void
                // UpdateStudentData_Activated(System.Object, System.EventArgs), and swallows the
                // exception so activation goes on without it.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //-----------------------------------------------------------------------------------
        // End of function UpdateStudentData_Activated

        //-----------------------------------------------------------------------------------
        //Comments           :   Form Load Events
        //-----------------------------------------------------------------------------------

        private void UpdateStudentData_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The event manager is given this screen's menu key before any other setup in
                // Load.
                EventMng.mvarMenuName = "mnuStudent_UpdateStudentData";

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;
                // IsPrintEnable is a static flag, so this turns print off in state shared beyond
                // this form.
                clsEventManager.IsPrintEnable = false;

                clsDataManager structCacheHelperObj = new clsDataManager();

                CommonObj.UpdateFormEditLock(this, true);
                // Key preview is turned off here and turned back on in the Activated handler.
                this.KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

                // The combos are filled before the captions are set, and both run after the color
                // scheme has been applied.
                FillCombo();
                setLableCaption();
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region "Start : User Defined Function"

        private void setLableCaption()
        {
            // Only when the cached LngId value's text is exactly "2" are the captions replaced
            // with the fixed strings below; any other value leaves the designer captions in place.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblstandard.Text = "ËíÓÇ";
                lbldivision.Text = "Õ½ô";
                lblgrno.Text = "‘.áâÓ.Ìï.";
                lblorderby.Text = "Ìâ »ýÑ ÍýÑâÇë";
                BtnApply.Text = "áÑÔ";
                lblstatus.Text = "Ö»ýäÒ ãsÉãÈ";
            }
        }



        #endregion
    }
}
