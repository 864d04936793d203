/*
 * Copies school data from the local database to web-side tables by building XML documents and
 * passing each one to a stored procedure. Button handlers check the chosen standard, division,
 * date or exam and then call one Make...XML builder. Each builder selects rows whose WebUpdateFlg
 * is 0 (not yet sent) or 1 (already sent, for the Update and Delete paths). It writes one element
 * per row, with ids moved into the school's web id block by MakeOrgId, and hands the document to
 * callXMLSp. CheckOrganizationForDataUpload tells the insert builders whether a web table already
 * holds this school's rows; when it does not, they reset local flags so that everything is sent
 * again. All of these methods share the SSQL, rs and rs1 fields, so helper calls overwrite them
 * between steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Brimeria.VidyalayaWinFramework;
namespace VidyalayaWin
{
    public partial class VersionUtility : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region "Variable_Define"
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Holds the text of the latest SQL statement. Almost every method assigns it, and
        /// MakeOrgId and CheckOrganizationForDataUpload overwrite it on every call. For that reason
        /// the row loops assign their UPDATE text after the MakeOrgId calls for that row and run it
        /// on the next line. A statement built before a MakeOrgId call and run after it would run
        /// the WebOrgId select instead.
        /// </summary>
        private String SSQL = string.Empty;
        private String SQuery = string.Empty;
        /// <summary>
        /// Shared result set used by most builders. CheckOrganizationForDataUpload and
        /// CheckOrganizationBothEnd replace it, so each builder section runs its own select into rs
        /// after calling them and does not rely on an earlier result. MakeOrgId and btnupload_Click
        /// declare a local rs, so they leave this field alone.
        /// </summary>
        private DataSet rs = new DataSet();
        /// <summary>
        /// Second shared result set, used for count and lookup queries inside loops.
        /// CheckOrganizationForDataUpload and CheckOrganizationBothEnd also write to it.
        /// </summary>
        private DataSet rs1 = new DataSet();
        private DataSet rsNew = new DataSet();
        private DataSet rsOld = new DataSet();
        private DataSet ds = new DataSet();
        /// <summary>
        /// Copy of LicenseId, set in VersionUtility_Load only after the license check passes. It is
        /// written into the LicenseId attribute of organization and student elements. It stays 0
        /// when the check fails or when SysPara gives no usable row.
        /// </summary>
        private int nVarLicenseId = 0;
        /// <summary>
        /// Holds the WebOrgId that CheckOrganizationBothEnd reads and then uses as the prefix in
        /// its count query.
        /// </summary>
        private int temp = 0;
        /// <summary>
        /// List handed to MDIMain.passList during load.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsIniFiles inifile = new clsIniFiles();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Event manager instance that VersionUtility_Load stores in AppGlobel.Cache under the key
        /// "EventMng".
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private int LicenseId = 0;
        /// <summary>
        /// Web license number read from SysPara.WebLicence. fillcombo and btnupload_Click derive an
        /// exam id range from it: WebLicenseId*1000000 up to WebLicenseId*1000000+999999. For
        /// example, 7 gives 7000000 to 7999999. It stays 0 if the license check fails, and the
        /// range is then 0 to 999999.
        /// </summary>
        private int WebLicenseId = 0;
        SMS SMSobj = new SMS();
        #endregion
        #region "Methods"
        public VersionUtility()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs every time the form becomes active. It repositions the heading panel and turns on
        /// key preview. It then puts the shared toolbar into edit mode with only the AddSave, Print
        /// and EditRevert buttons enabled, and reapplies captions and the colour scheme. Any
        /// exception is written to the error log and the form carries on.
        /// </summary>
        private void VersionUtility_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this);
                // The panel width is set to half the form width plus 20, then the panel is centred
                // horizontally. For a form 1200 pixels wide, the panel becomes 620 wide and its
                // left edge is 600 - 310 = 290. These lines replace whatever size and position
                // CenterMainFrame set on the line above.
                HeadingPanel.Width = (this.Width / 2) + 20;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;
                // VersionUtility_Load sets KeyPreview to false. In Windows Forms, Load fires
                // before the first Activated, so key preview is on while the form is in use.
                this.KeyPreview = true;
                // mvarActiveFormMode is a static on MDIMain, so this assignment changes shared
                // state. UpdateToolbarStatus then refreshes the toolbar from it through this
                // form's MDIMain instance.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert"); 
                setLableCaption();
                CommonObj.ApplyColorScheme(this);
              
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
            }
        }

        /// <summary>
        /// Prepares the form once and then checks the license. It reads LicenseNo, EncryptLicenseNo
        /// and WebLicence from SysPara and decrypts EncryptLicenseNo with SMS.Decrypt. The license
        /// fields are filled only if both license values agree. Exceptions, such as SysPara having
        /// no table, are logged and the form stays open.
        /// </summary>
        private void VersionUtility_Load(object sender, EventArgs e)
        {
            try
            {
                // Turns off the shared print flag for this form; EventMng_PrintReport below has no
                // body either.
                clsEventManager.IsPrintEnable = false;
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
               
               
                // The event manager goes into the shared cache before any query runs, so it is
                // there even when the license check below fails or throws.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain OBJMDI = new MDIMain();
                OBJMDI.passList(this.DCObj);
                SSQL = "select  LicenseNo ,EncryptLicenseNo,WebLicence from SysPara";
                rs = DbConnectObj.GetDataSet(SSQL);
                // The license is checked only when Checknullds accepts the SysPara result.
                // Otherwise LicenseId, nVarLicenseId and WebLicenseId keep their initial value of
                // 0.
                if (CommonObj.Checknullds(rs))
                {
                    // Both the stored number and the decrypted one go through checknullint before
                    // the comparison. So the test compares the converted integers, not the raw
                    // strings.
                    if (CommonObj.checknullint(rs.Tables[0].Rows[0]["LicenseNo"].ToString()) != CommonObj.checknullint(SMSobj.Decrypt(rs.Tables[0].Rows[0]["EncryptLicenseNo"].ToString())))
                    {
                        MessageBox.Show("No License Match !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // On a mismatch the handler returns without setting any license field, and
                        // all three stay 0. The form is not closed, so its buttons still work.
                        // Later uploads then write LicenseId '0' into organization and student
                        // elements.
                        return;
                    }
                    else
                    {
                        LicenseId = CommonObj.checknullint(rs.Tables[0].Rows[0]["LicenseNo"].ToString());
                        nVarLicenseId = LicenseId;
                        // WebLicenseId later sets the exam id range in fillcombo and
                        // btnupload_Click.
                        WebLicenseId = CommonObj.checknullint(rs.Tables[0].Rows[0]["WebLicence"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region "EventMng Methods"
        /// <summary>
        /// Called through the EventMng_Validate interface. It sets the Cancel, Handled and Skip
        /// flags on clsEventManager to true together. An exception from any of those setters is
        /// swallowed by the empty catch.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Empty body; print is also switched off through clsEventManager.IsPrintEnable when the
        /// form loads.
        /// </summary>
        public void EventMng_PrintReport()
        {
            
        }
        /// <summary>
        /// Closes this form when the shared exit action reaches it through the EventMng_ExitForm
        /// interface.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Fills the combo boxes from the database through LoadDropDownListValuesWithQuery.
        /// Standards are limited to the cached DeptId and sorted by stdOrder. Timetable codes are
        /// limited to the cached LngId. Exam titles come from sResult.tExamMaster and
        /// sResult.tExamMasterEmp. Errors are logged.
        /// </summary>
        private void fillcombo()
        {
            try
            {
                // The cached DeptId is placed into the SQL without quotes, so it must be numeric
                // text. stdId becomes the SelectedValue that every standard check in this form
                // reads.
                SSQL = "SELECT stdId,stdName from standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", false);

                SSQL = "select * from mstTimeTableCode where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by OrderIndex ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbtimetable, SSQL, "stdId", "stdName", "", 0, "", false);

                // Keeps only exams whose id lies in this web license's block. For example,
                // WebLicenseId 7 gives the range 7000000 to 7999999. DISTINCT removes repeated id
                // and title pairs.
                SSQL = "Select distinct id,Title from sResult.tExamMaster where id >= " + WebLicenseId * 1000000 + " and id <=" + ((WebLicenseId * 1000000) + 999999) + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "stdId", "stdName", "", 0, "", false);

                SSQL = "Select distinct id,Title from sResult.tExamMasterEmp where id >= " + WebLicenseId * 1000000 + " and id <=" + ((WebLicenseId * 1000000) + 999999) + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbexamemp, SSQL, "stdId", "stdName", "", 0, "", false);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads the division list when a real standard is picked. The test SelectedIndex &gt; 0
        /// skips both -1 (no selection) and 0, so choosing the first item leaves the previously
        /// loaded divisions in place.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex > 0)
                {
                    // The division query uses the stdId held in the standard combo's
                    // SelectedValue. Results are ordered by divOrder and bound with divId as the
                    // value and divName as the text.
                    SSQL = "SELECT  divName ,divId FROM Division Where" +
                    "  division.stdId = " + cmbstandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", false);

                    SSQL = "Select distinct id,Cdesc ,mstResult.OrderIndex from ResultSetting,mstResult where stdId = '" + cmbstandard.SelectedValue + "' and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +" ORDER BY mstResult.OrderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbresultname, SSQL, "divId", "divName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Requires both a standard and a division, because MakeActivityXML limits activity rows to
        /// students of that pair. In every check in this form, an index of 0 or below counts as no
        /// choice.
        /// </summary>
        private void btnactivitysync_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbdivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                MakeActivityXML();
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs the organization check and then resends already uploaded employees as updates. No
        /// standard or division is needed, because the employee queries use the cached department
        /// and organization. Any errors are logged inside the called methods.
        /// </summary>
        private void btnemployeedataUpdate_Click(object sender, EventArgs e)
        {
           
            CheckOrganizationBothEnd();
            MakeEmployeeUpdateXML();
        }

        /// <summary>
        /// Sends library data for the whole organization; no selection on the form is used.
        /// </summary>
        private void btnlibrarydatasync_Click(object sender, EventArgs e)
        {
           
            MakeLibraryXML();
        }

        /// <summary>
        /// Sends all master tables for the cached organization. Nothing selected on the form is
        /// used.
        /// </summary>
        private void btnmasterdatasync_Click(object sender, EventArgs e)
        {

            MakeMasterXML();
        }

        /// <summary>
        /// Sends the lookup tables that pay bills refer to, then the pay bill rows themselves, all
        /// inside MakePayBillXML.
        /// </summary>
        private void btnpaybillSync_Click(object sender, EventArgs e)
        {

            MakePayBillXML();
        }

        /// <summary>
        /// Removes the web copies of one day's presence for a standard and division. The checks run
        /// in this order: standard, division, a non-blank date, a valid date, and finally a Yes/No
        /// confirmation. The confirmation's default is the second button (No), so pressing Enter
        /// cancels. The handler returns at the first check that fails.
        /// </summary>
        private void btndeletepresence_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbdivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtPresenceDate.Text.Trim() == "")
                {
                    MessageBox.Show("Enter Presence Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!NumberToWord.IsDate(txtPresenceDate))
                {
                    MessageBox.Show("Enter Valid Presence Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The confirmation is the last step before the web delete call. Answering No
                // returns at once, and nothing is queried or sent.
                if (MessageBox.Show("R u sure to delete Presence?" + System.Environment.NewLine + "Data not revert back.....!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                MakePresenceDeleteXML();
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Sends daily and monthly presence for the chosen standard and division, and the term rows
        /// for the standard. Both lists must have a real choice.
        /// </summary>
        private void btnpresencesync_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbdivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                MakePresenceXML();
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Only a standard is required, because MakePresenceUpdateXML resends stdTerm rows, which
        /// are selected by standard alone.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                MakePresenceUpdateXML();
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Needs a standard, a division and a result type. MakeResultXML uses all three as filters,
        /// together with the cached organization and department.
        /// </summary>
        private void btnresultsync_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbdivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbresulttype.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                MakeResultXML();
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Checks the standard and division, runs CheckOrganizationBothEnd, then starts the student
        /// upload. The check reports only through a message box and returns no value to this
        /// handler.
        /// </summary>
        private void btnstudentdatasync_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbdivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CheckOrganizationBothEnd();
                MakeStudentXML();
                
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Checks that the web organization table holds this school. It reads the local WebOrgId
        /// for the cached OrgId into temp, then counts sCommon.tOrganizationMaster rows whose Id
        /// text begins with those digits. A count of 0 or less shows the mismatch message. Failures
        /// are logged, including the case where the Organization query returns no row, because
        /// Rows[0] then throws.
        /// </summary>
        private void CheckOrganizationBothEnd()
        {
            try
            {
                
                SSQL = "select WebOrgId from Organization where OrgId=" + AppGlobel.Cache["OrgId"].ToString();
                rs = DbConnectObj.GetDataSet(SSQL);
                temp = CommonObj.checknullint(rs.Tables[0].Rows[0]["WebOrgId"].ToString());

                // With WebOrgId 12 the filter is Id LIKE '12%'. Web organization ids are produced
                // by MakeOrgId as WebOrgId*1000000 plus the local id, so this school's row starts
                // with its WebOrgId digits. isnull keeps the count column from being null.
                SSQL = "select isnull(count(Id),0) as OrgId from sCommon.tOrganizationMaster where Id Like '" + temp + "%'";                
                rs1 = DbConnectObj.GetDataSet(SSQL);
                if (rs1.Tables[0].Rows.Count > 0)
                {
                    if (CommonObj.checknullint(rs1.Tables[0].Rows[0]["OrgId"].ToString()) <= 0)
                    {
                        MessageBox.Show("No of Organization Miss Match !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Requires a real timetable code, runs the organization check, and then uploads every row
        /// of that code through MakeTimeTableXML.
        /// </summary>
        private void BtnTimeTable_Click(object sender, EventArgs e)
        {
            try
            {
                
                if (cmbtimetable.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select TimeTable Code !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                CheckOrganizationBothEnd();
                MakeTimeTableXML();
                MessageBox.Show("TimeTable Data Upload Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Resends already uploaded students of the chosen standard and division through the update
        /// procedures. Both selections are required because MakeStudentUpdateXML filters on them.
        /// </summary>
        private void btnStudentData_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbdivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CheckOrganizationBothEnd();
                MakeStudentUpdateXML();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public string GetFilenameFromPath(String strpath)
        {
            string make = "";
            try
            {

                if (strpath.Substring(0, 1) != "\\" && strpath.Length > 0)
                {
                    make = GetFilenameFromPath(strpath.Substring(strpath.Length - 1) + strpath.Substring(strpath.Length, (strpath.Length - 1)));

                }

                return (make);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex,true);
                return (make);
            }
        }

      


        private void btnhide_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a result upload for one exam. It requires, in order, a standard, a division, a
        /// non-empty import folder path and an exam title, then looks the title up in
        /// sResult.tExamMaster for that standard. Errors are logged.
        /// </summary>
        private void btnupload_Click(object sender, EventArgs e)
        {
            try
            {
                // This local rs hides the shared field, so the exam lookup below leaves the result
                // set used by other methods untouched.
                DataSet rs = new DataSet();
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbdivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtImportFolder.Text == "")
                {
                    MessageBox.Show("Please Select Path !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbexam.Text == "")
                {
                    MessageBox.Show("Please Select Exam to Upload Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                long LowerRange = (WebLicenseId * 1000000);
                long UpperRange = LowerRange + 999999;

                // Single quotes in the title are doubled so that the title can sit inside the SQL
                // string literal. A row matches only if both the title and the StandardId match.
                SSQL = "Select * from sResult.tExamMaster where Title='" + cmbexam.Text.Replace("'", "''") + "' and StandardId = " + cmbstandard.SelectedValue;
                rs = DbConnectObj.GetDataSet(SSQL);
                // When no such exam exists yet, a from date is required. It must first parse as a
                // date, and then VbFunction.DateToNumber must return a non-zero number; each
                // failure shows its own message and returns.
                if (rs.Tables[0].Rows.Count <= 0)
                {
                    if (VbFunction.IsDate(txtfromdate.Text) != true)
                    {
                        MessageBox.Show("From Date is Not Valid !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (VbFunction.DateToNumber(txtfromdate.Text) == 0)
                    {
                        MessageBox.Show("Please Enter Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    SSQL = " Insert into sResult.tExamMaster";
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        #region "Make XML"

        /// <summary>
        /// Uploads every master section in a fixed order and then reports success. Most sections
        /// follow one pattern. CheckOrganizationForDataUpload counts this school's rows in the web
        /// table, and a count of 0 resets the local WebUpdateFlg column to 0 so that every row is
        /// sent again. Rows with flag 0 then become one XML element each and are flagged 1. All
        /// elements of a section go to the web in a single stored procedure call. Errors are
        /// logged, and a failing step ends the method before the success message.
        /// </summary>
        private void MakeMasterXML()
        {
            try
            {
                
                #region "CITY"
                // The city section differs from the rest: the whole upload sits inside the
                // zero-count test. Cities are sent only while the web city table holds no rows for
                // this organization.
                int OrganizationId = CheckOrganizationForDataUpload("sCommon.tCityMaster", AppGlobel.Cache["OrgId"].ToString());
                if (OrganizationId == 0)
                {
                    SSQL = "Update mstCity set WebUpdateFlg = 0 where WebupdateFLG =0";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "select Id,cDesc,LngId,WebUpdateFlg from mstCity where WebUpdateFlg=0";
                    rs = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(rs))
                    {
                        string Root = "CityMaster";
                        // Elements are built by concatenating strings with single-quoted
                        // attributes, one per line inside <Table>. For example: <CityMaster Id =
                        // '12000005' Title = '...' LngId = '1' />.
                        string MakeXMLDoc = "<Table>\r\n";
                        foreach (DataRow dr in rs.Tables[0].Rows)
                        {
                            MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                            // MakeOrgId moves the local id into this school's web block: with
                            // WebOrgId 12, local id 5 becomes 12000005. LngId is written without
                            // mapping.
                            MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "Title = '" + dr["cDesc"].ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "LngId = '" + dr["LngID"].ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                            // Each row is flagged as sent as soon as its element is added, before
                            // callXMLSp runs at the end of the section. The UPDATE text is
                            // assigned after MakeOrgId, which also writes SSQL, so the statement
                            // that runs is this update.
                            SSQL = "Update mstCity set WebUpdateFlg = 1 where id=" + dr["ID"].ToString();
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        MakeXMLDoc = MakeXMLDoc + "</Table>";
                        callXMLSp("sCommon.pCityMasterAdd", MakeXMLDoc);
                    }
                }
                #endregion

                #region "Department"
                // From here on, the reset and the upload are separate steps. The reset happens
                // only when the web table has nothing for this school, but rows still at flag 0
                // are sent in every case.
                OrganizationId = CheckOrganizationForDataUpload("sCommon.tDepartmentMaster", AppGlobel.Cache["OrgId"].ToString());
                if (OrganizationId == 0)
                {
                    SSQL = "Update Department set WebUpdateFlg = 0";
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Departments are limited to the cached OrgId. The Id is mapped, while the OrgId
                // attribute carries the raw local value.
                SSQL = "select DeptId,OrgId,deptNameEng,WebUpdateFlg from Department where WebUpdateFlg=0 AND ORGID=" + AppGlobel.Cache["OrgId"].ToString();
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "DepartmentMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrgId = '" + dr["OrgId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + dr["deptNameEng"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "Update Department set WebUpdateFlg = 1 where deptID=" + dr["DeptID"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pDepartmentMasterAdd", MakeXMLDoc);
                }

                #endregion

                #region "Division"

                OrganizationId = CheckOrganizationForDataUpload("sCommon.tDivisionMaster", AppGlobel.Cache["OrgId"].ToString());
                if (OrganizationId == 0)
                {
                    SSQL = "Update Division set WebUpdateFlg = 0";
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Divisions of the cached organization. divId, stdId and EmpId all pass through
                // MakeOrgId, so each division points at the same web ids that the standard and
                // employee uploads produce.
                SSQL = "select divId,stdId,divName,EmpId,WebUpdateFlg from Division where WebUpdateFlg=0 and orgid = " + AppGlobel.Cache["OrgId"].ToString();
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "DivisionMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["divId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StandardId = '" + MakeOrgId(dr["stdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + dr["divName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "EmployeeId = '" + MakeOrgId(dr["EmpId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "Update Division set WebUpdateFlg = 1 where DivId=" + dr["DivId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pDivisionMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Organization"

                // Organization section: sends this school's own row. Its reset line clears the
                // flag on every Organization row, but the select is limited to the cached OrgId.
                OrganizationId = CheckOrganizationForDataUpload("sCommon.tOrganizationMaster", AppGlobel.Cache["OrgId"].ToString());
                if (OrganizationId == 0)
                {
                    SSQL = "Update Organization set WebUpdateFlg = 0";
                    DbConnectObj.GetDataSet(SSQL);
                }
                SSQL = "select orgId,TrustName,OrgNameEng,LngId,WebUpdateFlg from Organization where WebUpdateFlg=0 and orgid=" + AppGlobel.Cache["OrgId"].ToString();
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "OrganizationMaster";
                     string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["orgId"].ToString()) + "' ";
                        // LicenseId comes from nVarLicenseId, so it is '0' when the license check
                        // on load did not pass.
                        MakeXMLDoc = MakeXMLDoc + "LicenseId = '" + nVarLicenseId + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TrustId = '" + dr["TrustName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + dr["OrgNameEng"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LngId = '" + dr["LngId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "Update Organization set WebUpdateFlg = 1 where OrgId=" + dr["OrgId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pOrganizationMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Trust"
                // Trust rows are not filtered by organization, so every unflagged trust in the
                // local table is sent.
                OrganizationId = CheckOrganizationForDataUpload("sCommon.tTrustMaster", AppGlobel.Cache["OrgId"].ToString());
                if (OrganizationId == 0)
                {
                    SSQL = "Update TrustMaster set WebUpdateFlg = 0";
                    DbConnectObj.GetDataSet(SSQL);
                }
                SSQL = "select TrustId,TrustName,WebUpdateFlg from TrustMaster where WebUpdateFlg=0";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "TrustMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["TrustId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + dr["TrustName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "Update TrustMaster set WebUpdateFlg = 1 where TrustId=" + dr["TrustId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pTrustMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Standard"

                // Standards of the cached organization. Both stdId and deptId are mapped, so a
                // standard's DepartmentId equals the Id produced for its department in the
                // department section above.
                OrganizationId = CheckOrganizationForDataUpload("sCommon.tStandardMaster", AppGlobel.Cache["OrgId"].ToString());
                if (OrganizationId == 0)
                {
                    SSQL = "Update Standard set WebUpdateFlg = 0";
                    DbConnectObj.GetDataSet(SSQL);
                }
                SSQL = "select stdid,stdcode,stdName,deptId,WebUpdateFlg from Standard where WebUpdateFlg=0 and orgId=" + AppGlobel.Cache["OrgId"].ToString();
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "StandardMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["StdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DepartmentId = '" + MakeOrgId(dr["deptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + dr["stdName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StandardCode = '" + dr["stdCode"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "Update Standard set WebUpdateFlg = 1 where Stdid=" + dr["Stdid"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pStandardMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Subject"

                 // Subject section. The reset below depends only on OrganizationId being 0.
                 // SubCount is read from the unflagged rows of every language but does not change
                 // which branch runs.
                 OrganizationId = CheckOrganizationForDataUpload("sCommon.tSubjectMaster", AppGlobel.Cache["OrgId"].ToString());
                 int SubCount = 0;
                 SSQL = "select isnull(count(*),0) as count from MstSubject where webupdateflg=0";
                 rs = DbConnectObj.GetDataSet(SSQL);
                 if (CommonObj.Checknullds(rs))
                 {
                     SubCount = CommonObj.checknullint(rs.Tables[0].Rows[0][0].ToString());
                 }
                 if (OrganizationId == 0 || SubCount > 0)
                 {
                     if (OrganizationId == 0)
                     {
                         SSQL = "Update Mstsubject set WebUpdateFlg = 0";
                         DbConnectObj.GetDataSet(SSQL);
                     }
                 }

                // Only subjects of the cached LngId are selected. Subjects in other languages keep
                // flag 0 and are left for a run made under that language.
                SSQL = "select id,cDesc,sortName,LngId,WebUpdateFlg from mstSubject where WebUpdateFlg=0 AND LngId=" + AppGlobel.Cache["LngId"].ToString();
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "SubjectMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        // Title and ShortName first pass through CheckNull with an empty default,
                        // then through ReplaceXMLSymbols, so an &, < or > in subject names becomes
                        // an entity inside the attribute.
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["cDesc"], false, "").ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ShortName = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["sortName"], false, "").ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LngId = '" + dr["LngId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "Update Mstsubject set WebUpdateFlg = 1 where Id=" + dr["Id"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pSubjectMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Relation"
                // Relationship names, sent with a mapped Id and the raw cDesc as Title. There is
                // no organization filter.
                OrganizationId = CheckOrganizationForDataUpload("sCommon.tRelationshipMaster", AppGlobel.Cache["OrgId"].ToString());
                if (OrganizationId == 0)
                {
                    SSQL = "Update mstRelation set WebUpdateFlg = 0";
                    DbConnectObj.GetDataSet(SSQL);
                }
                SSQL = "select id,cDesc,WebUpdateFlg from mstRelation where WebUpdateFlg=0";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "RelationshipMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + dr["cDesc"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update MstRelation set WebUpdateFlg= 1 where Id=" + dr["Id"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pRelationshipMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Activity"
                // Activity section. As with subjects, the reset depends only on the web count, and
                // the select keeps only the cached language.
                OrganizationId = CheckOrganizationForDataUpload("sCommon.tActivityMaster", AppGlobel.Cache["OrgId"].ToString());
                 SubCount = 0;
                 SSQL = "select isnull(count(*),0) count from MstActivity where webupdateflg=0";
                 rs = DbConnectObj.GetDataSet(SSQL);
                 if (CommonObj.Checknullds(rs))
                 {
                     SubCount = CommonObj.checknullint(rs.Tables[0].Rows[0][0].ToString());
                 }
                 if (OrganizationId == 0 || SubCount > 0)
                 {
                     if (OrganizationId == 0)
                     {
                         SSQL = "Update MstActivity set WebUpdateFlg = 0";
                         DbConnectObj.GetDataSet(SSQL);
                     }
                 }
                SSQL = "select Id,cDesc,CodeNo,ActivityTypeId,LngId,WebUpdateFlg from MstActivity where WebUpdateFlg=0 and LngId=" + AppGlobel.Cache["LngId"].ToString();
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "ActivityMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        // Only the title is escaped. CodeNo, ActivityTypeId and LngId are written
                        // as their raw column text.
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["cDesc"], false, "").ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "CodeNo = '" + dr["CodeNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ActivityTypeId = '" + dr["ActivityTypeId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LngId = '" + dr["LngId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "Update MstActivity set WebUpdateFlg = 1 where Id=" + dr["Id"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pActivityMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Gender"

                // Gender section, using the same count-then-reset sequence as subjects and
                // activities.
                OrganizationId = CheckOrganizationForDataUpload("sCommon.tGenderMaster", AppGlobel.Cache["OrgId"].ToString());
                 SubCount = 0;
                 SSQL = "select isnull(count(*),0) count from MstSex where webupdateflg=0";
                 rs = DbConnectObj.GetDataSet(SSQL);
                 if (CommonObj.Checknullds(rs))
                 {
                     SubCount = CommonObj.checknullint(rs.Tables[0].Rows[0][0].ToString());
                 }
                 if (OrganizationId == 0 || SubCount > 0)
                 {
                     if (OrganizationId == 0)
                     {
                         SSQL = "Update Mstsex set WebUpdateFlg = 0";
                         DbConnectObj.GetDataSet(SSQL);
                     }
                 }
                SSQL = "select Id,codeNo,Code,cDesc,LngId,WebUpdateFlg from mstSex where WebUpdateFlg=0";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "GenderMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "CodeNo = '" + dr["CodeNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Code = '" + dr["Code"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + dr["cDesc"].ToString() + "' ";
                        // Here LngId also passes through MakeOrgId, unlike the language columns of
                        // the city, subject and activity sections.
                        MakeXMLDoc = MakeXMLDoc + "LngId = '" + MakeOrgId(dr["LngId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "Update mstSex set WebUpdateFlg = 1 where Id=" + dr["Id"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pGenderMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Holiday"
                // Holiday section. There is no organization or language filter on the select, so
                // every unflagged holiday is sent.
                OrganizationId = CheckOrganizationForDataUpload("sCommon.tHolidayMaster", AppGlobel.Cache["OrgId"].ToString());
                SubCount = 0;
                SSQL = "select isnull(count(*),0) count from Holiday where webupdateflg=0";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    SubCount = CommonObj.checknullint(rs.Tables[0].Rows[0][0].ToString());
                }
                if (OrganizationId == 0 || SubCount > 0)
                {
                    if (OrganizationId == 0)
                    {
                        SSQL = "Update Holiday set WebUpdateFlg = 0";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                SSQL = "select HolidayId,DeptId,Name,FromDate,ToDate,Remark,WebUpdateFlg from Holiday where WebUpdateFlg=0";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "HolidayMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["HolidayId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "departmentId = '" + MakeOrgId(dr["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + dr["Name"].ToString() + "' ";
                        // Dates and the remark are copied as the text form of their columns. Only
                        // HolidayId and DeptId are mapped.
                        MakeXMLDoc = MakeXMLDoc + "FromDate = '" + dr["FromDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ToDate = '" + dr["ToDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Remark = '" + dr["Remark"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "Update Holiday set WebUpdateFlg = 1 where HolidayId=" + dr["HolidayId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pHolidayMasterAdd", MakeXMLDoc);
                }

                #endregion

                #region "Trustee"
                
                // Trustee section: name and mobile number for every unflagged trustee, with no
                // organization filter.
                OrganizationId = CheckOrganizationForDataUpload("sCommon.tTrusteeMaster", AppGlobel.Cache["OrgId"].ToString());
                if (OrganizationId == 0)
                {
                    SSQL = "Update TrusteeMaster set WebUpdateFlg = 0";
                    DbConnectObj.GetDataSet(SSQL);
                }
                SSQL = "select TrusteeId,Name,mobileNo,WebUpdateFlg from TrusteeMaster where WebUpdateFlg=0";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "TrusteeMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["TrusteeId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FirstName = '" + dr["Name"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MobileNumber = '" + dr["mobileNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update TrusteeMaster set WebUpdateFlg= 1 where TrusteeId=" + dr["TrusteeId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pTrusteeMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Designation"
                // Designation section. codeNo, Code and LngId are copied unmapped; only Id goes
                // through MakeOrgId.
                OrganizationId = CheckOrganizationForDataUpload("sCommon.tDesignationMaster", AppGlobel.Cache["OrgId"].ToString());
                if (OrganizationId == 0)
                {
                    SSQL = "Update mstDesignation set WebUpdateFlg = 0";
                    DbConnectObj.GetDataSet(SSQL);
                }
                SSQL = "select Id,codeNo,Code,cDesc,LngId,WebUpdateFlg from mstDesignation where WebUpdateFlg=0";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "DesignationMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "codeNo = '" + dr["codeNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Code = '" + dr["Code"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + dr["cDesc"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LngId = '" + dr["LngId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update mstDesignation set WebUpdateFlg= 1 where Id=" + dr["Id"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pDesignationMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Employee"
                // Selects employees of the cached department and organization that still have flag
                // 0 and a non-empty mobile number. This section does not set WebUpdateFlg. The
                // Employee Profile section below selects the same flag-0 rows and flags them, so
                // the two sections must stay in this order; otherwise this query would find
                // nothing.
                SSQL = "select Id,Name,surname,Father,MobileNo,EmpEmail,designationId,WebUpdateFlg from Emp where deptid=" + AppGlobel.Cache["DeptId"].ToString() + " and orgid=" + AppGlobel.Cache["OrgId"].ToString() + " and WebUpdateFlg=0 AND (MobileNo <> '' OR MobileNo <> NULL)";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "EmployeeMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FirstName = '" + dr["Name"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LastName = '" + dr["surname"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MiddleName = '" + dr["Father"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MobileNumber = '" + dr["MobileNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "EmailId = '" + dr["EmpEmail"].ToString() + "' ";
                        // DepartmentId and OrganizationId come from the cache, not from the row.
                        // The WHERE clause makes them equal to the row's own deptid and orgid.
                        MakeXMLDoc = MakeXMLDoc + "DepartmentId = '" + MakeOrgId(AppGlobel.Cache["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DesignationId = '" + MakeOrgId(dr["designationId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrganizationId = '" + MakeOrgId(AppGlobel.Cache["OrgId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pEmployeeMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Employee Profile"
                // Selects the same employees as the section above, with every column so that the
                // profile fields are available.
                SSQL = "select * from emp where WebUpdateFlg=0 AND (MobileNo <> '' OR MobileNo <> NULL) and orgid=" + AppGlobel.Cache["OrgId"].ToString() + " and deptid=" + AppGlobel.Cache["DeptId"].ToString();
                rs = DbConnectObj.GetDataSet(SSQL);
                int j = 0;
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "EmployeeProfile";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        // The profile Id is the current row count of sHrm.tEmployeeProfile plus
                        // one, passed through MakeOrgId. The count is read again for every
                        // employee in the loop.
                        SSQL = "Select isnull(COUNT(*),0) AS Id from sHrm.tEmployeeProfile";
                        rs1 = DbConnectObj.GetDataSet(SSQL);
                        if (rs1.Tables[0].Rows.Count > 0)
                        {
                            j = CommonObj.checknullint(rs1.Tables[0].Rows[0]["Id"].ToString()) + 1;
                        }

                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(j.ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "EmployeeId = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ShortName = '" + dr["sortName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "GenderId = '" + dr["sexId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "CategoryTypeId = '" + MakeOrgId(dr["typeid"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "PaybillCode = '" + dr["iCodeNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "QualificationId = '" + dr["kQualificationId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Address1 = '" + dr["cAddress1_pr"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Address2 = '" + dr["cAddress2_pr"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "City = '" + dr["ccity_Pr"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "District = '" + dr["cDistrict_Pr"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Pincode = '" + dr["cpincode_Pr"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "BirthDate = '" + dr["ibirthdate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "CategoryId = '" + MakeOrgId(dr["kCategoryCodeId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ReligionId = '" + MakeOrgId(dr["kReligionId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SchoolDepartmentId = '" + MakeOrgId(dr["KSCHOOLDEPTID"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "BloodgroupId = '" + MakeOrgId(dr["kBloodGroupId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "InterviewDate = '" + dr["iInterviewDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "AppointmentDate = '" + dr["iAppointmentDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "JobJoinDate = '" + dr["iJobjoinDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SchoolJoinDate = '" + dr["iSchooljoinDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Merried = '" + dr["bMerriage"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        // Flagging emp here completes the employee upload started in the previous
                        // section; after this, both sections skip these rows.
                        SSQL = "update emp set WebUpdateFlg= 1 where ID=" + dr["Id"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pEmployeeProfileAdd", MakeXMLDoc);
                }
                #endregion

                MessageBox.Show("Master Data Uploaded Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Uploads students of the selected standard and division in five passes: master rows,
        /// addresses, personal details, parents and parent mappings. Every pass selects students
        /// that are Active = 1, have bleft = 0 and WebUpdateFlg = 0, and have a MobileNo other than
        /// '0'. Each pass sends its own document to a separate procedure.
        /// </summary>
        private void MakeStudentXML()
        {
            try
            {
                int StudentAddressId = 0;
                #region "Student"
                SSQL = "select sId,GrNo,stdId,divId,orgid,Rollno,surNameEng,NameEng,FatherEng, StudentPhoto,photopath,attandance,attandanceOutOf,WebUpdateFlg from Student where WebUpdateFlg=0 and MobileNo <> '0' and orgId = " + AppGlobel.Cache["OrgId"].ToString() + "  And Active = 1 and bleft = 0 and stdId = " + cmbstandard.SelectedValue + "" +
                " And divid = " + cmbdivision.SelectedValue + "";

                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "StudentMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + " Id = '" + MakeOrgId(dr["sId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrgId = '" + MakeOrgId(dr["orgid"].ToString()) + "' ";
                        // LicenseId carries nVarLicenseId as set in VersionUtility_Load, so it is
                        // '0' when the license check did not pass.
                        MakeXMLDoc = MakeXMLDoc + "LicenseId = '" + nVarLicenseId + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FirstName = '" + dr["surNameEng"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MiddleName = '" + dr["NameEng"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LastName = '" + dr["FatherEng"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DivisionId = '" + MakeOrgId(dr["divId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StandardId = '" + MakeOrgId(dr["stdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "GRNo = '" + dr["GrNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "RollNo = '" + dr["Rollno"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "attandance = '" + dr["attandance"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "attandanceOutOf = '" + dr["attandanceOutOf"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sStudent.pStudentMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Student Address"
                // The CASE expression replaces any non-numeric pincode with 0, so the Pincode
                // attribute always holds a number.
                SSQL = "select sId,address1,address2,city,Dist,CASE WHEN ISNUMERIC(pincode)=1 THEN pincode ELSE 0 END as pincode,WebUpdateFlg from Student where WebUpdateFlg=0 And MobileNo <> '0' And Active = 1 and bleft = 0";
                SSQL = SSQL + " and stdId=" + cmbstandard.SelectedValue + "" +
                " and divId=" + cmbdivision.SelectedValue + "";
                rs = DbConnectObj.GetDataSet(SSQL);
                SSQL = "Select isnull(COUNT(*),0) AS StudentAddressId from sStudent.tStudentAddress";
                rs1 = DbConnectObj.GetDataSet(SSQL);
                if (rs1.Tables[0].Rows.Count > 0)
                {
                    StudentAddressId = CommonObj.checknullint(rs1.Tables[0].Rows[0]["StudentAddressId"].ToString()) + 1;
                }
                if (CommonObj.Checknullds(rs))
                {
                    StudentAddressId = 1;
                    string Root = "StudentAddress";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(StudentAddressId.ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentId = '" + MakeOrgId(dr["sId"].ToString()) + "' ";
                        // Address text passes through ReplaceXMLSymbols, so an &, < or > in an
                        // address becomes an entity before it goes into the single-quoted
                        // attribute.
                        MakeXMLDoc = MakeXMLDoc + "Address1 = '" + ReplaceXMLSymbols(dr["address1"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Address2 = '" + ReplaceXMLSymbols(dr["address2"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "City = '" + ReplaceXMLSymbols(dr["city"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Pincode = '" + ReplaceXMLSymbols(dr["pincode"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Dist = '" + ReplaceXMLSymbols(dr["Dist"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        StudentAddressId++;
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sStudent.pStudentAddressAdd", MakeXMLDoc);
                }
                #endregion

                #region "Student Personal Detail"
                // The blood group text comes from mstBloodGroup through the join on bloodgroupId.
                // Students with no matching blood group row are left out of this pass.
                SSQL = " select Student.sId,Student.birthdate,Student.sexId,Student.height,Student.weight,Student.fatherName,Student.MotherName, Student.StudentEmail,Student.MobileNo,Student.caste,Student.subcaste, Student.fatherOccupationId,Student.WebUpdateFlg,mstBloodGroup.cDesc from Student,mstBloodGroup where  mstBloodGroup.Id=Student.bloodgroupId and Student.WebUpdateFlg=0 And MobileNo <> '0' And Student.Active = 1 and Student.bleft = 0";
                SSQL = SSQL + " and Student.stdId=" + cmbstandard.SelectedValue + "" +
                " and Student.divId=" + cmbdivision.SelectedValue + "";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    StudentAddressId = 1;
                    string Root = "StudentPersonalDetail";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(StudentAddressId.ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentId = '" + MakeOrgId(dr["sId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "BirthDate = '" + dr["birthdate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SexId = '" + MakeOrgId(dr["sexId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Height = '" + dr["height"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Weight = '" + dr["weight"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FatherName = '" + dr["fatherName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MotherName = '" + dr["MotherName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentEmail = '" + dr["StudentEmail"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MobileNo = '" + dr["MobileNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Cast = '" + dr["caste"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SubCast = '" + dr["subcaste"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FatherOccupation = '" + dr["fatherOccupationId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "BloodGroup = '" + dr["cDesc"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        StudentAddressId++;
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sStudent.pStudentPersonalDetailAdd", MakeXMLDoc);
                }
                #endregion

                #region "Parent"
                // Parent rows are built from each student's fatherName, MobileNo and StudentEmail.
                // A parent shared by two students produces two elements here.
                SSQL = "SELECT Student.fatherName, Student.MobileNo, Student.StudentEmail From Student WHERE Student.MobileNo <> '0' and Student.WebUpdateFlg=0 And Student.Active = 1 and Student.bleft = 0 ";
                SSQL = SSQL + " and Student.stdId=" + cmbstandard.SelectedValue + "" +
                " and Student.divId=" + cmbdivision.SelectedValue + "";
                rs = DbConnectObj.GetDataSet(SSQL);
                // New parent ids continue after the current row count of sStudent.tParentMaster.
                // With 40 existing parents, the first new one is MakeOrgId("41"), the next 42, and
                // so on.
                SSQL = "select ISNULL(COUNT(Id),0) as ParentId from sStudent.tParentMaster";
                rs1 = DbConnectObj.GetDataSet(SSQL);
                if (rs1.Tables[0].Rows.Count > 0)
                {
                    StudentAddressId = CommonObj.checknullint(rs1.Tables[0].Rows[0]["ParentId"].ToString()) + 1;
                }
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "ParentMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(StudentAddressId.ToString()) + "' ";
                        // Name, mobile and email are trimmed before they are written into the
                        // parent element.
                        MakeXMLDoc = MakeXMLDoc + "FirstName = '" + dr["fatherName"].ToString().Trim() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MobileNumber = '" + dr["MobileNo"].ToString().Trim() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "EmailId = '" + dr["StudentEmail"].ToString().Trim() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        StudentAddressId++;
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sStudent.pParentMasterAdd", MakeXMLDoc);
                }
                #endregion

                #region "Parent Mapping"
                // Fallback parent ids start at local 1000 and count up for each student whose
                // parent is not found on the web side.
                int ParentMappingId = 1000;
                int Relation = 0;
                SSQL = " SELECT Student.sId, Student.relationId,Student.MobileNo,Student.fatherName  From Student WHERE Student.MobileNo <> '0' and Student.WebUpdateFlg=0 And Student.Active = 1 and Student.bleft = 0";
                SSQL = SSQL + " and  Student.stdId=" + cmbstandard.SelectedValue + "" +
                " and Student.divId=" + cmbdivision.SelectedValue + "";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "ParentMapping";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        long MId;
                        // Looks up the web parent by mobile number and first name, doubling single
                        // quotes for the SQL literal. LIKE with no wildcards acts as an equality
                        // test unless the name itself contains % or _.
                        SSQL = "select isnull(Id,0) As ParentMappingId from sStudent.tParentMaster PMAP where Mobilenumber='" + dr["MobileNo"].ToString().Replace("'", "''") + "' and firstname like '" + dr["fatherName"].ToString().Replace("'", "''") + "'";
                        rs1 = DbConnectObj.GetDataSet(SSQL);
                        if (rs1.Tables[0].Rows.Count > 0)
                        {
                            // An Id found here is already a web id, so it is used as it is. A 0,
                            // or no row at all, takes the next fallback id instead: with WebOrgId
                            // 12 that is 12001000, then 12001001.
                            if (rs1.Tables[0].Rows[0]["ParentMappingId"].ToString() == "0")
                            {
                                MId = MakeOrgId(ParentMappingId.ToString());
                                ParentMappingId++;
                            }
                            else
                            {
                                MId = CommonObj.checknullint(rs1.Tables[0].Rows[0]["ParentMappingId"].ToString());
                            }
                        }
                        else
                        {
                            MId = MakeOrgId(ParentMappingId.ToString());
                            ParentMappingId++;
                        }
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "StudentId = '" + MakeOrgId(dr["sId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ParentId = '" + MId + "' ";
                        // A blank relationId becomes 0 before mapping. Such a student gets
                        // relation MakeOrgId("0"), which is WebOrgId*1000000.
                        if (dr["relationId"].ToString() == "")
                        {
                            Relation = 0;
                        }
                        else
                        {
                            Relation = CommonObj.checknullint(dr["relationId"].ToString());
                        }
                        MakeXMLDoc = MakeXMLDoc + "RelationShipId = '" + MakeOrgId(Relation.ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update student set WebUpdateFlg = 1 where SID=" + dr["SID"].ToString();
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sStudent.pParentMappingAdd", MakeXMLDoc);
                }
                #endregion
                
                MessageBox.Show("Student Data Uploaded Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Sends StudentActivity rows still at flag 0 for students of the chosen standard and
        /// division. Each row is stamped with the cached organization and department, flagged as
        /// sent, and the batch goes to sCommon.pStudentActivityAdd.
        /// </summary>
        private void MakeActivityXML()
        {
            try
            {
                string Root = "", MakeXMLDoc = "";

                #region "Activity"
                // Students are matched through a subquery on Student by standard and division, so
                // the activity rows follow each student's current class.
                SSQL = "Select id,ActivityId,Date,StudentId,Details,REMARK,WebUpdateFlg From StudentActivity where WebUpdateFlg=0 and StudentId IN (select sId from Student where stdid=" + cmbstandard.SelectedValue + " and divid=" + cmbdivision.SelectedValue + ")";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "StudentActivity";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "organizationId = '" + MakeOrgId(AppGlobel.Cache["OrgId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "departmentId = '" + MakeOrgId(AppGlobel.Cache["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ActivityId = '" + MakeOrgId(dr["ActivityId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ActivityDate = '" + dr["Date"].ToString() + "' ";
                        // Details and REMARK are escaped with ReplaceXMLSymbols, while the
                        // activity date goes out as the raw column text.
                        MakeXMLDoc = MakeXMLDoc + "Details = '" + ReplaceXMLSymbols(dr["Details"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentId = '" + MakeOrgId(dr["StudentId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "REMARK = '" + ReplaceXMLSymbols(dr["REMARK"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update StudentActivity set WebUpdateFlg= 1 where Id=" + dr["Id"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pStudentActivityAdd", MakeXMLDoc);
                }
                #endregion
                MessageBox.Show("Student Activity Data Uploaded Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Sends five lookup tables through MasterXMLfunc, then every unsent pay bill row of the
        /// cached organization and department whose employee has a mobile number. Each pay bill row
        /// is flagged as sent, and the batch goes to sHrm.pPayBillAdd.
        /// </summary>
        private void MakePayBillXML()
        {
            try
            {
                string Root = "", MakeXMLDoc = "";

                // Each MasterXMLfunc call passes, in order, the web table to test, the local
                // table, the XML element name and the stored procedure.
                MasterXMLfunc("sCommon.tTypeOfPostCodeMaster", "mstTypeOfPostCode", "TypeOfPostCodeMaster", "sCommon.pTypeofPostCodeMasterAdd"); //Type OF Post Code
                MasterXMLfunc("sCommon.tCategoryCodeMaster", "mstCategoryCode", "CategoryCodeMaster", "sCommon.pCategoryCodeMasterAdd"); //Category
                MasterXMLfunc("sCommon.tReligionMaster", "mstReligion", "ReligionMaster", "sCommon.pReligionMasterAdd"); //Religion Master
                MasterXMLfunc("sCommon.tEmployeeDepartmentMaster", "mstEmployeeDepartment", "EmployeeDepartmentMaster", "sCommon.pEmployeeDepartmentMasterAdd"); //Emp Department Master
                MasterXMLfunc("sCommon.tBloodGroupMaster", "mstBloodGroup", "BloodGroupMaster", "sCommon.pBloodGroupMasterAdd"); //BloodGroup

                #region "Paybill Entry"
                // Only employees with a non-empty mobile number qualify, matching the filter used
                // when employees are uploaded in MakeMasterXML.
                SSQL = "SELECT rid,kEmpId,ieBasic,ieDa,ieCLA,ieHRA,ieSPPay,ieMedAll,iePTAll,ieNpALL,ieWashAl,ieBcAll,ieRonAll,ieIR,ieAddDa,ieLevEnc, ieSupAll,ieHsAll,ieCasAll,ieCaph,ieIntre2,ieIntre3,ieOther1,ieBonus,ieArrea,ieTraveAl,ieOther,ieTotalEarning,idCpf,idPTax,idPfAdNL, idITAx,idGpf,idGPfAdv,idFesAdv,idFgAdv,idMISr1,idGriDeo,idDeoTot,idRbRec,idSgiGen,idSgiIns,idSgiSav,idPli,idPayREc,idHbaPri,idHbaInt, idFanAdv,idFanInt,idHdfc,idCreSoc,idLic,idGpfHm,idRecDed,idMisR2,idGriHm,idHmTot,idSociety,idOther,idTotalDeduction,iNetPay,IMONTH, IYEAR,iStatus,iPermanent,OrgId,deptId,accYear,ieDPay,ieArr1,ieArr2,PresentDays,WebUpdateFlg From pyPaybill WHERE WebUpdateFlg=0 AND OrgId=" + AppGlobel.Cache["OrgId"].ToString() + " AND deptId=" + AppGlobel.Cache["DeptId"].ToString() + " AND  kEmpId IN(Select Id FROM Emp Where (MobileNo <> '' OR MobileNo <> NULL))";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "PayBill";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        // Only rid, kEmpId, OrgId and deptId are mapped into the web id block.
                        // Every amount, month, year and flag column is copied as text under its
                        // own column name.
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["rid"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "kEmpId = '" + MakeOrgId(dr["kEmpId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieBasic = '" + dr["ieBasic"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieDa = '" + dr["ieDa"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieCLA = '" + dr["ieCLA"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieHRA = '" + dr["ieHRA"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieSPPay = '" + dr["ieSPPay"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieMedAll = '" + dr["ieMedAll"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "iePTAll = '" + dr["iePTAll"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieNpALL = '" + dr["ieNpALL"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieWashAl = '" + dr["ieWashAl"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieBcAll = '" + dr["ieBcAll"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieRonAll = '" + dr["ieRonAll"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieIR = '" + dr["ieIR"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieAddDa = '" + dr["ieAddDa"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieLevEnc = '" + dr["ieLevEnc"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieSupAll = '" + dr["ieSupAll"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieHsAll = '" + dr["ieHsAll"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieCasAll = '" + dr["ieCasAll"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieCaph = '" + dr["ieCaph"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieIntre2 = '" + dr["ieIntre2"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieIntre3 = '" + dr["ieIntre3"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieOther1 = '" + dr["ieOther1"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieBonus = '" + dr["ieBonus"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieArrea = '" + dr["ieArrea"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieTraveAl = '" + dr["ieTraveAl"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieOther = '" + dr["ieOther"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieTotalEarning = '" + dr["ieTotalEarning"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idCpf = '" + dr["idCpf"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idPTax = '" + dr["idPTax"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idPfAdNL = '" + dr["idPfAdNL"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idITAx = '" + dr["idITAx"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idGpf = '" + dr["idGpf"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idGPfAdv = '" + dr["idGPfAdv"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idFesAdv = '" + dr["idFesAdv"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idFgAdv = '" + dr["idFgAdv"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idMISr1 = '" + dr["idMISr1"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idGriDeo = '" + dr["idGriDeo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idDeoTot = '" + dr["idDeoTot"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idRbRec = '" + dr["idRbRec"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idSgiGen = '" + dr["idSgiGen"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idSgiIns = '" + dr["idSgiIns"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idSgiSav = '" + dr["idSgiSav"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idPli = '" + dr["idPli"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idPayREc = '" + dr["idPayREc"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idHbaPri = '" + dr["idHbaPri"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idHbaInt = '" + dr["idHbaInt"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idFanAdv = '" + dr["idFanAdv"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idFanInt = '" + dr["idFanInt"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idHdfc = '" + dr["idHdfc"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idCreSoc = '" + dr["idCreSoc"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idLic = '" + dr["idLic"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idGpfHm = '" + dr["idGpfHm"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idRecDed = '" + dr["idRecDed"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idMisR2 = '" + dr["idMisR2"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idGriHm = '" + dr["idGriHm"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idHmTot = '" + dr["idHmTot"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idSociety = '" + dr["idSociety"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idOther = '" + dr["idOther"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "idTotalDeduction = '" + dr["idTotalDeduction"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "iNetPay = '" + dr["iNetPay"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IMONTH = '" + dr["IMONTH"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IYEAR = '" + dr["IYEAR"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "iStatus = '" + dr["iStatus"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "iPermanent = '" + dr["iPermanent"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrgId = '" + MakeOrgId(dr["OrgId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "deptId = '" + MakeOrgId(dr["deptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "accYear = '" + dr["accYear"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieDPay = '" + dr["ieDPay"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieArr1 = '" + dr["ieArr1"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ieArr2 = '" + dr["ieArr2"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "PresentDays = '" + dr["PresentDays"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update pyPaybill set WebUpdateFlg=1 where rid =" + dr["rid"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sHrm.pPayBillAdd", MakeXMLDoc);
                }
                #endregion

                MessageBox.Show("Employee PayBill Data Uploaded Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Uploads attendance for the chosen standard and division in three steps: daily records,
        /// monthly records, and the standard's term tables. Each step flags its rows and sends its
        /// own document.
        /// </summary>
        private void MakePresenceXML()
        {
            try
            {
                string Root = "", MakeXMLDoc = "",TimeTableCode;
                // LngId "1" selects shift 1, and any other LngId selects shift 2. Rows with a null
                // or zero ShiftId are included either way.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    TimeTableCode = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    TimeTableCode = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                #region "Daily Presence Record"
                // Daily rows are matched to students through a subquery by standard and division,
                // together with the shift condition built above.
                SSQL = "Select DprId,RowId,StdId,SId,EmpId,ReadDate,Present,appliedForLeave,LeaveTypeNo,WebUpdateFlg From dpr where WebUpdateFlg=0 and " + TimeTableCode + " and SId IN (select sId from Student where stdid=" + cmbstandard.SelectedValue + " and divid=" + cmbdivision.SelectedValue + ")";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "DailyPresenceRecord";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["DprId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrganizationId = '" + MakeOrgId(AppGlobel.Cache["OrgId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "departmentId = '" + MakeOrgId(AppGlobel.Cache["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "RowId = '" + MakeOrgId(dr["RowId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StandardId = '" + MakeOrgId(dr["StdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentId = '" + MakeOrgId(dr["SId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "EmpId = '" + MakeOrgId(dr["EmpId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ReadDate = '" + dr["ReadDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Present = '" + dr["Present"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "appliedForLeave = '" + dr["appliedForLeave"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LeaveTypeNo = '" + dr["LeaveTypeNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update dpr set WebUpdateFlg =1 where dprId=" + dr["DprID"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sPresence.pDailyPresenceRecordAdd", MakeXMLDoc);
                }
                #endregion

                #region "Monthly Presence Record"
                // Monthly rows for the same students. There is no shift filter here, so every
                // unsent month row of those students is sent.
                SSQL = "Select MPRId,StdId,TermId,SId,iMonth,Presence,Strenth,workingDays,percentage,absent,WebUpdateFlg From MPr where WebUpdateFlg=0 and SId IN (select sId from Student where stdid=" + cmbstandard.SelectedValue + " and divid=" + cmbdivision.SelectedValue + ")";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "MonthlyPresenceRecord";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["MPRId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrganizationId = '" + MakeOrgId(AppGlobel.Cache["OrgId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "departmentId = '" + MakeOrgId(AppGlobel.Cache["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StandardId = '" + MakeOrgId(dr["StdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TermId = '" + MakeOrgId(dr["TermId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentId = '" + MakeOrgId(dr["SId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "iMonth = '" + dr["iMonth"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Presence = '" + dr["Presence"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Strenth = '" + dr["Strenth"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "workingDays = '" + dr["workingDays"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "percentage = '" + dr["percentage"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "absent = '" + dr["absent"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update Mpr set WebUpdateFlg =1 where MprId=" + dr["MPRID"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sPresence.pMonthlyPresenceRecordAdd", MakeXMLDoc);
                }
                #endregion

                #region "Standard Term"
                // Term rows are selected by standard only, so all divisions of that standard share
                // them. The W and S column groups each hold one value per month, JAN to DEC, and
                // are sent under the same names.
                SSQL = "Select stdTermId,stdId,TermId,FromDate,ToDate,WJAN,WFEB,WMAR,WAPR,WMAY,WJUN,WJUL,WAUG,WSEP,WOCT,WNOV,WDEC,SJAN,SFEB ,SMAR,SAPR,SMAY,SJUN,SJUL,SAUG,SSEP,SOCT,SNOV,SDEC,WebUpdateFlg From stdTerm where WebUpdateFlg=0 and stdid=" + cmbstandard.SelectedValue;
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "StandardTerm";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["stdTermId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "stdId = '" + MakeOrgId(dr["stdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "departmentId = '" + MakeOrgId(AppGlobel.Cache["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TermId = '" + MakeOrgId(dr["TermId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FromDate = '" + dr["FromDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ToDate = '" + dr["ToDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WJAN = '" + dr["WJAN"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WFEB = '" + dr["WFEB"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WMAR = '" + dr["WMAR"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WAPR = '" + dr["WAPR"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WMAY = '" + dr["WMAY"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WJUN = '" + dr["WJUN"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WJUL = '" + dr["WJUL"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WAUG = '" + dr["WAUG"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WSEP = '" + dr["WSEP"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WOCT = '" + dr["WOCT"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WNOV = '" + dr["WNOV"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WDEC = '" + dr["WDEC"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SJAN = '" + dr["SJAN"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SFEB = '" + dr["SFEB"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SMAR = '" + dr["SMAR"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SAPR = '" + dr["SAPR"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SMAY = '" + dr["SMAY"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SJUN = '" + dr["SJUN"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SJUL = '" + dr["SJUL"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SAUG = '" + dr["SAUG"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SSEP = '" + dr["SSEP"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SOCT = '" + dr["SOCT"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SNOV = '" + dr["SNOV"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SDEC = '" + dr["SDEC"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update stdTerm set WebUpdateFlg =1 where stdTermId=" + dr["stdTermId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sPresence.pStandardTermAdd", MakeXMLDoc);
                }
                #endregion
                MessageBox.Show("Student Presence Data Uploaded Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Uploads library data in three parts: book master rows in batches by id, then issues to
        /// the organization's students, then book categories. Each part flags the rows it sends.
        /// </summary>
        private void MakeLibraryXML()
        {
            try
            {
                string Root = "", MakeXMLDoc = "";
                DataSet rsRange = new DataSet();
                int LoopCount = 1;
                int LowerRange = 0;
                int UpperRange = 0;

                #region "Book Master"
                // MIN and MAX of bookId give the first id and the number of batches for the loop
                // below.
                SSQL = "select MIN(bookId),MAX(BOOKID) from libBookMaster";
                rsRange = DbConnectObj.GetDataSet(SSQL);
                if (rsRange.Tables[0].Rows.Count > 0)
                {
                    LowerRange = CommonObj.checknullint(rsRange.Tables[0].Rows[0][0].ToString());
                    UpperRange = CommonObj.checknullint(rsRange.Tables[0].Rows[0][1].ToString());
                    // Each batch covers 101 ids, because BETWEEN includes both ends, and
                    // LoopCount+2 batches run. For example, ids 1 to 250 give LoopCount 2 and four
                    // batches: 1-101, 102-202, 203-303 and 304-404.
                    LoopCount = (CommonObj.checknullint(rsRange.Tables[0].Rows[0][1].ToString()) - CommonObj.checknullint(rsRange.Tables[0].Rows[0][0].ToString())) / 100;
                }

                // Each batch with rows sends its own document, so a single call carries at most
                // 101 books. A batch with no unsent rows sends nothing.
                for (int Index = 0; Index <= LoopCount + 1; Index++)
                {
                    UpperRange = LowerRange + 100;
                    SSQL = " Select BookId,bookCode,BookName,BookCategoryId,BookLngId,price,qty,edition,recNo,subRecNo, CASE WHEN ISNUMERIC(billNo)=1 THEN billNo ELSE 0 END as billNo,billdate,issuable, bookCancel,cancelDate,REMARK,Authority,PurchasedId,VoucherNo,VoucherDate,WebUpdateFlg From libBookMaster where WebUpdateFlg=0 and OrgId=" + AppGlobel.Cache["OrgId"].ToString() + " AND BookId between " + LowerRange + " and " + UpperRange;
                    rs = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(rs))
                    {
                        Root = "BookMaster";
                        MakeXMLDoc = "<Table>\r\n";
                        foreach (DataRow dr in rs.Tables[0].Rows)
                        {
                            MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                            // Numeric columns use CheckNull with true and text columns use it with
                            // false. Text fields such as bookCode, BookName, edition, REMARK and
                            // Authority are also escaped.
                            MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(VbFunction.CheckNull(dr["BookId"], true, "").ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "organizationId = '" + MakeOrgId(AppGlobel.Cache["OrgId"].ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "departmemtId = '" + MakeOrgId(AppGlobel.Cache["DeptId"].ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "bookCode = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["bookCode"], false, "").ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "BookName = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["BookName"], false, "").ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "BookCategoryId = '" + MakeOrgId(VbFunction.CheckNull(dr["BookCategoryId"], true, "").ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "BookLngId = '" + MakeOrgId(VbFunction.CheckNull(dr["BookLngId"], true, "").ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "price = '" + VbFunction.CheckNull(dr["price"], false,"").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "qty = '" + VbFunction.CheckNull(dr["qty"], true, "").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "edition = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["edition"], false,"").ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "recNo = '" + VbFunction.CheckNull(dr["recNo"], true, "").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "subRecNo = '" + VbFunction.CheckNull(dr["subRecNo"], true, "").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "billNo = '" + VbFunction.CheckNull(dr["billNo"], false,"").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "billdate = '" + VbFunction.CheckNull(dr["billdate"], false, "").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "issuable = '" + VbFunction.CheckNull(dr["issuable"], false, "").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "bookCancel = '" + VbFunction.CheckNull(dr["bookCancel"], false, "").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "cancelDate = '" + VbFunction.CheckNull(dr["cancelDate"], false, "").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "REMARK = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["REMARK"], false,"").ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "Authority = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["Authority"], false, "").ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "PurchasedId = '" + MakeOrgId(VbFunction.CheckNull(dr["PurchasedId"], true,"").ToString()) + "' ";
                            MakeXMLDoc = MakeXMLDoc + "VoucherNo = '" + VbFunction.CheckNull(dr["VoucherNo"], true, "").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "VoucherDate = '" + VbFunction.CheckNull(dr["VoucherDate"], false, "").ToString() + "' ";
                            MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                            SSQL = "update LibBookMaster set WebUpdateFlg =1 where BookID =" + dr["BookID"].ToString();
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        MakeXMLDoc = MakeXMLDoc + "</Table>";
                        callXMLSp("sLibrary.pBookMasterAdd", MakeXMLDoc);
                    }
                    LowerRange = UpperRange + 1;
                }
                #endregion

                #region "Book Issue"
                // Only issues whose reader is a student of this organization and whose book still
                // exists in libBookmaster are sent. ISNULL turns missing remarks into empty
                // strings.
                SSQL = "Select bookIssueId,readerCode,readerId,bookId,issueDate,issueUptoDate,Qty,isReturn,ReturnDate,penaltyDays, penaltyRate,penaltyAmount,bookCardNo,ISNULL(issueRemark,'') as issueRemark,ISNULL(returnRemark,'') as returnRemark ,WebUpdateFlg From libBookIssue where WebUpdateFlg=0  and readerId IN (select sId from Student where orgid=" + AppGlobel.Cache["OrgId"].ToString() + ") and bookId IN (select BookId from libBookmaster)";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "BookIssue";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["bookIssueId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "organizationId = '" + MakeOrgId(AppGlobel.Cache["OrgId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "departmentId = '" + MakeOrgId(AppGlobel.Cache["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "readerCode = '" + MakeOrgId(VbFunction.CheckNull(dr["readerCode"], true, "").ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "readerId = '" + MakeOrgId(dr["readerId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "bookId = '" + MakeOrgId(VbFunction.CheckNull(dr["bookId"], true, "").ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "issueDate = '" + VbFunction.CheckNull(dr["issueDate"], false, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "issueUptoDate = '" + VbFunction.CheckNull(dr["issueUptoDate"], true, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Qty = '" + VbFunction.CheckNull(dr["Qty"], true, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "isReturn = '" + VbFunction.CheckNull(dr["isReturn"], true, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ReturnDate = '" + VbFunction.CheckNull(dr["ReturnDate"], true, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "penaltyDays = '" + VbFunction.CheckNull(dr["penaltyDays"], true, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "penaltyRate = '" + VbFunction.CheckNull(dr["penaltyRate"], true, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "penaltyAmount = '" + VbFunction.CheckNull(dr["penaltyAmount"], true, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "bookCardNo = '" + VbFunction.CheckNull(dr["bookCardNo"], true, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "issueRemark = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["issueRemark"], false, "").ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "returnRemark = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["returnRemark"], false, "").ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update LibBookIssue set WebUpdateFlg = 1 where BookIssueId=" + dr["BookIssueId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sLibrary.pBookIssueAdd", MakeXMLDoc);
                }

                #endregion

                #region "Book Category"
                // Book categories have no organization or language filter; Id and LngId are
                // mapped.
                SSQL = "Select Id,codeNo,Code,cDesc,LngId,ORDERINDEX,WebUpdateFlg From mstBookCategory where WebUpdateFlg=0";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "BookCategory";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "codeNo = '" + VbFunction.CheckNull(dr["codeNo"], true, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Code = '" + VbFunction.CheckNull(dr["Code"], true, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + ReplaceXMLSymbols(VbFunction.CheckNull(dr["cDesc"], false, "").ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LngId = '" + MakeOrgId(VbFunction.CheckNull(dr["LngId"], true, "").ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ORDERINDEX = '" + VbFunction.CheckNull(dr["ORDERINDEX"], false, "").ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update MstbookCategory set WebUpdateFlg = 1 where Id=" + dr["Id"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sLibrary.pBookCategoryAdd", MakeXMLDoc);
                }
                #endregion
                
                MessageBox.Show("Student Library Data Uploaded Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Uploads one result of the chosen standard and division into three tables: indicators,
        /// the final result per student, and the per-subject entries. Every query filters on the
        /// cached organization and department, the standard, the selected result type, and students
        /// in the selected division. Each row is flagged as sent.
        /// </summary>
        private void MakeResultXML()
        {
            try
            {
                string Root = "", MakeXMLDoc = "";
                // The result type's SelectedValue is compared with resultid as an unquoted number.
                // Students are matched by division through a subquery on student.
                SSQL = "select * from ResultIndicator where WebUpdateFlg=0 AND OrgId=" + AppGlobel.Cache["OrgId"].ToString() + " AND deptId=" + AppGlobel.Cache["DeptId"].ToString() + " AND stdid=" + cmbstandard.SelectedValue + " AND resultid = " + cmbresulttype.SelectedValue + " AND sid  in (select sid from student where divId=" + cmbdivision.SelectedValue + ")";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "ResultIndicator";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["ResultIndicatorId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FinalResultId = '" + MakeOrgId(dr["FinalResultId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StandardId = '" + MakeOrgId(dr["stdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ResultId = '" + MakeOrgId(dr["ResultId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ActivityId = '" + MakeOrgId(dr["ActivityId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentId = '" + MakeOrgId(dr["sId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FirstIndicator = '" + ReplaceXMLSymbols(dr["FirstIndicator"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SecondIndicator = '" + ReplaceXMLSymbols(dr["SecondIndicator"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update ResultIndicator set WebUpdateFlg= 1 where ResultIndicatorId=" + dr["ResultIndicatorId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);

                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pResultIndicatorAdd", MakeXMLDoc);
                }

                // DISTINCT drops identical rows that the two joins produce when several
                // ResultSetting rows share a resultId. ResultSetting's IsAsPerSCE is read under
                // the alias IsAsPerSCE1, and that alias is what fills the IsAsPerSCE attribute.
                SSQL = "select DISTINCT FR.*,RS.IsAsPerSCE AS IsAsPerSCE1 from FinalResult FR " +
                    " INNER JOIN mstResult MR ON MR.Id=FR.resultId " +
                    " INNER JOIN ResultSetting RS ON MR.Id=RS.resultId" +
                    " where FR.WebUpdateFlg=0 AND FR.OrgId=" + AppGlobel.Cache["OrgId"].ToString() + " AND FR.deptId=" + AppGlobel.Cache["DeptId"].ToString() + " AND FR.stdid=" + cmbstandard.SelectedValue + " AND FR.resultid = " + cmbresulttype.SelectedValue + " AND sid  in (select sid from student where divId=" + cmbdivision.SelectedValue + ")";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "FinalResult";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["FinalResultId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrgId = '" + MakeOrgId(dr["OrgId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DepartmentId = '" + MakeOrgId(dr["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StandardId = '" + MakeOrgId(dr["stdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ResultId = '" + MakeOrgId(dr["resultId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentId = '" + MakeOrgId(dr["sId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TotalMark = '" + dr["TotalMark"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TotalObtain = '" + dr["TotalObtain"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TotalSiddhi = '" + dr["TotalSiddhi"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TotalKrupa = '" + dr["TotalKrupa"].ToString() + "' ";
                        // Local column names are renamed to web attribute names in this block. For
                        // example, status becomes ResultStatus and PassInNoOfSub becomes
                        // PassInNoOfSubject.
                        MakeXMLDoc = MakeXMLDoc + "ResultStatus = '" + dr["status"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Percentage = '" + dr["Percentage"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "RankNo = '" + dr["RankNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Grade = '" + dr["Grade"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Remark1 = '" + dr["Remark1"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Remark2 = '" + dr["Remark2"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ExamSeatNo = '" + dr["ExamSeatNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "iExamSeatNo = '" + dr["iExamSeatNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsShowResultGrade = '" + dr["ShowResultGrade"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsShowResultRank = '" + dr["ShowResultRank"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsEligibleForGrace = '" + dr["EligibleForGrace"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsAplicableSiddhi = '" + dr["aplicableSiddhi"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsPending = '" + dr["Pending"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsIncludeInRank = '" + dr["IncludeInRank"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TotalSpecial = '" + dr["TotalSpecial"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ShortMark = '" + dr["ShortMark"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "GrandTotalInWord = '" + dr["GrandTotalInWord"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TotalMiniMark = '" + dr["TotalMiniMark"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "PassInNoOfSubject = '" + dr["PassInNoOfSub"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsSiddhiMark = '" + dr["IsSiddhiMark"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsAsPerSCE = '" + dr["IsAsPerSCE1"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Percentile = '" + (dr["Percentile"].ToString() == null ? "0" : "1") + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update FinalResult set WebUpdateFlg= 1 where FinalResultId=" + dr["FinalResultId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pFinalResultAdd", MakeXMLDoc);
                }

                // Per-subject rows come from ResultEntry, filtered the same way as the indicator
                // and final result rows above.
                SSQL = "select * from ResultEntry where WebUpdateFlg=0 AND OrgId=" + AppGlobel.Cache["OrgId"].ToString() + " AND deptId=" + AppGlobel.Cache["DeptId"].ToString() + " AND stdid=" + cmbstandard.SelectedValue + " AND resultid = " + cmbresulttype.SelectedValue + " AND sid  in (select sid from student where divId=" + cmbdivision.SelectedValue + ")";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "FinalResultDetail";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["ResultEntryId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrgId = '" + MakeOrgId(dr["OrgId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DepartmentId = '" + MakeOrgId(dr["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FinalResultId = '" + MakeOrgId(dr["FinalResultId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StandardId = '" + MakeOrgId(dr["stdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ResultId = '" + MakeOrgId(dr["ResultId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SubjectId = '" + MakeOrgId(dr["subId"].ToString()) + "' ";
                        // Flag columns get an Is prefix (choice becomes IsChoice, include becomes
                        // IsInclude, Present becomes IsPresent). Their values are passed as column
                        // text.
                        MakeXMLDoc = MakeXMLDoc + "IsChoice = '" + dr["choice"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentId = '" + MakeOrgId(dr["sid"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MaximumMark = '" + dr["maxi"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MinimumMark = '" + dr["mini"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SiddhiMaximumMark = '" + dr["siddhiMaxi"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "KrupaMaximumMark = '" + dr["krupaMaxi"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ObtainMark = '" + dr["obtain"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ObtainSiddhiMark = '" + dr["obtainsiddhi"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ObtainKrupaMark = '" + dr["obtainKrupa"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsInclude = '" + dr["include"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Remark = '" + dr["remark"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "iSeatNo = '" + dr["iSeatNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SeatNo = '" + dr["seatNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsPresent = '" + dr["Present"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SubjectStatus = '" + dr["substatus"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsShowInMarksheet = '" + dr["ShowInMarksheet"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "IsShowSubjectGrade = '" + dr["ShowSubGrade"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SubjectGrade = '" + dr["subGrade"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SubjectMarkInWord = '" + dr["MarkInWord"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FirstMaximumMark = '" + dr["FirstMax"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FirstObtainMark = '" + dr["FirstObtain"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SecondMaximumMark = '" + dr["SecondMax"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SecondObtainMark = '" + dr["SecondObtain"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "InternalMaximumMark = '" + dr["InternalMax"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "InternalObtainMark = '" + dr["InternalObtain"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "AnnualMaxumimMark = '" + dr["AnnualMax"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "AnnualObtainMark = '" + dr["AnnualObtain"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SubjectRank = '" + dr["subRank"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MinimumMarkForGrace = '" + dr["miniForGraCe"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MarksheetOrder = '" + dr["MarksheetOrder"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SubjectOrder = '" + dr["subOrder"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SpecialMaximumMark = '" + dr["SpecialMaxi"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ObtainSpecialMark = '" + dr["obtainSpecial"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "HeighestMark = '" + dr["HeighestMark"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ManualGrade = '" + dr["manualGrade"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ExtraExam1MaximumMark = '" + dr["ExtraExam1Max"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ExtraExam1ObtainMark = '" + dr["ExtraExam1Obtain"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ExtraExam2MaximumMark = '" + dr["ExtraExam2Max"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ExtraExam2ObtainMark = '" + dr["ExtraExam2Obtain"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ExtraExam3MaximumMark = '" + dr["ExtraExam3Max"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ExtraExam3ObtainMark = '" + dr["ExtraExam3Obtain"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FA1 = '" + dr["FA1"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FA2 = '" + dr["FA2"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SA1 = '" + dr["SA1"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FA3 = '" + dr["FA3"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FA4 = '" + dr["FA4"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SA2 = '" + dr["SA2"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FirstTermSubjectIndicator = '" + ReplaceXMLSymbols(dr["FirstsubIndicator"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SecondTermSubjectIndicator = '" + ReplaceXMLSymbols(dr["SecondsubIndicator"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FirstTermSubjectGrade = '" + dr["FirstSubGrade"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SecondTermSubjectGrade = '" + dr["SecondSubGrade"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update resultentry set WebUpdateFlg= 1 where resultEntryId=" + dr["resultEntryId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pFinalResultDetailAdd", MakeXMLDoc);
                }
                MessageBox.Show("Result Data Uploaded Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Sends every ttTimeTable row of the chosen timetable code to sCommon.pTimeTableAdd. There
        /// is no WebUpdateFlg filter and no flag update, so every click sends the whole timetable
        /// again.
        /// </summary>
        private void MakeTimeTableXML()
        {
            try
            {
                string Root = "", MakeXMLDoc = "";
                // The code's SelectedValue is placed into the SQL without quotes, so it must be
                // numeric text.
                SSQL = "select ttid,divid,stdid,subid,empid,dayno,dayname,orgid,deptid,timetablecode,dayorder from ttTimeTable where TimeTableCode= " + cmbtimetable.SelectedValue;
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "TimeTable";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["ttid"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DivisionId = '" + MakeOrgId(AppGlobel.Cache["divid"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StandardId = '" + MakeOrgId(AppGlobel.Cache["stdid"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SubjectId = '" + MakeOrgId(dr["subid"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "EmployeeId = '" + MakeOrgId(dr["Empid"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DayNo = '" + dr["DayNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DayName = '" + dr["DayName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrganizationId = '" + MakeOrgId(dr["OrgId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DepartmentId = '" + MakeOrgId(dr["deptid"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TimeTableCode = '" + dr["TimeTableCode"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DayOrder = '" + dr["DayOrder"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sCommon.pTimeTableAdd", MakeXMLDoc);
                }
                MessageBox.Show("Student Activity Data Uploaded Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        /// <summary>
        /// Escapes text for a single-quoted XML attribute. Blank or whitespace-only input returns
        /// an empty string. A null argument throws inside the try; the catch logs it and also
        /// returns an empty string.
        /// </summary>
        private string ReplaceXMLSymbols(string XMLstring)
        {
            string MakeString = "";
            try
            {
                if (XMLstring.Trim() != "")
                {
                    // The ampersand is replaced first so that the & in the entities added by later
                    // steps is not escaped again. "A&B<C" becomes "A&amp;B&lt;C".
                    MakeString = XMLstring.Replace("&", "&amp;");
                    MakeString = MakeString.Replace("<", "&lt;");
                    MakeString = MakeString.Replace(">", "&gt;");
                    MakeString = MakeString.Replace("\\", "&quot;");
                    // The apostrophe must be escaped because every attribute built in this file is
                    // delimited by single quotes.
                    MakeString = MakeString.Replace("'", "&#39;");
                    MakeString = MakeString.Replace("''", "&#34;");
                    MakeString = MakeString.Replace("NULL", "''");
                }
                else
                {
                    MakeString = "";
                }
                return MakeString;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                return MakeString;
            }
        }

        /// <summary>
        /// Returns how many rows of TableName belong to this school on the web side. It reads
        /// WebOrgId for orgId and counts rows whose Id text starts with those digits. Callers treat
        /// 0 as "nothing of ours there" and reset their local flags. Any failure, such as a missing
        /// Organization row, is logged and returns 0, which also triggers the reset. It overwrites
        /// the shared SSQL, rs and rs1.
        /// </summary>
        public int CheckOrganizationForDataUpload(string TableName, string orgId)
        {
            int result = 0;
            try
            {
                SSQL = "select WebOrgId from Organization where orgId = " + orgId + "";
                rs = DbConnectObj.GetDataSet(SSQL);
                int Result = CommonObj.checknullint(rs.Tables[0].Rows[0]["WebOrgId"].ToString());

                // TableName goes straight into the FROM clause, so it must be a table name given
                // by this code. With WebOrgId 12 the filter becomes Id LIKE '12%'.
                SSQL = "select count(*) as Result from " + TableName + " where Id like '" + Result + "%'";
                rs1 = DbConnectObj.GetDataSet(SSQL);
                result = CommonObj.checknullint(rs1.Tables[0].Rows[0]["Result"].ToString());
                
                return result;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                return 0;
            }
        }

        /// <summary>
        /// Moves a local id into the organization's web id block as WebOrgId*1000000 plus the id.
        /// With WebOrgId 12 and IdCode "345", the result is 12000345. WebOrgId is read from the
        /// database on every call, so each mapped attribute costs one query, and the shared SSQL is
        /// overwritten.
        /// </summary>
        public long MakeOrgId(string IdCode)
        {
            int result = 0;
            try
            {
                DataSet rs = new DataSet();
                SSQL = "select WebOrgId from Organization where orgid=" + AppGlobel.Cache["OrgId"].ToString();
                rs = DbConnectObj.GetDataSet(SSQL);
                if (rs.Tables[0].Rows.Count > 0)
                {
                    // The format "{000000}" is read as placeholder 0, so it yields the plain
                    // digits of the id with no zero padding; the addition alone puts the id in the
                    // low six digits. The arithmetic is int, so the sum fits only while WebOrgId
                    // is at most 2147. An IdCode of 1000000 or more reaches into the next
                    // WebOrgId's block.
                    result = ((CommonObj.checknullint(rs.Tables[0].Rows[0]["WebOrgId"].ToString())) * 1000000) + CommonObj.checknullint(string.Format("{000000}", CommonObj.checknullint(IdCode)));
                }
                else
                {
                    // When the cached OrgId has no Organization row, the result is 0, so every id
                    // mapped in that document becomes 0.
                    result = 0;
                }
                return result;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                return result;
            }
        }

        private void callXMLSp(string spName, string StrXmlDoc)
        {
            try
            {
                List<SqlParameter> Params = new List<SqlParameter>();
                SqlParameter Param;
                DataSet rsSchool = new DataSet();
                
                Param = new SqlParameter { ParameterName = "@rXmlDoc", Value = StrXmlDoc, SqlDbType = SqlDbType.VarChar };
                Params.Add(Param);
                rsSchool = DbConnectObj.GetDatasetFromSp(spName, Params);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Resends term rows of the chosen standard that were already uploaded (flag 1) to
        /// sPresence.pStandardTermUpdate. The element layout is the same as in the term section of
        /// MakePresenceXML. Flags are left unchanged, so the update can be run again.
        /// </summary>
        private void MakePresenceUpdateXML()
        {
            try
            {

                #region "Standard Term"
                SSQL = "Select stdTermId,stdId,TermId,FromDate,ToDate,WJAN,WFEB,WMAR,WAPR,WMAY,WJUN,WJUL,WAUG,WSEP,WOCT,WNOV,WDEC,SJAN,SFEB ,SMAR,SAPR,SMAY,SJUN,SJUL,SAUG,SSEP,SOCT,SNOV,SDEC,WebUpdateFlg From stdTerm where WebUpdateFlg=1 and stdid=" + cmbstandard.SelectedValue;
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "StandardTerm";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["stdTermId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "stdId = '" + MakeOrgId(dr["stdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "departmentId = '" + MakeOrgId(AppGlobel.Cache["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "TermId = '" + MakeOrgId(dr["TermId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FromDate = '" + dr["FromDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ToDate = '" + dr["ToDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WJAN = '" + dr["WJAN"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WFEB = '" + dr["WFEB"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WMAR = '" + dr["WMAR"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WAPR = '" + dr["WAPR"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WMAY = '" + dr["WMAY"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WJUN = '" + dr["WJUN"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WJUL = '" + dr["WJUL"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WAUG = '" + dr["WAUG"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WSEP = '" + dr["WSEP"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WOCT = '" + dr["WOCT"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WNOV = '" + dr["WNOV"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "WDEC = '" + dr["WDEC"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SJAN = '" + dr["SJAN"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SFEB = '" + dr["SFEB"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SMAR = '" + dr["SMAR"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SAPR = '" + dr["SAPR"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SMAY = '" + dr["SMAY"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SJUN = '" + dr["SJUN"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SJUL = '" + dr["SJUL"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SAUG = '" + dr["SAUG"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SSEP = '" + dr["SSEP"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SOCT = '" + dr["SOCT"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SNOV = '" + dr["SNOV"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SDEC = '" + dr["SDEC"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sPresence.pStandardTermUpdate", MakeXMLDoc);
                    // The confirmation appears only when there were term rows to send.
                    MessageBox.Show("Standard Term Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                #endregion


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        
        /// <summary>
        /// Generic upload for simple lookup tables, using the same count-then-reset sequence as the
        /// master sections.
        /// </summary>
        private void MasterXMLfunc(string onTable, string offTable, string RootName, string SpName)
        {
            try
            {
                //OnTable - Online Table Name To Match WebOrgID; offTable - org Data Table; OfflineRootXML, XMLSP Name
                int OrganizationId = CheckOrganizationForDataUpload(onTable, AppGlobel.Cache["OrgId"].ToString());
                if (OrganizationId == 0)
                {
                    // When the web table holds nothing for this organization, every local row is
                    // reset to unsent.
                    SSQL = "Update " + offTable + " set WebUpdateFlg = 0";
                    DbConnectObj.GetDataSet(SSQL);
                }
                SSQL = "select * from " + offTable + " where WebUpdateFlg = 0";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = RootName;
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        // Columns are picked by position from SELECT *: column 0 is the Id, column
                        // 8 the LngId and column 3 the Title. Every table passed in therefore
                        // needs that column layout.
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr[0].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LngId = '" + MakeOrgId(dr[8].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Title = '" + dr[3].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "Update " + offTable + " set WebUpdateFlg = 1 where deptID=" + dr[0].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp(SpName, MakeXMLDoc);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void SCE_Mark_Update(int ResultID, int deptId, int stdid)
        {
            try
            {
                DataSet rsResultEntry = new DataSet();
                DataSet rsMarkEntry = new DataSet();
                DataSet rsMarkEntry1 = new DataSet();

                SSQL = " select resultweightId, examId from resultWeightage " +
                       " where resultId = " + ResultID + "" +
                       " and deptId = " + deptId + "" +
                       " and stdId = " + stdid + "";

                rsMarkEntry = DbConnectObj.GetDataSet(SSQL);

                SSQL = "select resultEntry.* from resultEntry WHERE stdId = " + stdid + "" +
                " and resultId = " + ResultID + "" +
                " and deptId = " + deptId + "";

                rsResultEntry = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow drResultEntry in rsResultEntry.Tables[0].Rows)
                {
                    foreach (DataRow drMarkEntry in rsMarkEntry.Tables[0].Rows)
                    {
                        SSQL = "  select codeNo, examId , obtain,maxiMark from markEntry,mstExam where markEntry.examId = mstExam.id " +
                        " and examId = " + drMarkEntry["examId"].ToString() + "" +
                        " and stdId = " + stdid + "" +
                        " and subId = " + drResultEntry["subid"].ToString() + "" +
                        " and deptId = " + deptId + "" +
                        " AND sid = " + drResultEntry["sid"].ToString() + "";

                        rsMarkEntry1 = DbConnectObj.GetDataSet(SSQL);
                        if (rsMarkEntry1.Tables[0].Rows.Count > 0)
                        {
                            SSQL = "Update resultEntry set";

                            if (rsMarkEntry1.Tables[0].Rows[0]["codeNo"].ToString() == "1001")
                            {
                                SSQL = SSQL + " FA1 = " + rsMarkEntry1.Tables[0].Rows[0]["obtain"].ToString() + "";
                            }
                            else if (rsMarkEntry1.Tables[0].Rows[0]["codeNo"].ToString() == "1002")
                            {
                                SSQL = SSQL + " FA2 = " + rsMarkEntry1.Tables[0].Rows[0]["obtain"].ToString() + "";
                            }
                            else if (rsMarkEntry1.Tables[0].Rows[0]["codeNo"].ToString() == "1003")
                            {
                                SSQL = SSQL + " SA1 = " + rsMarkEntry1.Tables[0].Rows[0]["obtain"].ToString() + "";
                            }
                            else if (rsMarkEntry1.Tables[0].Rows[0]["codeNo"].ToString() == "1004")
                            {
                                SSQL = SSQL + " FA3 = " + rsMarkEntry1.Tables[0].Rows[0]["obtain"].ToString() + "";
                            }
                            else if (rsMarkEntry1.Tables[0].Rows[0]["codeNo"].ToString() == "1005")
                            {
                                SSQL = SSQL + " FA4 = " + rsMarkEntry1.Tables[0].Rows[0]["obtain"].ToString() + "";
                            }
                            else if (rsMarkEntry1.Tables[0].Rows[0]["codeNo"].ToString() == "1006")
                            {
                                SSQL = SSQL + " SA2 = " + rsMarkEntry1.Tables[0].Rows[0]["obtain"].ToString() + "";
                            }
                            SSQL = SSQL + " WHERE stdId = " + stdid + "" +
                             " and resultId = " + ResultID + "" +
                             " and deptId = " + deptId + "";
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
        /// Resends employees already uploaded (flag 1) of the cached department and organization to
        /// the update procedures. Master fields go first, then profile fields; flags are not
        /// changed.
        /// </summary>
        private void MakeEmployeeUpdateXML() 
        {
            try
            {

                #region "Employee"
                // Same column list as the insert path, plus deptId and orgId, which feed the
                // mapped DepartmentId and OrganizationId below.
                SSQL = "select Id,Name,surname,Father,MobileNo,EmpEmail,designationId,WebUpdateFlg,deptId,orgId from Emp where deptid=" + AppGlobel.Cache["DeptId"].ToString() + " and orgid=" + AppGlobel.Cache["OrgId"].ToString() + " and WebUpdateFlg=1 AND (MobileNo <> '' OR MobileNo <> NULL)";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "EmployeeMaster";
                    string MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FirstName = '" + dr["Name"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LastName = '" + dr["surname"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MiddleName = '" + dr["Father"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MobileNumber = '" + dr["MobileNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "EmailId = '" + dr["EmpEmail"].ToString() + "' ";
                        // Unlike the insert path, DepartmentId and OrganizationId are mapped from
                        // the row's own deptId and orgId columns.
                        MakeXMLDoc = MakeXMLDoc + "DepartmentId = '" + MakeOrgId(dr["DeptId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DesignationId = '" + MakeOrgId(dr["designationId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrganizationId = '" + MakeOrgId(dr["OrgId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sStudent.pEmployeeMasterUpdate", MakeXMLDoc);
                }
                #endregion

                #region "Employee Profile"
                SSQL = "select * from emp where WebUpdateFlg=1 AND (MobileNo <> '' OR MobileNo <> NULL) and orgid=" + AppGlobel.Cache["OrgId"].ToString() + " and deptid=" + AppGlobel.Cache["DeptId"].ToString();
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    string Root = "EmployeeProfile";
                    string MakeXMLDoc = "<Table>\r\n";
                    int Id = 1;
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        SSQL = "Select isnull(COUNT(*),0) AS Id from sHrm.tEmployeeProfile";
                        rs1 = DbConnectObj.GetDataSet(SSQL);
                        if (rs1.Tables[0].Rows.Count > 0)
                        {
                            Id = CommonObj.checknullint(dr["Id"].ToString()) + 1;
                        }
                        else
                        {
                            Id = 1;
                        }
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(Id.ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "EmployeeId = '" + MakeOrgId(dr["Id"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ShortName = '" + dr["sortName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "GenderId = '" + MakeOrgId(dr["sexId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "CategoryTypeId = '" + dr["typeid"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "PaybillCode = '" + dr["iCodeNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "QualificationId = '" + dr["kQualificationId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Address1 = '" + dr["cAddress1_pr"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Address2 = '" + dr["cAddress2_pr"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "City = '" + dr["ccity_Pr"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "District = '" + dr["cDistrict_Pr"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Pincode = '" + dr["cpincode_Pr"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "BirthDate = '" + dr["ibirthdate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "CategoryId = '" + MakeOrgId(dr["kCategoryCodeId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "ReligionId = '" + MakeOrgId(dr["kReligionId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SchoolDepartmentId = '" + MakeOrgId(dr["KSCHOOLDEPTID"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "BloodgroupId = '" + MakeOrgId(dr["kBloodGroupId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "InterviewDate = '" + dr["iInterviewDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "AppointmentDate = '" + dr["iAppointmentDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "JobJoinDate = '" + dr["iJobjoinDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SchoolJoinDate = '" + dr["iSchooljoinDate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Merried = '" + dr["bMerriage"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        Id++;
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sStudent.pEmployeeProfileUpdate", MakeXMLDoc);
                }
                #endregion

                MessageBox.Show("Employee Data Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Collects the web ids of uploaded daily presence rows for one date, the chosen standard
        /// and division, and the shift chosen from LngId. It sends them to
        /// sPresence.pDailyPresenceRecordDelete, and each element carries only its mapped Id.
        /// </summary>
        private void MakePresenceDeleteXML()
        {
            try
            {
                string Root = "", MakeXMLDoc = "",TimeTableCode;
                // Same shift rule as MakePresenceXML: LngId "1" means shift 1, any other means
                // shift 2, and null or zero shifts are included.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    TimeTableCode = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    TimeTableCode = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                #region "Daily Presence Record"
                // readdate is compared with the number returned by VbFunction.DateToNumber for the
                // entered date, not with a date literal. Only rows already uploaded (flag 1) are
                // chosen.
                SSQL = "Select DprId From dpr where WebUpdateFlg=1 and readdate=" + VbFunction.DateToNumber(txtPresenceDate.Text) + " and " + TimeTableCode + " and SId IN (select sId from Student where stdid=" + cmbstandard.SelectedValue + " and divid=" + cmbdivision.SelectedValue + ")";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "DailyPresenceRecord";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["DprId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        SSQL = "update dpr set WebUpdateFlg =0  where dprId=" + dr["DprID"].ToString();
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sPresence.pDailyPresenceRecordDelete", MakeXMLDoc);
                    MessageBox.Show("Student Presence Data Uploaded Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                #endregion
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Resends uploaded students (flag 1) of the chosen standard and division to the update
        /// procedures: master fields first, then personal details. Unlike MakeStudentXML there is
        /// no Active or bleft filter, so inactive students and students who have left are included.
        /// </summary>
        private void MakeStudentUpdateXML()
        {
            try
            {
                string Root = "", MakeXMLDoc = "";
               
                // Same columns as the master pass of MakeStudentXML, limited to the cached
                // organization and the selected standard and division.
                SSQL = "select sId,GrNo,stdId,divId,orgid,Rollno,surNameEng,NameEng,FatherEng, StudentPhoto,photopath,attandance,attandanceOutOf ,WebUpdateFlg from Student where WebUpdateFlg=1 and MobileNo <> '0' and orgId = " + AppGlobel.Cache["OrgId"].ToString() + "  And stdId = " + cmbstandard.SelectedValue + " And divid = " + cmbdivision.SelectedValue + "";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "StudentMaster";
                    MakeXMLDoc = "<Table>\r\n";
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(dr["sId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "OrgId = '" + MakeOrgId(dr["orgid"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LicenseId = '" + nVarLicenseId + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FirstName = '" + dr["surNameEng"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MiddleName = '" + dr["NameEng"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "LastName = '" + dr["FatherEng"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "DivisionId = '" + MakeOrgId(dr["divId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StandardId = '" + MakeOrgId(dr["stdId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "GRNo = '" + dr["GrNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "RollNo = '" + dr["Rollno"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "attandance = '" + dr["attandance"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "attandanceOutOf = '" + dr["attandanceOutOf"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sStudent.pStudentMasterUpdate", MakeXMLDoc);
                }

                SSQL = "select Student.sId,Student.birthdate,Student.sexId,Student.height,Student.weight,Student.fatherName,Student.MotherName,Student.StudentEmail,Student.MobileNo,Student.caste,Student.subcaste,Student.fatherOccupationId,Student.WebUpdateFlg,mstBloodGroup.cDesc from Student,mstBloodGroup where mstBloodGroup.Id=Student.bloodgroupId and Student.WebUpdateFlg=1 And MobileNo <> '0' and Student.stdId=" + cmbstandard.SelectedValue + " and Student.divId=" + cmbdivision.SelectedValue + "";
                rs = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(rs))
                {
                    Root = "StudentPersonalDetail";
                    MakeXMLDoc = "<Table>\r\n";
                    // Personal detail ids restart at 1 on each run and rise by one per row before
                    // mapping; the third row gets MakeOrgId("3").
                    int Id = 1;
                    foreach (DataRow dr in rs.Tables[0].Rows)
                    {
                        MakeXMLDoc = MakeXMLDoc + "<" + Root + " ";
                        MakeXMLDoc = MakeXMLDoc + "Id = '" + MakeOrgId(Id.ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentId = '" + MakeOrgId(dr["sId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "BirthDate = '" + dr["birthdate"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SexId = '" + MakeOrgId(dr["sexId"].ToString()) + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Height = '" + dr["height"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Weight = '" + dr["weight"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FatherName = '" + dr["fatherName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MotherName = '" + dr["MotherName"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "StudentEmail = '" + dr["StudentEmail"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "MobileNo = '" + dr["MobileNo"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "Cast = '" + dr["caste"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "SubCast = '" + dr["subcaste"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "FatherOccupation = '" + dr["fatherOccupationId"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "BloodGroup = '" + dr["cDesc"].ToString() + "' ";
                        MakeXMLDoc = MakeXMLDoc + "/>\r\n";
                        Id++;
                    }
                    MakeXMLDoc = MakeXMLDoc + "</Table>";
                    callXMLSp("sStudent.pStudentPersonalDetailUpdate", MakeXMLDoc);
                }
                MessageBox.Show("Student Data Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnbrowse_Click(object sender, EventArgs e)
        {
        }


    }
}
