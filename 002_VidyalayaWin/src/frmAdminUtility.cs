/*
 * Sets up an admin settings form. On load it reads OrgGrpId from the SysPara table, fills the
 * campus, fee structure and department drop-downs from queries, adds fixed status lists, lists the
 * error log files, and copies four app config settings into text boxes. Load puts the toolbar in
 * blank-form mode. Activated then switches it to edit mode and resizes the panel each time the
 * form gains focus. The error log buttons rebuild file paths from TempErrorPath, the combo text
 * and the "-Error.log" suffix that FillErrorLogFile strips.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class frmAdminUtility : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        //Normal Variable Declarartion
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty, SQuery = string.Empty;

        /// <summary>
        /// Reused holder. Load replaces it with the SysPara query result.
        /// </summary>
        DataSet ds = new DataSet();
        DataTable dt1 = new DataTable(), dt2 = new DataTable();

        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        SMS SMSobj = new SMS();
        /// <summary>
        /// Ends with a backslash so file names can be appended directly. FillErrorLogFile and both
        /// open handlers share it.
        /// </summary>
        dynamic TempErrorPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Vidyalaya\\Error\\";
        string strConnStr = string.Empty;

        public frmAdminUtility()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs on every activation, not just once, so the panel layout and edit-mode toolbar are
        /// reapplied whenever the user returns to this form.
        /// </summary>
        private void frmAdminUtility_Activated(object sender, System.EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // The panel is sized from the form after the centering call. For example, a
                // 1000x700 form gives a 925x615 panel at (25,25).
                HeadingPanel.Width = this.Width - 75;
                HeadingPanel.Height = this.Height - 85;
                HeadingPanel.Left = 25;
                HeadingPanel.Top = 25;
                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void frmAdminUtility_Load(object sender, EventArgs e)
        {
            try
            {
                SSQL = "Select sysPara.* From SysPara";
                ds = DbConnectObj.GetDataSet(SSQL);
                // Only the first row's OrgGrpId is shown. If the check fails, the text box keeps
                // its designer value.
                if (CommonObj.Checknullds(ds))
                {
                    txtOrgGrpId.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["OrgGrpId"]);
                }
                //For Messages
                EventMng.mvarMenuName = "Admin Utility";

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;

                //Find Option
                EventMng.DataControls.FirstControlName = "CmbOrg";
                // These string names tell the event manager which grid, table, id field and panels
                // to use for Find, so they must match the real names.
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "ttExcelExportLog";  //Main Table Name used for Search
                EventMng.DataControls.TableRowIDField = "id";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                // Lists are filled before the edit lock and color scheme are applied to the form's
                // controls.
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

                // These values come from the app config, not the database.
                txtSyncServiceUrl.Text = Common.GetSettingFromAppConfig("SyncServiceUrl");
                txtUnicodeSMS.Text = Common.GetSettingFromAppConfig("UnicodeSMSMethod");
                txtClientId.Text = Common.GetSettingFromAppConfig("GoogleClientID");
                txtClientSecret.Text = Common.GetSettingFromAppConfig("GoogleClientSecret");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void FillCombo()
        {
            try
            {
                SSQL = "Select orgId,orgNameEng from organization order by orgid";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbOrg, SSQL, "orgId", "orgNameEng", "", 0, "", false);

                // The query is built from the cached LngId. If that cache lookup throws, the catch
                // below ends FillCombo early, so the later combos and the error log list stay
                // unfilled.
                SSQL = "select FeeStructureId, stCode from FeeStructure where FeeStructure.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by orderIndex ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbFeeReceiptbook, SSQL, "FeeStructureId", "stCode", "", 0, "", false);

                SSQL = "Select DEPTID,DEPTNameEng from DEPARTMENT WHERE ORGID =  " + AppGlobel.Cache["OrgId"].ToString() + " order by DEPTID";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbFeeDept, SSQL, "Deptid", "DeptNameEng", "", 0, "", false);

                // Items are inserted at fixed positions: a blank entry at 0, then the three
                // statuses. Calling this again would add a second copy of each.
                cmbactivestatus.Items.Insert(0, "");
                cmbactivestatus.Items.Insert(1, "Active");
                cmbactivestatus.Items.Insert(2, "Passive");
                cmbactivestatus.Items.Insert(3, "Left");
                // Defaults to "Active", which is index 1.
                cmbactivestatus.SelectedIndex = 1;

                cmbEmpActiveStatus.Items.Insert(0, "");
                cmbEmpActiveStatus.Items.Insert(1, "All");
                cmbEmpActiveStatus.Items.Insert(2, "Active");
                cmbEmpActiveStatus.Items.Insert(3, "InActive");
                // Defaults to "All", which is index 1.
                cmbEmpActiveStatus.SelectedIndex = 1;

                FillErrorLogFile();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void FillErrorLogFile()
        {
            try
            {
                // Clearing first keeps repeated calls from stacking duplicate file names.
                cmbErrorFile.Items.Clear();
                cmbErrorFile.Text = "";
                if (Directory.Exists(TempErrorPath))
                {
                    DirectoryInfo directory = new DirectoryInfo(TempErrorPath);
                    // Newest files come first, so the default selection at index 0 is the most
                    // recently created log.
                    FileInfo[] files = directory.GetFiles().OrderByDescending(p => p.CreationTime).ToArray();

                    foreach (FileInfo file in files)
                    {
                        // The suffix is stripped for display. For example, "abc-Error.log" shows
                        // as "abc", and the open handler adds the suffix back.
                        cmbErrorFile.Items.Add(file.Name.Replace("-Error.log", ""));
                    }
                    // With no files, nothing is selected, so the open button will ask the user to
                    // pick one.
                    if (cmbErrorFile.Items.Count > 0) cmbErrorFile.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            { }
            catch (Exception ex)
            { }
        }

        private void cmdOpenErrorFile_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex stays -1 when the folder is missing or empty, and when the user
                // has only typed text without choosing an item.
                if (cmbErrorFile.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Error Log File !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbErrorFile.Focus();
                    return;
                }

                // Opens the rebuilt path with its associated program. Any failure is swallowed
                // silently here, unlike the other handlers, which log errors.
                System.Diagnostics.Process.Start(TempErrorPath + cmbErrorFile.Text + "-Error.log");
            }
            catch (Exception ex)
            { }
        }

        private void cmdOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder is checked before opening it. Otherwise the message shows the full
                // path that was looked for.
                if (Directory.Exists(TempErrorPath))
                {
                    System.Diagnostics.Process.Start(TempErrorPath);
                }
                else
                {
                    MessageBox.Show("Path Not Exist !!!" + Environment.NewLine + TempErrorPath, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
