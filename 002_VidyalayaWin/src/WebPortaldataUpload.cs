/*
 * Windows Forms screen where an operator picks an organization, batch, standard, division and exam
 * or result, which then drive synchronization with a portal service. The constructor reads
 * OrgGrpId from the local syspara table and publishes it as VidyalayaNetWin.Utils.OrgGroupId. Load
 * then fills the organization list from the local database and the batch list from the portal
 * using that id. Each selection handler cascades: an organization reloads standards and batches, a
 * standard reloads divisions, and a result type reloads results, resetting the lower selections.
 * All handlers reuse the shared ds and sQuery fields, so each overwrites the previous value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Configuration;
using System.ComponentModel;
using VidyalayaNetWin;
using System.Text.RegularExpressions;
using MessageBox = System.Windows.Forms.MessageBox;
using SortOrder = Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder;
using Sapphire.Ohu.BaseFramework;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Newtonsoft.Json;
using System.Linq;


using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using BraveZa.CommonFunction;
using Brimeria.VidyalayaWin.PortalSyncWebService;

namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
        #region Controls

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button DeleteEmpButton;
        private System.Windows.Forms.Button MonthlyPresenceButton;
        private System.Windows.Forms.Button DeleteAllDataButton;
        private System.Windows.Forms.Button EmployeeButton;
        private System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox StandardCoboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox ResultComboBox;
        private System.Windows.Forms.ComboBox ResultTypeComboBox;
        private System.Windows.Forms.Label ResultName;
        private System.Windows.Forms.Label ResultTypeLabel;
        private System.Windows.Forms.Button ResultSynchButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button PresenceDataSynchButton;
        private System.Windows.Forms.Button FeeDataSynchButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox BatchComboBox;
        private System.Windows.Forms.ComboBox OrganizationComboBox;
        private System.Windows.Forms.Button StudentAllDataSynchButton;
        private System.Windows.Forms.Button MasterDataSynchButton;
        private System.Windows.Forms.Label OrganizationLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblRollno;
        private System.Windows.Forms.TextBox GRNoTextBox;
        private System.Windows.Forms.Button ResultNotificationButton;
        private System.Windows.Forms.Button FeeNotificationButton;
        private System.Windows.Forms.Button btnPresentNotification;
        private System.Windows.Forms.Button BtnGRUpate;
        private System.Windows.Forms.Button AcademicSyncButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button ResultDataDeleteButton;
        private System.ComponentModel.IContainer components = null;

        #endregion Controls

        #region Variables Declaration

        /// <summary>
        /// Builds a new client on every read. When the IsMigratedAPIEnabled setting parses as true
        /// the API-based service is used; otherwise the older service is used. Typing it as dynamic
        /// lets both classes serve the same calls, such as WindowPortalGetQueryData, with the
        /// binding resolved at run time.
        /// </summary>
        private dynamic ServiceObj
        {
            get
            {
                bool IsMigratedAPIEnabled = Convert.ToBoolean(ConfigurationManager.AppSettings["IsMigratedAPIEnabled"]);
                if (IsMigratedAPIEnabled)
                {
                    return new WindowPortalDataSynchAPIService();
                }
                else
                {
                    return new WindowPortalDataSynchService();
                }
            }
        }

        /// <summary>
        /// Same switch as ServiceObj but for the portal sync web service pair. A fresh client is
        /// returned on each access, so callers should hold the result if they need several calls on
        /// one instance.
        /// </summary>
        private dynamic WebServiceObj
        {
            get
            {
                bool IsMigratedAPIEnabled = Convert.ToBoolean(ConfigurationManager.AppSettings["IsMigratedAPIEnabled"]);
                if (IsMigratedAPIEnabled)
                {
                    return new PortalSyncWebAPIService();
                }
                else
                {
                    return new PortalSyncWebService();
                }
            }
        }

        /// <summary>
        /// Returns a new biometric sync client each time it is read. No setting is consulted,
        /// unlike the two properties above.
        /// </summary>
        private BiometricSyncWebService BiometricSyncWebServiceObject
        {
            get
            {
                return new BiometricSyncWebService();
            }
        }

        /// <summary>
        /// Scratch SQL text reused by every loader and handler. It holds only the statement built
        /// most recently.
        /// </summary>
        string sQuery = string.Empty;
        int LngId = 0;
        int streamId = 1;
        string RootNode = string.Empty;
        string StrXmlDoc = string.Empty;
        int BatchId = 0;
        bool StudentFlg = false;
        /// <summary>
        /// Portal-side organization id of the selected department, set by
        /// OrganizationComboBox_SelectedIndexChanged and used to filter the batch query.
        /// </summary>
        int WebOrgId = 0;
        int NoofStudentLimit = 0;
        int NoofStudentActual = 0;
        /// <summary>
        /// Copy of syspara.OrgGrpId taken in the constructor. It stays 0 when that value is
        /// missing.
        /// </summary>
        int OrgGroupIDVidyalaya = 0;

        List<NotificationList> NotificationListObj = new List<NotificationList>();
        /// <summary>
        /// Read once, when the form instance is created and before the constructor body runs.
        /// </summary>
        string ApiUrl = ConfigurationManager.AppSettings["SyncServiceUrl"].ToString();
        ModMain ModMainObj = new ModMain();
        /// <summary>
        /// Shared result holder, replaced by each local or portal query in this form.
        /// </summary>
        DataSet ds = new DataSet();
        DbConnect CF = new DbConnect();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();

        #endregion Variables Declaration



        #region Constructor

        /// <summary>
        /// InitializeComponent runs first so the controls exist before anything else touches them.
        /// A zero or empty OrgGrpId shows an error and returns early, leaving Utils.OrgGroupId
        /// untouched. Exceptions are logged through AuditHelper and the form is still created.
        /// </summary>
        public WebPortaldataUpload()
        {
            InitializeComponent();
            try
            {
                VidyalayaNetWin.Utils.PlatForm = "Window";
                ds = CF.GetDataSet("select OrgGrpId from syspara");
                // Reads the first row directly. If syspara returns no rows, the indexer throws and
                // the catch block logs the error.
                if (CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgGrpId"]) == 0 || CommonObj.checknullstring(ds.Tables[0].Rows[0]["OrgGrpId"]) == "")
                {
                    MessageBox.Show("Please Contact Vidyalaya Support. OrgGrpId Is 0 or null.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    OrgGroupIDVidyalaya = CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgGrpId"]);
                    // Published globally so LoadDropDownList can filter portal batches by this
                    // group id.
                    VidyalayaNetWin.Utils.OrgGroupId = OrgGroupIDVidyalaya;
                }
            }
            catch (Exception exp)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, true);
            }
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// Re-centres the heading panel on every activation and pins it 50 pixels from the top. Any
        /// layout error is swallowed so that activation never fails.
        /// </summary>
        private void WebPortaldataUpload_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this);
                HeadingPanel.Top = 50;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maximizes the window, then loads the lists. The delete and GR-update buttons become
        /// visible only when the IsDelete setting equals TRUE in any letter case, because it is
        /// upper-cased before comparing.
        /// </summary>
        private void WebPortaldataUpload_Load(object sender, EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                LoadDropDownList();
             
                if (ConfigurationManager.AppSettings["IsDelete"].ToString().ToUpper().Equals("TRUE"))
                {
                    DeleteAllDataButton.Visible = true;
                    DeleteEmpButton.Visible = true;
                    BtnGRUpate.Visible = true;
                }
            }
            catch (Exception exp)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, true);
            }
        }



        #endregion Events
        #region Methods

        /// <summary>
        /// Organization entries come from the local department and organization tables. The key is
        /// deptid converted to text, and the label is the English organization and department names
        /// joined by a hyphen. Batches are fetched from the portal for the whole organization group
        /// before any organization is chosen.
        /// </summary>
        public void LoadDropDownList()
        {
            try
            {
                sQuery = "select Convert(Nvarchar,deptid) As DeptId,orgNameEng + '-' + deptnameEng AS DeptName from department d inner join organization o on d.orgid=o.orgid";
                LoadDropDownListValuesWithQuery(OrganizationComboBox, sQuery, "DeptId", "DeptName", "", 0, SortOrder.OrderAscending, "", false, "Window");

                sQuery = "select Id,Title from sSetup.tBatchMaster where OrgId =" + VidyalayaNetWin.Utils.OrgGroupId + "";
                // Each access to ServiceObj creates a new client, so this line makes one remote
                // call on a fresh instance.
                ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                BatchComboBox.DataSource = ds.Tables[0];
                BatchComboBox.ValueMember = "Id";
                BatchComboBox.DisplayMember = "Title";
            }
            catch (Exception exp)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, true);
            }
        }

        /// <summary>
        /// Table-driven loader. It clears existing Items, packs table, key, display field, filter,
        /// sort and the All option into a LoadDropDown descriptor, and hands it to
        /// CommonFunctionWin.LoadComboBox.
        /// </summary>
        private void LoadDropDownListValues(System.Windows.Forms.ComboBox ComboboxControl, string TableName, string KeyFieldName, string FieldName, string Condition, int IncludeId, SortOrder SortOrderObj, string customSortField, Boolean ShowAll, string Platform)
        {
            try
            {
                CommonFunctionWin CfaObj = new CommonFunctionWin();
                LoadDropDown LoadDropDownObj = new LoadDropDown();
                ComboboxControl.Items.Clear();
                LoadDropDownObj.ComboBoxControlName = ComboboxControl;
                LoadDropDownObj.TableName = TableName;
                LoadDropDownObj.KeyFieldName = KeyFieldName;
                LoadDropDownObj.FieldName = FieldName;
                LoadDropDownObj.Condition = Condition;
                LoadDropDownObj.IncludeId = IncludeId;
                LoadDropDownObj.SortOrderObject = SortOrderObj;
                LoadDropDownObj.DisplayDefaultTextAsAll = ShowAll;
                LoadDropDownObj.CustomSortField = customSortField;
                CfaObj.LoadComboBox(LoadDropDownObj, Platform);
            }
            catch (Exception exp)
            {
                Console.Write("Error");
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, true);
            }
        }

        /// <summary>
        /// Query-driven variant: callers pass a full SQL statement in the TableName parameter.
        /// DataSource is nulled rather than clearing Items, because WinForms refuses to modify
        /// Items while a ComboBox is data-bound.
        /// </summary>
        private void LoadDropDownListValuesWithQuery(System.Windows.Forms.ComboBox ComboboxControl, string TableName, string KeyFieldName, string FieldName, string Condition, int IncludeId, SortOrder SortOrderObj, string customSortField, Boolean ShowAll, string Platform)
        {
            try
            {
                CommonFunctionWin CfaObj = new CommonFunctionWin();
                LoadDropDown LoadDropDownObj = new LoadDropDown();
                ComboboxControl.DataSource = null;
                LoadDropDownObj.ComboBoxControlName = ComboboxControl;
                LoadDropDownObj.TableName = TableName;
                LoadDropDownObj.KeyFieldName = KeyFieldName;
                LoadDropDownObj.FieldName = FieldName;
                LoadDropDownObj.Condition = Condition;
                LoadDropDownObj.IncludeId = IncludeId;
                LoadDropDownObj.SortOrderObject = SortOrderObj;
                LoadDropDownObj.DisplayDefaultTextAsAll = ShowAll;
                LoadDropDownObj.CustomSortField = customSortField;
                CfaObj.LoadComboBoxWithQuery(LoadDropDownObj, Platform);
            }
            catch (Exception exp)
            {
                Console.Write("Error");
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, true);
            }
        }
        /// <summary>
        /// Index 0 counts as no selection, so only a real choice triggers reloading. Batch and
        /// standard lists are unbound first so stale data never survives a change.
        /// </summary>
        private void OrganizationComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BatchComboBox.DataSource = null;
                StandardCoboBox.DataSource = null;
                if (OrganizationComboBox.SelectedIndex > 0)
                {
                    // ISNULL turns a missing web id into 0. When the helper reports an empty
                    // dataset, WebOrgId is not reassigned and keeps the earlier value.
                    ds = CF.GetDataSet("Select ISNULL(WebOrgId,0) From Department Where DeptId=" + CommonObj.checknullint(OrganizationComboBox.SelectedValue));
                    if (ds != null && CommonObj.Checknullds(ds))
                        WebOrgId = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                    sQuery = "SELECT Convert(Nvarchar,stdId) As StdId,StdCode from Standard Where DeptId=" + CommonObj.checknullint(OrganizationComboBox.SelectedValue);
                    LoadDropDownListValuesWithQuery(StandardCoboBox, sQuery, "StdId", "StdCode", "", 0, SortOrder.OrderAscending, "", false, "Window");
                    // Only active batches for the portal organization, newest first. For example,
                    // WebOrgId 12 produces a filter of OrgId =12 ordered by Id descending.
                    sQuery = "select Id,Title from sSetup.tBatchMaster where IsActive = 1 AND OrgId =" + WebOrgId + "" + " Order By Id Desc";
                    ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                    BatchComboBox.DataSource = ds.Tables[0];
                    BatchComboBox.ValueMember = "Id";
                    BatchComboBox.DisplayMember = "Title";

                    // Dependent selections go back to the first entry, so no division, exam or
                    // result from the previous organization stays selected.
                    if (DivisionComboBox.SelectedIndex > 0)
                    {
                        DivisionComboBox.SelectedIndex = 0;
                    }
                    if (ResultTypeComboBox.SelectedIndex > 0)
                    {
                        ResultTypeComboBox.SelectedIndex = 0;
                    }
                    if (ResultComboBox.SelectedIndex > 0)
                    {
                        ResultComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exp)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, true);
            }
        }

       
        /// <summary>
        /// Escapes XML special characters. The ampersand is replaced first so the ampersands
        /// introduced by later replacements are not escaped again; for example, A&lt;B becomes
        /// A&amp;amp;lt;B only if the order is reversed, and becomes A&amp;lt;B as written. The
        /// literal upper-case NULL becomes two single quotes, and lower-case null is left alone. An
        /// empty string returns empty, and a null input makes Replace throw, which the catch turns
        /// into an empty string.
        /// </summary>
        private string ReplaceXMLSymbols(string XMLstring)
        {
            try
            {
                string XMLstringNew = string.Empty;
                if (XMLstring != "")
                {
                    XMLstringNew = XMLstring.Replace("&", "&amp;");
                    XMLstringNew = XMLstringNew.Replace("<", "&lt;");
                    XMLstringNew = XMLstringNew.Replace(">", "&gt;");
                    XMLstringNew = XMLstringNew.Replace("\"", "&quot;");
                    XMLstringNew = XMLstringNew.Replace("'", "&#39;");
                    XMLstringNew = XMLstringNew.Replace("\"", "&#34;");
                    XMLstringNew = XMLstringNew.Replace("NULL", "''");

                    return XMLstringNew;
                }
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns true only when the department has a local row but the portal count for its web
        /// id is zero, after showing a mismatch message. Every other path returns false: a match,
        /// no local row, a null or empty portal result, or an exception that is logged. A true
        /// result therefore signals a mismatch.
        /// </summary>
        private bool CheckOrganizationBothEnd()
        {
            try
            {
                int WebDivId = 0;

                ds = CF.GetDataSet("select WebOrgId from Department where deptid=" + CommonObj.checknullint(OrganizationComboBox.SelectedValue));
                if (CommonObj.Checknullds(ds))
                {
                    WebDivId = CommonObj.checknullint(ds.Tables[0].Rows[0][0]);
                    // LIKE with no wildcard behaves as an exact text match. For example, WebDivId
                    // 7 is compared as Id Like '7'.
                    ds = ServiceObj.WindowPortalGetQueryData("select count(Id) as OrgId from sSetup.tOrganizationMaster where Id Like '" + WebDivId + "'");
                    {
                        if (ds != null && CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.checknullint(ds.Tables[0].Rows[0][0]) > 0)
                            {
                            }
                            else
                            {
                                MessageBox.Show("Department Miss Match !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, true);
                return false;
            }
        }

        /// <summary>
        /// True only when the value parses with DateTime.Parse under the current culture and falls
        /// in the current month and year. The day bounds always hold for any parsed date.
        /// Unparseable text returns false, while a null argument throws at ToString before the try
        /// is entered.
        /// </summary>
        public static bool IsDate(Object obj)
        {
            string strDate = obj.ToString();
            try
            {
                DateTime dt = DateTime.Parse(strDate);
                if (dt.Month == DateTime.Now.Month && dt.Day >= 1 && dt.Day <= 31 && dt.Year == DateTime.Now.Year)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Packs a date as year, two-digit month and two-digit day, so month 3 day 5 ends in 0305.
        /// Numeric order of the results therefore matches calendar order.
        /// </summary>
        private long DateToNumber(DateTime sdate)
        {
            long res = long.Parse(sdate.ToString("yyyyMMdd"));
            return res;
        }

        #endregion Methods

        /// <summary>
        /// Divisions are reloaded only for a real standard choice, ordered by divOrder. The list is
        /// unbound first, so choosing index 0 leaves the division list empty.
        /// </summary>
        private void StandardCoboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DivisionComboBox.DataSource = null;
                if (StandardCoboBox.SelectedIndex > 0)
                {
                    sQuery = "SELECT Convert(Nvarchar,DivId) As divId ,divCode from Division Where StdId=" + CommonObj.checknullint(StandardCoboBox.SelectedValue) + " Order By divOrder";
                    LoadDropDownListValuesWithQuery(DivisionComboBox, sQuery, "DivId", "DivName", "", 0, SortOrder.OrderAscending, "", false, "Window");
                    // Resets divisions and both result lists to their first entry, so earlier exam
                    // or result choices do not carry over to the new standard.
                    if (DivisionComboBox.SelectedIndex > 0)
                    {
                        DivisionComboBox.SelectedIndex = 0;
                    }
                    if (ResultTypeComboBox.SelectedIndex > 0)
                    {
                        ResultTypeComboBox.SelectedIndex = 0;
                    }
                    if (ResultComboBox.SelectedIndex > 0)
                    {
                        ResultComboBox.SelectedIndex = 0;
                    }


                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        /// <summary>
        /// Index 1 lists exams configured in marksetting and index 2 lists results configured in
        /// ResultSetting, both for the selected standard. Without a standard the user is prompted,
        /// focus moves to the standard box, and nothing is loaded.
        /// </summary>
        private void ResultTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ResultTypeComboBox.SelectedIndex > 0)
                {
                    if (ResultComboBox.SelectedIndex > 0)
                    {
                        ResultComboBox.SelectedIndex = 0;
                    }

                    if (StandardCoboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        StandardCoboBox.Focus();
                        return;
                    }
                    ResultComboBox.DataSource = null;
                    if (ResultTypeComboBox.SelectedIndex == 2)
                    {
                        // DISTINCT keeps one entry per result when several setting rows link it to
                        // the same standard.
                        sQuery = "select distinct Convert(Nvarchar,me.Id) As Id,me.Code from ResultSetting m inner join mstResult me on me.Id = m.resultId and m.stdId = " + CommonObj.checknullint(StandardCoboBox.SelectedValue);
                    }
                    else
                        if (ResultTypeComboBox.SelectedIndex == 1)
                    {
                        sQuery = "select distinct Convert(Nvarchar,me.Id) As Id,me.Code from marksetting m inner join mstexam me on me.Id = m.examId and m.stdId = " + CommonObj.checknullint(StandardCoboBox.SelectedValue);
                    }

                    // Processes pending window messages so the UI repaints before the query runs.
                    Application.DoEvents();

                    // Loads the exam or result list from the statement just built in sQuery, then
                    // resets the selection to the first entry.
                    LoadDropDownListValuesWithQuery(ResultComboBox, sQuery, "Id", "cDesc", "", 0, SortOrder.OrderAscending, "", false, "Window");
                    if (ResultComboBox.SelectedIndex > 0)
                    {
                        ResultComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

    }
}
