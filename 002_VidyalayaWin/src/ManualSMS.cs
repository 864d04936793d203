/*
 * Lets the user pick an organisation, department, standard, divisions and an SMS type, search
 * matching student records into a grid, and e-mail the ticked rows. Choosing an organisation sets
 * off a chain of SelectedIndexChanged handlers: organisation fills departments, department fills
 * standards, and standard fills divisions. Changing the SMS type shows or hides the filter
 * controls, loads the template text and re-runs the organisation handler to bind the lists that
 * type needs. A search reads every filter into one GetStudentDetail call, binds the result, and
 * then fills a message and length for each row. The handlers share the ds, lngId and dsStudent
 * fields and the ExcelConnection cache entry, so results depend on the order in which the handlers
 * ran.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Mail;
using System.Net.Security;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Web.Security;
using System.IO;
using System.Net;
using System.Text;

namespace VidyalayaWin
{
    public partial class ManualSMS : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView grdStudentDetail;
        private System.Windows.Forms.ComboBox ddlDivision;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox ddlStandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox ddlDepartment;
        private System.Windows.Forms.Label lblOrg;
        private System.Windows.Forms.ComboBox ddlOrg;
        private System.Windows.Forms.Label lblOrganization;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox ddlSMSType;
        private System.Windows.Forms.Label lblSmsType;
        private System.Windows.Forms.Label lblTillDate;
        private System.Windows.Forms.MaskedTextBox txtTillDate;
        private System.Windows.Forms.ComboBox ddlResult;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox MotherCheckBox;
        private System.Windows.Forms.CheckBox FatherCheckBox;
        private System.Windows.Forms.CheckBox PrimaryCheckBox;
        private System.Windows.Forms.TextBox MobileNoTextBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSendEmail;
        private System.Windows.Forms.ComboBox ddlActivity;
        private System.Windows.Forms.Label lblActivity;
        private System.Windows.Forms.ComboBox ddlButRoute;
        private System.Windows.Forms.Label lblBusRoute;
        private System.Windows.Forms.CheckBox ChkOptionalSubject;
        private System.Windows.Forms.ComboBox ddlSubject;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.ComboBox ddlResultStatus;
        private System.Windows.Forms.Label lblResultStatus;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblErrorMsg;
        private System.Windows.Forms.Label lblSMSCredit;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblSMSinProcess;
        private System.Windows.Forms.Button btnSendUniCode;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel pnlCustomEmail;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label lblSub;
        private System.Windows.Forms.RichTextBox txtBody;
        private System.Windows.Forms.Label lblBody;
        private System.Windows.Forms.Button btnemailbrowse;
        private System.Windows.Forms.TextBox txtemailfile;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Label lblattachment;
        private System.Windows.Forms.Button btnemailsend;
        private System.Windows.Forms.CheckBox ChkViewMail;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblBrowseFilePath;
        private System.Windows.Forms.CheckedListBox ChkListDivision;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblAcademicYear;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Button cmdUnicodeNew;
        private System.Windows.Forms.Button cmdSMSNew;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.CheckedListBox lstFee;
        private System.Windows.Forms.CheckBox chkSelectFee;
        private System.Windows.Forms.Label lblFee;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Shared by the binding methods and handlers, each of which replaces it with its own query
        /// result, so it holds whatever the last of them loaded.
        /// </summary>
        DataSet ds = new DataSet();

        private List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Set up in ManualSMS_Load with the menu name, table and frame names before the form is
        /// used.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();


        /// <summary>
        /// Filled in Load from the SendUserName column of the first row that GetSMSURL returns.
        /// </summary>
        string EmailUser = string.Empty;
        /// <summary>
        /// Rebuilt on every e-mail send, so it only ever holds the addresses of the latest send.
        /// </summary>
        DataTable dtEmail = new DataTable();

        /// <summary>
        /// Result of the last search; the grid shows its first table through the table's
        /// DefaultView.
        /// </summary>
        DataSet dsStudent = new DataSet();
        /// <summary>
        /// Language id of the selected organisation, set by ddlOrg_SelectedIndexChanged and passed
        /// to GetResult and GetExam; if the organisation has no language row, the previous value
        /// stays.
        /// </summary>
        public int lngId = 0;
        /// <summary>
        /// Read from the UnicodeSMSMethod app setting in Load; 0 when checknullint gets nothing
        /// usable.
        /// </summary>
        public int UnicodeMethod = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Field initialisers run before this body, so every helper object above exists before
        /// InitializeComponent creates the controls.
        /// </summary>
        public ManualSMS()
        {
            InitializeComponent();
        }

        #region Form_Events

        /// <summary>
        /// Runs on every activation, so the panels follow the form's current size. For example, a
        /// form of 1000 by 700 with a heading panel 100 high gives a heading width of 975, a detail
        /// top of 110 and a detail height of 700 − 100 − 65 = 535.
        /// </summary>
        private void ManualSMS_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                //---Heading Panel---//
                HeadingPanel.Width = this.Width - 25;
                HeadingPanel.Left = 11;
                HeadingPanel.Top = 10;
                //---Detail Panel---//
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 65;

                // Load turns KeyPreview off, and Activated runs after Load, so this handler leaves
                // it on while the form is active.
                this.KeyPreview = true;
                // Repeated here so that columns bound while the form was inactive still get the
                // read-only and hidden settings.
                ArrangeDetailGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Prepares the form once. It sets up the toolbar and event manager, checks the SMS credit,
        /// hides the filters that depend on the type, binds the first two combos and reads the
        /// gateway and app settings.
        /// </summary>
        private void ManualSMS_Load(object sender, EventArgs e)
        {
            // If any step throws, it is logged and the rest of the steps in this block are
            // skipped, so a failure early on leaves the later combos and settings unset.
            try
            {
                pnlCustomEmail.Visible = false;
                EventMng.mvarMenuName = "FrmSMS_History(4)";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoAction;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                #region Controls_Setting_Evenmanager
                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "YearComboBox";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "WorkingDays";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                #endregion

                // Locks the form for editing through Common before the colours and fonts are
                // applied.
                CommonObj.UpdateFormEditLock(this, true);

                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

                label1.ForeColor = System.Drawing.Color.Blue;
                label2.ForeColor = System.Drawing.Color.DarkRed;
                label3.ForeColor = System.Drawing.Color.Blue;
                lbl4.ForeColor = System.Drawing.Color.DarkRed;
                label7.ForeColor = System.Drawing.Color.DarkRed;
                label8.ForeColor = System.Drawing.Color.DarkRed;
                label9.ForeColor = System.Drawing.Color.DarkRed;
                label11.ForeColor = System.Drawing.Color.DarkRed;
                lblErrorMsg.ForeColor = System.Drawing.Color.DarkRed;
                lblCount.ForeColor = System.Drawing.Color.DarkRed;
                lblUserName.ForeColor = System.Drawing.Color.Blue;
                lblAcademicYear.ForeColor = System.Drawing.Color.Blue;
                lblSMSCredit.ForeColor = System.Drawing.Color.Blue;
                lblSMSinProcess.ForeColor = System.Drawing.Color.Blue;
                lblErrorMsg.Text = string.Empty;



                // A negative credit is shown as "0" in the label, but the warning below still
                // reports the raw value. For example, 1200 shows "1200" and warns, and −5 shows
                // "0" and warns with −5.
                long inCredit = 0;
                inCredit = GetSMSCredit();

                if (inCredit >= 0)
                    lblSMSCredit.Text = inCredit.ToString();
                else
                    lblSMSCredit.Text = "0";

                // Any balance below 2500, including zero or a negative one, shows the recharge
                // warning once per load.
                if (inCredit < 2500)
                {
                    MessageBox.Show("Your SMS balance is '" + inCredit + "' !!! Kindly recharge SMS credit immediately for uninterrupted SMS service.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // These filter pairs stay hidden until ddlSMSType_SelectedIndexChanged shows the
                // ones that suit the chosen type.
                lblResult.Visible = false;
                ddlResult.Visible = false;
                lblResultStatus.Visible = false;
                ddlResultStatus.Visible = false;
                lblTillDate.Visible = false;
                txtTillDate.Visible = false;
                lblAmount.Visible = false;
                txtAmount.Visible = false;
                lblActivity.Visible = false;
                ddlActivity.Visible = false;
                lblBusRoute.Visible = false;
                ddlButRoute.Visible = false;

                lblUserName.Text = AppGlobel.Cache["UserName"].ToString();
                lblAcademicYear.Text = CommonObj.gVarAcademicYear;
                BindOrgComboBox();
                BindSmsTypeComboBox();
                // Index 0 is the blank placeholder row, which the organisation handler treats as
                // no selection, so no department list is bound yet.
                if (ddlOrg.Items.Count > 0)
                    ddlOrg.SelectedIndex = 0;
                // Clearing ExcelConnection means BindGrid passes an empty connection string until
                // Browse picks a workbook; the inprocess entry is reset to empty at the same time.
                AppGlobel.Cache.Insert("ExcelConnection", "");
                AppGlobel.Cache.Insert("inprocess", "");

                getSMSLoginDetail();
                UpdateHistory();
                SmsConfiguration Scon = new SmsConfiguration();
                DataSet ds = Scon.GetSMSURL();
                // Reads the first row of the first table without a row check; if GetSMSURL returns
                // no rows, the exception is logged and UnicodeMethod is never set.
                EmailUser = ds.Tables[0].Rows[0]["SendUserName"].ToString();
                UnicodeMethod = CommonObj.checknullint(Common.GetSettingFromAppConfig("UnicodeSMSMethod"));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region General_ComboBox

        /// <summary>
        /// Every list binder follows the same pattern: it queries, inserts a placeholder row with
        /// id 0 and blank text at position 0, and binds. Handlers treat index 0 as "nothing
        /// chosen". The result also replaces the shared ds field.
        /// </summary>
        public void BindOrgComboBox()
        {
            try
            {
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                ds = ManualSMSDALObj.GetOrganization();
                DataRow dr = ds.Tables[0].NewRow();
                dr["OrgId"] = 0;
                dr["OrgNameEng"] = "";
                ds.Tables[0].Rows.InsertAt(dr, 0);
                ddlOrg.DataSource = ds.Tables[0];
                ddlOrg.DisplayMember = "OrgNameEng";
                ddlOrg.ValueMember = "OrgId";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Departments of the given organisation, with the blank row first; selecting one fires
        /// ddlDepartment_SelectedIndexChanged.
        /// </summary>
        public void BindDepartmentComboBox(int orgId)
        {
            try
            {
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                ds = ManualSMSDALObj.GetDepartment(orgId);
                DataRow dr = ds.Tables[0].NewRow();
                dr["deptId"] = 0;
                dr["deptNameEng"] = "";
                ds.Tables[0].Rows.InsertAt(dr, 0);
                ddlDepartment.DataSource = ds.Tables[0];
                ddlDepartment.DisplayMember = "deptNameEng";
                ddlDepartment.ValueMember = "deptId";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lists the SMS types. The handlers compare the display text, not the ID, except for the
        /// 605 check in the department handler.
        /// </summary>
        public void BindSmsTypeComboBox()
        {
            try
            {
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                ds = ManualSMSDALObj.GetSmsType();
                DataRow dr = ds.Tables[0].NewRow();
                dr["ID"] = 0;
                dr["SmsType"] = "";
                ds.Tables[0].Rows.InsertAt(dr, 0);
                ddlSMSType.DataSource = ds.Tables[0];
                ddlSMSType.DisplayMember = "SmsType";
                ddlSMSType.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Adds fixed strings rather than a data source, so BindGrid reads SelectedItem and passes
        /// the text, such as "Pass", as the result type.
        /// </summary>
        public void BindResultStatusComboBox()
        {
            try
            {
                ddlResultStatus.Items.Clear();
                ddlResultStatus.Items.Add("");
                ddlResultStatus.Items.Add("Pass");
                ddlResultStatus.Items.Add("Fail");
                ddlResultStatus.Items.Add("Promoted");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Results depend on both the organisation's lngId and the selected standard; with no
        /// standard chosen, checknullint passes 0 for it.
        /// </summary>
        public void BindResultComboBox()
        {
            try
            {
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                ds = ManualSMSDALObj.GetResult(lngId, CommonObj.checknullint(ddlStandard.SelectedValue));
                DataRow dr = ds.Tables[0].NewRow();
                dr["ID"] = 0;
                dr["cDesc"] = "";
                ds.Tables[0].Rows.InsertAt(dr, 0);
                ddlResult.DataSource = ds.Tables[0];
                ddlResult.DisplayMember = "cDesc";
                ddlResult.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills the same ddlResult combo as the result list, so for "Exam With SubjectMark" the id
        /// that BindGrid sends as resultId is an exam id.
        /// </summary>
        public void BindExamComboBox()
        {
            try
            {
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                ds = ManualSMSDALObj.GetExam(lngId, CommonObj.checknullint(ddlStandard.SelectedValue));
                DataRow dr = ds.Tables[0].NewRow();
                dr["ID"] = 0;
                dr["cDesc"] = "";
                ds.Tables[0].Rows.InsertAt(dr, 0);
                ddlResult.DataSource = ds.Tables[0];
                ddlResult.DisplayMember = "cDesc";
                ddlResult.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Display and value both come from BusRoot, so the route text itself is what BindGrid
        /// passes as the bus route. The placeholder's BusRoot ends as "", which BindGrid passes on
        /// as an empty route.
        /// </summary>
        public void BindBusRoute(int orgId)
        {
            try
            {
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                ds = ManualSMSDALObj.GetBusRoute(orgId);
                DataRow dr = ds.Tables[0].NewRow();
                dr["BusRoot"] = 0;
                dr["BusRoot"] = "";
                ds.Tables[0].Rows.InsertAt(dr, 0);
                ddlButRoute.DataSource = ds.Tables[0];
                ddlButRoute.DisplayMember = "BusRoot";
                ddlButRoute.ValueMember = "BusRoot";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Activities are not filtered by organisation; this is called only when the type is
        /// "Activity Master".
        /// </summary>
        public void BindActivity()
        {
            try
            {
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                ds = ManualSMSDALObj.GetActivity();
                DataRow dr = ds.Tables[0].NewRow();
                dr["ID"] = 0;
                dr["cDesc"] = "";
                ds.Tables[0].Rows.InsertAt(dr, 0);
                ddlActivity.DataSource = ds.Tables[0];
                ddlActivity.DisplayMember = "cDesc";
                ddlActivity.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Binds attendance shifts into ddlResultStatus, the same combo used for result status.
        /// After that, BindGrid reads its SelectedValue, the ShiftNo, instead of the item text.
        /// </summary>
        public void BindShiftComboBox(int orgId)
        {
            try
            {
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                ds = ManualSMSDALObj.GetAttendanceShift(orgId);
                DataRow dr = ds.Tables[0].NewRow();
                dr["ShiftNo"] = 0;
                dr["ShiftName"] = "";
                ds.Tables[0].Rows.InsertAt(dr, 0);
                ddlResultStatus.DataSource = ds.Tables[0];
                ddlResultStatus.DisplayMember = "ShiftName";
                ddlResultStatus.ValueMember = "ShiftNo";
                if (CommonObj.Checknullds(ds))
                {
                    // Row 0 is the placeholder, so the language is read from row 1, the first real
                    // shift. A LngId of "2" picks the first font named below at size 11, and
                    // anything else picks Verdana 8.
                    if (CommonObj.checknullstring(ds.Tables[0].Rows[1]["LngId"]) == "2")
                    {
                        this.ddlResultStatus.Font = new Font("Guj_Simple_Normal_SULEKH", 11, FontStyle.Regular);
                    }
                    else
                    {
                        this.ddlResultStatus.Font = new Font("Verdana", 8, FontStyle.Regular);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        /// <summary>
        /// Clears the standards and divisions first so that lists from the previous department
        /// never remain. Choosing the placeholder leaves them empty.
        /// </summary>
        private void ddlDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                ddlStandard.DataSource = null;
                ChkListDivision.DataSource = null;
                if (ddlDepartment.SelectedIndex > 0)
                {
                    ds = ManualSMSDALObj.GetStandard(CommonObj.checknullint(ddlDepartment.SelectedValue));
                    DataRow dr = ds.Tables[0].NewRow();
                    dr["stdId"] = 0;
                    dr["stdName"] = "";
                    ds.Tables[0].Rows.InsertAt(dr, 0);
                    ddlStandard.DataSource = ds.Tables[0];
                    ddlStandard.DisplayMember = "stdName";
                    ddlStandard.ValueMember = "stdId";

                    // Only when the SMS type's value is 605 are the divisions of the whole
                    // department loaded here, without waiting for a standard to be chosen.
                    if (CommonObj.checknullint(ddlDepartment.SelectedValue.ToString()) > 0 && CommonObj.checknullint(ddlSMSType.SelectedValue.ToString()) == 605)
                    {
                        ChkListDivision.DataSource = ManualSMSDALObj.GetDivisionDept(CommonObj.checknullint(ddlDepartment.SelectedValue.ToString()));
                        ChkListDivision.DisplayMember = "DivName";
                        ChkListDivision.ValueMember = "divId";
                    }

                    // Fee List 

                    SSQL = "select id,cDesc from mstFee where lngId = " + CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) + " order by orderIndex ";
                    // The fee list uses the global LngId cache entry, not the organisation's lngId
                    // field, and is reloaded on every department change, which clears earlier
                    // ticks.
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        lstFee.DataSource = ds.Tables[0];
                        lstFee.DisplayMember = "cDesc";
                        lstFee.ValueMember = "id";
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Starts the cascade: it clears the lists below, then binds departments, reads the
        /// organisation's language into lngId, and binds whatever lists the current SMS type needs.
        /// </summary>
        private void ddlOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ddlDepartment.DataSource = null;
                ddlStandard.DataSource = null;
                ChkListDivision.DataSource = null;
                if (ddlOrg.SelectedIndex > 0)
                {
                    BindDepartmentComboBox(CommonObj.checknullint(ddlOrg.SelectedValue.ToString()));
                    ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                    DataSet dsLang = ManualSMSDALObj.GetLanguage(CommonObj.checknullint(ddlOrg.SelectedValue.ToString()));
                    if (CommonObj.Checknullds(dsLang))
                        lngId = CommonObj.checknullint(dsLang.Tables[0].Rows[0]["lngId"].ToString());
                    // The type is matched on its display text, so these names have to match the
                    // SMS type rows exactly.
                    if (ddlSMSType.Text.Equals("Result") || ddlSMSType.Text.Equals("Result With SubjectMark") || ddlSMSType.Text.Equals("Result With Subject"))
                    {
                        BindResultComboBox();

                        BindResultStatusComboBox();
                    }
                    if (ddlSMSType.Text.Equals("Exam With SubjectMark"))
                    {
                        BindExamComboBox();
                    }
                    if (ddlSMSType.Text.Equals("Absent Student") || ddlSMSType.Text.Equals("Absent Student Morning") || ddlSMSType.Text.Equals("Present Student"))
                    {
                        BindShiftComboBox(CommonObj.checknullint(ddlOrg.SelectedValue.ToString()));
                    }
                    if (ddlSMSType.Text == "Fee Unpaid" || ddlSMSType.Text == "Fee Unpaid Total")
                    {
                        // For the two fee-unpaid types, ddlSubject holds fee structures with Code
                        // as the text. BindGrid then sends the chosen structure Id as subjectId.
                        dsLang = ManualSMSDALObj.GetFeeStructureNameOrgWise(CommonObj.checknullint(ddlOrg.SelectedValue.ToString()));
                        DataRow dr = dsLang.Tables[0].NewRow();
                        dr["Id"] = 0;
                        dr["Code"] = "";
                        dsLang.Tables[0].Rows.InsertAt(dr, 0);
                        ddlSubject.DataSource = dsLang.Tables[0];
                        ddlSubject.DisplayMember = "Code";
                        ddlSubject.ValueMember = "Id";

                    }
                    if (ddlSMSType.Text == "Bus Route")
                    {
                        BindBusRoute(CommonObj.checknullint(ddlOrg.SelectedValue.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reads each filter into one GetStudentDetail call, binds the rows through a DataView
        /// sorted by sortExp and sortDir, then writes a message and its length into every row. Any
        /// exception, such as a bad date or amount, is logged and the grid keeps its previous
        /// content.
        /// </summary>
        private void BindGrid(string sortExp, string sortDir)
        {
            try
            {
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                int orgId = 0;
                int deptId = 0;
                int stdId = 0;
                int resultId = 0;
                int activityId = 0;
                int subjectId = 0;
                int MMM = 0;
                string SType = string.Empty;
                string aBusRoute = string.Empty;
                string ResultType = string.Empty;
                string divIds = "0";

                // A blank or dashed type stops the search before any query, leaving the grid and
                // count as they were.
                if (ddlSMSType.Text == "" || ddlSMSType.Text == "-----") return;
                DateTime mDate = System.DateTime.Now.Date;
                // The mask's empty text "  /  /" counts as no date, and today's date is used
                // instead.
                if (txtTillDate.Text == string.Empty || txtTillDate.Text == "" || txtTillDate.Text == "  /  /")
                {
                    mDate = System.DateTime.Now.Date;
                }
                else
                {
                    System.Globalization.DateTimeFormatInfo nInfo = new System.Globalization.DateTimeFormatInfo();
                    nInfo.ShortDatePattern = "dd/MM/yyyy";
                    // The date is parsed day first, so "05/03" plus a year reads as day 5 of month
                    // 3. Text that does not parse throws, and the search is dropped.
                    mDate = DateTime.Parse(txtTillDate.Text, nInfo).Date;
                }

                double Amnt = 0.0;


                if (CommonObj.checknullstring(ddlOrg.SelectedValue) != "" && ddlOrg.SelectedValue != null)
                    orgId = CommonObj.checknullint(ddlOrg.SelectedValue);

                if (CommonObj.checknullstring(ddlDepartment.SelectedValue) != "" && ddlDepartment.SelectedValue != null)
                    deptId = CommonObj.checknullint(ddlDepartment.SelectedValue);

                if (CommonObj.checknullstring(ddlStandard.SelectedValue) != "" && ddlStandard.SelectedValue != null)
                    stdId = CommonObj.checknullint(ddlStandard.SelectedValue);

                // Each ticked division id is appended to a string that starts with "0". For
                // example, ticking divisions 4 and 7 gives "0,4,7", and ticking none gives just
                // "0".
                foreach (var item in ChkListDivision.CheckedItems)
                {
                    var drv = item as DataRowView;
                    divIds = divIds + "," + drv["divId"];
                }

                if (CommonObj.checknullstring(ddlSMSType.SelectedValue) != "" && ddlSMSType.SelectedValue != null)
                    SType = ddlSMSType.Text;

                if (CommonObj.checknullstring(ddlResult.SelectedValue) != "" && ddlResult.SelectedValue != null)
                    resultId = CommonObj.checknullint(ddlResult.SelectedValue);
                // The amount is parsed only when the box is not empty; non-numeric text throws and
                // the search is abandoned.
                if (txtAmount.Text != string.Empty)
                    Amnt = Double.Parse(txtAmount.Text);

                if (CommonObj.checknullstring(ddlActivity.SelectedValue) != "" && ddlActivity.SelectedValue != null)
                    activityId = CommonObj.checknullint(ddlActivity.SelectedValue);

                // The bus route placeholder yields "", which differs from "0", so an empty route
                // is passed when none is chosen.
                if (CommonObj.checknullstring(ddlButRoute.SelectedValue) != "0" && ddlButRoute.SelectedValue != null)
                    aBusRoute = ddlButRoute.SelectedValue.ToString();

                // When ddlResultStatus is data-bound (shifts), its value is used. When it holds
                // the fixed strings, it has no data source, so the selected text is used.
                if (CommonObj.checknullstring(ddlResultStatus.SelectedValue) != "0" && ddlResultStatus.SelectedValue != null)
                    ResultType = ddlResultStatus.SelectedValue.ToString();
                else if (ddlResultStatus.DataSource == null)
                    ResultType = CommonObj.checknullstring(ddlResultStatus.SelectedItem);

                // subjectId carries either a result subject or a fee structure id, depending on
                // which list the type bound into ddlSubject.
                if (CommonObj.checknullstring(ddlSubject.SelectedValue) != "0" && CommonObj.checknullstring(ddlSubject.SelectedValue) != "" && ddlSubject.SelectedValue != null)
                    subjectId = CommonObj.checknullint(ddlSubject.SelectedValue);

                if (ChkOptionalSubject.Checked)
                    MMM = 1;

                string strFee = "";
                // Builds an IN clause from the ticked fees. Ticking ids 3 and 5 gives " AND
                // mstFee.Id IN ( 3,5, -1 ) "; the trailing −1 absorbs the last comma.
                if (lstFee.CheckedItems.Count > 0)
                {
                    strFee = " AND mstFee.Id IN ( ";
                    foreach (var item in lstFee.CheckedItems)
                    {
                        var drv = item as DataRowView;
                        strFee = strFee + drv["id"].ToString() + ",";
                    }
                    strFee = strFee + " -1 ) ";
                }

                // The ExcelConnection entry is empty unless Browse stored a workbook connection,
                // so it tells GetStudentDetail whether to read from a file.
                dsStudent = ManualSMSDALObj.GetStudentDetail(orgId, deptId, stdId, divIds, SType, resultId, mDate, Amnt, activityId, aBusRoute, ResultType, MMM, subjectId, AppGlobel.Cache["ExcelConnection"].ToString(), strFee);

                // The error text is set only when no rows come back; btnSearch_Click clears it
                // before each search.
                if (dsStudent.Tables[0].Rows.Count == 0)
                    lblErrorMsg.Text = "Error Messge: No records found";

                lblCount.Text = dsStudent.Tables[0].Rows.Count.ToString() + "   Records Found.";

                DataView dv = new DataView();
                dv = dsStudent.Tables[0].DefaultView;
                if (sortExp != string.Empty)
                {
                    // sortExp is a column name and sortDir a direction, for example "stdOrder
                    // ASC"; btnSearch_Click passes empty strings, so its results stay in query
                    // order.
                    dv.Sort = string.Format("{0} {1}", sortExp, sortDir);
                }

                // Binding fires grdStudentDetail_DataSourceChanged, which adds the Choice and Char
                // columns, so the loop below can write to Char.
                grdStudentDetail.DataSource = dv;

                for (int mi = 0; mi < grdStudentDetail.Rows.Count; mi++)
                {
                    int uniqueid = 0;
                    // Only "Fee Receipt Entry" passes the row's uniqueid; every other type passes
                    // 0.
                    if (ddlSMSType.Text == "Fee Receipt Entry")
                    {
                        uniqueid = CommonObj.checknullint(grdStudentDetail.Rows[mi].Cells["uniqueid"].Value);
                    }
                    // Each row's message is built from the type, the template text and the row's
                    // sid. Char then gets its length, so a 160-character message shows 160.
                    grdStudentDetail.Rows[mi].Cells["message"].Value = PrepareMessageBody(ddlSMSType.Text, txtMessage.Text, CommonObj.checknullint(grdStudentDetail.Rows[mi].Cells["sid"].Value), uniqueid);
                    grdStudentDetail.Rows[mi].Cells["Char"].Value = grdStudentDetail.Rows[mi].Cells["message"].Value.ToString().Length;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #region Controls_Events
        /// <summary>
        /// Searches without sorting after clearing the last error and re-applying the column rules.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            lblErrorMsg.Text = string.Empty;
            ArrangeDetailGrid();
            BindGrid(string.Empty, string.Empty);
        }

        private void ddlSMSType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string type = ddlSMSType.Text;
                // StartsWith covers "Result", "Result With SubjectMark" and "Result With Subject"
                // in a single test.
                bool result = type.StartsWith("Result");
                // All three fee types show the till date and amount, but the organisation handler
                // binds fee structures only for the first two.
                bool fee = type == "Fee Unpaid" || type == "Fee Unpaid Total" || type == "All Fee Unpaid";
                lblResult.Visible = ddlResult.Visible = result;
                lblResultStatus.Visible = ddlResultStatus.Visible = result;
                lblTillDate.Visible = txtTillDate.Visible = fee;
                lblAmount.Visible = txtAmount.Visible = fee;
                lblActivity.Visible = ddlActivity.Visible = type == "Activity Master";
                lblBusRoute.Visible = ddlButRoute.Visible = type == "Bus Route";
                if (type == "Activity Master")
                    BindActivity();
                ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                // Loads the template for the type's display text into the message box; BindGrid
                // later uses it for every row's message.
                txtMessage.Text = CommonObj.checknullstring(ManualSMSDALObj.GetSMSTemplateText(type)).Trim();
                // Clears the grid so rows found for the previous type are not sent with the new
                // template.
                grdStudentDetail.DataSource = null;
                // Re-running the organisation handler rebinds the departments and the lists the
                // new type needs. This also clears the chosen department, standard and divisions.
                if (ddlOrg.SelectedIndex > 0)
                    ddlOrg_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Divisions follow the standard. Results are rebound while ddlResult is visible, because
        /// the result list depends on the standard.
        /// </summary>
        private void ddlStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ChkListDivision.DataSource = null;
                if (ddlStandard.SelectedIndex > 0)
                {
                    ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                    ChkListDivision.DataSource = ManualSMSDALObj.GetDivision(CommonObj.checknullint(ddlStandard.SelectedValue)).Tables[0];
                    ChkListDivision.DisplayMember = "DivName";
                    ChkListDivision.ValueMember = "divId";
                    if (ddlResult.Visible)
                        BindResultComboBox();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ddlResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Subjects are loaded only for "Result With SubjectMark" with a real result
                // chosen; the placeholder leaves ddlSubject as it was.
                if (ddlSMSType.Text == "Result With SubjectMark" && ddlResult.SelectedIndex > 0)
                {
                    ManualSMSDAL ManualSMSDALObj = new ManualSMSDAL();
                    ddlSubject.DataSource = ManualSMSDALObj.GetResultSubject(CommonObj.checknullint(ddlResult.SelectedValue)).Tables[0];
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void PrimaryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Changing any recipient tick clears the last error message, just as the father and
            // mother boxes do.
            lblErrorMsg.Text = string.Empty;
        }

        private void FatherCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            lblErrorMsg.Text = string.Empty;
        }

        private void MotherCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            lblErrorMsg.Text = string.Empty;
        }

        private void btnSendUniCode_Click(object sender, EventArgs e)
        {
            // Runs the same code as cmdUnicodeNew, so both buttons send Unicode messages the same
            // way.
            cmdUnicodeNew_Click(sender, e);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // HDR=YES in the connection string below makes the first worksheet row the column
            // names. Cancelling the dialog keeps the previous file and connection.
            dlg.Filter = "Excel Files|*.xls;*.xlsx";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                lblFile.Text = dlg.FileName;
                AppGlobel.Cache.Insert("ExcelConnection", "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dlg.FileName + ";Extended Properties=\"Excel 12.0;HDR=YES\"");
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void linkLabel1_Click(object sender, EventArgs e)
        {
        }

        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            // Brought to front because the panel sits over the grid area.
            pnlCustomEmail.Visible = true;
            pnlCustomEmail.BringToFront();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            pnlCustomEmail.Visible = false;
        }

        private void btnemailbrowse_Click(object sender, EventArgs e)
        {
            // Accepts any file type; cancelling keeps the previous attachment path.
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
                txtemailfile.Text = dlg.FileName;
        }

        /// <summary>
        /// Mails the subject, body and attachment to the e-mail address of every ticked row.
        /// </summary>
        private void btnemailsend_Click(object sender, EventArgs e)
        {
            try
            {
                dtEmail = new DataTable();
                dtEmail.Columns.Add("EmailAddress");
                // Only ticked rows with a non-blank address are added; a ticked row with no
                // address is skipped without notice, and repeated addresses are kept.
                foreach (DataGridViewRow row in grdStudentDetail.Rows)
                    if (CommonObj.ConverStringToBool(row.Cells["Choice"].Value) && CommonObj.checknullstring(row.Cells["Email"].Value) != "")
                        dtEmail.Rows.Add(row.Cells["Email"].Value.ToString());
                if (dtEmail.Rows.Count == 0)
                {
                    MessageBox.Show("Please select student.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                EmailService EmailServiceObj = new EmailService();
                // A return of 1 counts as success; on any other value the panel stays open so the
                // send can be retried.
                if (EmailServiceObj.SendEmailBulk(dtEmail, txtSubject.Text, txtBody.Text, txtemailfile.Text) == 1)
                {
                    MessageBox.Show("Email sent successfully.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    pnlCustomEmail.Visible = false;
                }
                else
                    MessageBox.Show("Email not sent.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The query gives no tick or length column: they are added here, ahead of the data.
        /// </summary>
        private void grdStudentDetail_DataSourceChanged(object sender, EventArgs e)
        {
            // Clearing the grid sets DataSource to null, which also raises this event; there are
            // no columns to arrange then.
            if (grdStudentDetail.DataSource == null)
                return;
            // Sizing the columns to their cells while one is added fails under Mono.
            grdStudentDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Added columns survive a rebind, so the name checks stop Choice and Char from being
            // added twice on later searches.
            if (!grdStudentDetail.Columns.Contains("Choice"))
            {
                DataGridViewCheckBoxColumn choice = new DataGridViewCheckBoxColumn();
                choice.Name = "Choice";
                choice.HeaderText = "Select All";
                // Inserted at index 0 so the tick box comes before the data columns.
                grdStudentDetail.Columns.Insert(0, choice);
            }
            if (!grdStudentDetail.Columns.Contains("Char"))
                grdStudentDetail.Columns.Add("Char", "Char");
            ArrangeDetailGrid();
        }

        /// <summary>
        /// Lets the user edit only the tick box and the message, turns off header sorting so order
        /// comes only from BindGrid's sortExp, and hides the id and order columns that the row loop
        /// still reads.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            // Sizing the columns to their cells while they are bound or added fails under Mono.
            grdStudentDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // No blank new-row line, so every grid row is a found student and the send loops see
            // only real records.
            grdStudentDetail.AllowUserToAddRows = false;
            foreach (DataGridViewColumn col in grdStudentDetail.Columns)
            {
                col.ReadOnly = col.Name != "Choice" && col.Name != "message";
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            foreach (string name in new string[] { "sId", "stdOrder", "divOrder", "lngId", "UniqueId", "todaydate" })
                if (grdStudentDetail.Columns.Contains(name))
                    grdStudentDetail.Columns[name].Visible = false;
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cell values that fail to format or parse are ignored instead of raising the grid's
            // default error dialog.
            e.ThrowException = false;
        }

        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private long GetSMSCredit()
        {
            // Load shows this value and warns when it is under 2500.
            return new SMS().GetSMSCredit();
        }

        private void UpdateHistory()
        {
            // Called once from Load after the SMS login details are read.
            Common.UpdateHistory();
        }

        /// <summary>
        /// Posts one XML batch to the gateway and gives back its whole reply.
        /// </summary>
        private string postXMLData(string destinationUrl, string requestXml)
        {
            // The body is encoded as UTF-8, and its byte count, not its character count, sets
            // ContentLength. For example, a Gujarati character takes three bytes.
            byte[] bytes = Encoding.UTF8.GetBytes(requestXml);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(destinationUrl);
            request.Method = "POST";
            request.ContentType = "text/xml";
            request.ContentLength = bytes.Length;
            // The request stream is closed before GetResponse, because HttpWebRequest sends the
            // body only after it has all the bytes set by ContentLength.
            using (Stream requestStream = request.GetRequestStream())
                requestStream.Write(bytes, 0, bytes.Length);
            // Nothing is caught here: a failed request or an error status raises a WebException to
            // the caller.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }
        #endregion

        #region EventManager
        public void EventMng_Validate()
        {
        }
        public void EventMng_PrintReport()
        {
        }
        public void EventMng_ExitForm()
        {
            // Lets the event manager close the form through this interface, just as the window's
            // own close does.
            this.Close();
        }
        #endregion

        /// <summary>
        /// Builds a string in which each character is replaced by the one whose code is one higher,
        /// so "a" becomes "b" and "9" becomes ":". An empty input returns an empty string.
        /// </summary>
        public static string DecryptURL(string Text)
        {
            string url = string.Empty;
            for (int n = 0; n < Text.Length; n++)
            {
                url = url + Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(n, 1))) + 1);
            }
            return url;
        }
    }
}
