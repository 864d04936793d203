using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VidyalayaNetWin;
using Microsoft.Reporting.WinForms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Sapphire.Ohu.BaseFramework;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using Sapphire.Ohu.DataAccess.Framework.BaseDA;
using System.Data.OleDb;
using Microsoft.CSharp;
using System.Configuration;
using System.Net;
using System.Web.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;

namespace VidyalayaWin
{
        public partial class WebPortaldataUpload
    {
        #region Variable Declaration
        private Panel HeadingPanel;
        private Panel panel1;
        private Button DeleteEmpButton;
        private Button MonthlyPresenceButton;
        private Button DeleteAllDataButton;
        private Button EmployeeButton;
        private ComboBox DivisionComboBox;
        private Label label5;
        private ComboBox StandardCoboBox;
        private Label label4;
        private Panel panel4;
        private ComboBox ResultComboBox;
        private ComboBox ResultTypeComboBox;
        private Label ResultName;
        private Label ResultTypeLabel;
        private Button ResultSynchButton;
        private Panel panel3;
        private Label label3;
        private Label label2;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Button PresenceDataSynchButton;
        private Button FeeDataSynchButton;
        private Label label1;
        private ComboBox BatchComboBox;
        private ComboBox OrganizationComboBox;
        private Button StudentAllDataSynchButton;
        private Button MasterDataSynchButton;
        private Label OrganizationLabel;
        private Label label6;
        private Label lblRollno;
        private TextBox GRNoTextBox;
        private Button ResultNotificationButton;
        private Button FeeNotificationButton;
        private Button btnPresentNotification;
        private Button BtnGRUpate;
        private Button AcademicSyncButton;
    }
        public partial class WebPortaldataUpload
    {
        private DataSet ds = new DataSet();
        private string sQuery = string.Empty;
        private int LngId = 0;
        private int streamId = 1;
        DbConnect CF = new DbConnect();
        private string RootNode = string.Empty;
        private string StrXmlDoc = string.Empty;
        private int BatchId = 0;
        bool StudentFlg = false;
        private int WebOrgId = 0;
        private int NoofStudentLimit = 0;
        private int NoofStudentActual = 0;
        private int OrgGroupIDVidyalaya = 0;
    }
        public partial class WebPortaldataUpload
    {
        private Button ResultDataDeleteButton;
        WindowPortalDataSynchService ServiceObj = new WindowPortalDataSynchService();
        PortalSyncWebService WebServiceObj = new PortalSyncWebService();
        private System.ComponentModel.IContainer components = null;
        #endregion
        private BiometricSyncWebService BiometricSyncWebServiceObject
        {
            get
            {
                return new BiometricSyncWebService();
            }
        }
        public WebPortaldataUpload()
        {
            try
            {
                VidyalayaNetWin.Utils.PlatForm = "Window";
                ds = CF.GetDataSet("select OrgGrpId from syspara");
                if (CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgGrpId"]) == 0 || CommonObj.checknullstring(ds.Tables[0].Rows[0]["OrgGrpId"]) == "")
                {
                    MessageBox.Show("Please Contact Vidyalaya Support. OrgGrpId Is 0 or null.", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                OrgGroupIDVidyalaya = CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgGrpId"]);
                VidyalayaNetWin.Utils.OrgGroupId = OrgGroupIDVidyalaya;
                InitializeComponent();
            }
            catch { }
        }

        private void WebPortaldataUpload_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                HeadingPanel.Top = 50;
            }
            catch
            {
            }
        }

        private void WebPortaldataUpload_Load(object sender, EventArgs e)
        {
            try
            {
                WindowState = FormWindowState.Maximized;
                LoadDropDownList();
                if (ConfigurationManager.AppSettings["IsDelete"].ToString().ToUpper().Equals("TRUE"))
                {
                    DeleteAllDataButton.Visible = true;
                    DeleteEmpButton.Visible = true;
                    BtnGRUpate.Visible = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        public void LoadDropDownList()
        {
            try
            {
                sQuery = "select Convert(Nvarchar,deptid) As DeptId,orgNameEng + '-' + deptnameEng AS DeptName from department d inner join organization o on d.orgid=o.orgid";
                LoadDropDownListValuesWithQuery(OrganizationComboBox, sQuery, "DeptId", "DeptName", "", 0, Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder.Ascending, "", false, "Window");
                sQuery = "select Id,Title from sSetup.tBatchMaster where OrgId =" + VidyalayaNetWin.Utils.OrgGroupId;
                ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                BatchComboBox.DataSource = ds.Tables[0];
                BatchComboBox.ValueMember = "Id";
                BatchComboBox.DisplayMember = "Title";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void LoadDropDownListValues(ComboBox ComboboxControl, string TableName, string KeyFieldName, string FieldName, string Condition, int IncludeId, Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder SortOrderObj, string customSortField, bool ShowAll, string Platform)
        {
            try
            {
                CommonFunctionWin CommonFunctionWinObj = new CommonFunctionWin();
                LoadDropDown LoadDropDownObject = new LoadDropDown();
                ComboboxControl.Items.Clear();
                LoadDropDownObject.ComboBoxControlName = ComboboxControl;
                LoadDropDownObject.TableName = TableName;
                LoadDropDownObject.KeyFieldName = KeyFieldName;
                LoadDropDownObject.FieldName = FieldName;
                LoadDropDownObject.Condition = Condition;
                LoadDropDownObject.IncludeId = IncludeId;
                LoadDropDownObject.SortOrderObject = SortOrderObj;
                LoadDropDownObject.DisplayDefaultTextAsAll = ShowAll;
                LoadDropDownObject.CustomSortField = customSortField;
                CommonFunctionWinObj.LoadComboBox(LoadDropDownObject, Platform);
            }
            catch (Exception ex)
            {
                Console.Write("Error");
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void LoadDropDownListValuesWithQuery(ComboBox ComboboxControl, string TableName, string KeyFieldName, string FieldName, string Condition, int IncludeId, Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder SortOrderObj, string customSortField, bool ShowAll, string Platform)
        {
            try
            {
                CommonFunctionWin CommonFunctionWinObj = new CommonFunctionWin();
                LoadDropDown LoadDropDownObject = new LoadDropDown();
                ComboboxControl.DataSource = null;
                LoadDropDownObject.ComboBoxControlName = ComboboxControl;
                LoadDropDownObject.TableName = TableName;
                LoadDropDownObject.KeyFieldName = KeyFieldName;
                LoadDropDownObject.FieldName = FieldName;
                LoadDropDownObject.Condition = Condition;
                LoadDropDownObject.IncludeId = IncludeId;
                LoadDropDownObject.SortOrderObject = SortOrderObj;
                LoadDropDownObject.DisplayDefaultTextAsAll = ShowAll;
                LoadDropDownObject.CustomSortField = customSortField;
                CommonFunctionWinObj.LoadComboBoxWithQuery(LoadDropDownObject, Platform);
            }
            catch (Exception ex)
            {
                Console.Write("Error");
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
        public partial class WebPortaldataUpload
    {
        private void OrganizationComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BatchComboBox.DataSource = null;
                StandardCoboBox.DataSource = null;

                if (OrganizationComboBox.SelectedIndex > 0)
                {
                    ds = CF.GetDataSet("Select ISNULL(WebOrgId,0) From Department Where DeptId=" + OrganizationComboBox.SelectedValue);
                    if (ds != null && CommonObj.Checknullds(ds))
                        WebOrgId = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());

                    sQuery = "SELECT Convert(Nvarchar,stdId) As StdId,StdCode from Standard Where DeptId=" + OrganizationComboBox.SelectedValue;
                    LoadDropDownListValuesWithQuery(StandardCoboBox, sQuery, "StdId", "StdCode", "", 0, Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder.Ascending, "", false, "Window");

                    sQuery = "select Id,Title from sSetup.tBatchMaster where IsActive = 1 AND OrgId =" + WebOrgId + " Order By Id Desc";
                    ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                    BatchComboBox.DataSource = ds.Tables[0];
                    BatchComboBox.ValueMember = "Id";
                    BatchComboBox.DisplayMember = "Title";
                    if (DivisionComboBox.SelectedIndex > 0)
                        DivisionComboBox.SelectedIndex = 0;
                    if (ResultTypeComboBox.SelectedIndex > 0)
                        ResultTypeComboBox.SelectedIndex = 0;
                    if (ResultComboBox.SelectedIndex > 0)
                        ResultComboBox.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private string ReplaceXMLSymbols(string XMLstring)
        {
            try
            {
                string replaceString = string.Empty;
                if (XMLstring != "")
                {
                    replaceString = XMLstring.Replace("&", "&amp;");
                    replaceString = replaceString.Replace("<", "&lt;");
                    replaceString = replaceString.Replace(">", "&gt;");
                    replaceString = replaceString.Replace("\"", "&quot;");
                    replaceString = replaceString.Replace("'", "&#39;");
                    replaceString = replaceString.Replace("\"", "&#34;");
                    replaceString = replaceString.Replace("NULL", "''");
                    return replaceString;
                }
                else
                    return "";
            }
            catch
            {
                return "";
            }
    }
        public partial class WebPortaldataUpload
    {
        private bool CheckOrganizationBothEnd()
        {
            try
            {
                int WebOrgId = 0;
                ds = CF.GetDataSet("select WebOrgId from Department where deptid=" + OrganizationComboBox.SelectedValue);
                if (CommonObj.Checknullds(ds))
                {
                    WebOrgId = CommonObj.checknullint(ds.Tables[0].Rows[0][0]);
                    ds = ServiceObj.WindowPortalGetQueryData("select count(Id) as OrgId from sSetup.tOrganizationMaster where Id Like '" + WebOrgId + "'");
                    if (ds != null && CommonObj.Checknullds(ds))
                    {
                        if (CommonObj.checknullint(ds.Tables[0].Rows[0][0]) > 0)
                            return false;
                        else
                        {
                            MessageBox.Show("Department Miss Match !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return true;
                        }
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
                return false;
            }
        }
        public static bool IsDate(Object obj)
        {
            string strDate = obj.ToString();
            try
            {
                DateTime dt = DateTime.Parse(strDate);
                if ((dt.Month == System.DateTime.Now.Month) && (dt.Day >= 1 || dt.Day <= 31) && (dt.Year == System.DateTime.Now.Year))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        private long DateToNumber(DateTime sdate)
        {
            return Int64.Parse(sdate.ToString("yyyyMMdd"));
        }


        private void StandardCoboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DivisionComboBox.DataSource = null;

                if (StandardCoboBox.SelectedIndex > 0)
                {
                    sQuery = "SELECT Convert(Nvarchar,DivId) As divId ,divCode from Division Where StdId=" + StandardCoboBox.SelectedValue + " Order By divOrder";
                    LoadDropDownListValuesWithQuery(DivisionComboBox, sQuery, "DivId", "DivName", "", 0, Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder.Ascending, "", false, "Window");
                    if (DivisionComboBox.SelectedIndex > 0)
                        DivisionComboBox.SelectedIndex = 0;
                    if (ResultTypeComboBox.SelectedIndex > 0)
                        ResultTypeComboBox.SelectedIndex = 0;
                    if (ResultComboBox.SelectedIndex > 0)
                        ResultComboBox.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void ResultTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ResultTypeComboBox.SelectedIndex > 0)
                {
                    if (ResultComboBox.SelectedIndex > 0)
                        ResultComboBox.SelectedIndex = 0;

                    if (StandardCoboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        StandardCoboBox.Focus();
                        return;
                    }
                    ResultComboBox.DataSource = null;
                    if (ResultTypeComboBox.SelectedIndex == 2)
                        sQuery = "select distinct Convert(Nvarchar,me.Id) As Id,me.Code from ResultSetting m inner join mstResult me on me.Id = m.resultId and m.stdId = " + StandardCoboBox.SelectedValue;
                    else if (ResultTypeComboBox.SelectedIndex == 1)
                        sQuery = "select distinct Convert(Nvarchar,me.Id) As Id,me.Code from marksetting m inner join mstexam me on me.Id = m.examId and m.stdId = " + StandardCoboBox.SelectedValue;
                    Application.DoEvents();
                    LoadDropDownListValuesWithQuery(ResultComboBox, sQuery, "Id", "cDesc", "", 0, Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder.Ascending, "", false, "Window");
                    if (ResultComboBox.SelectedIndex > 0)
                        ResultComboBox.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void MasterDataSynchButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (MessageBox.Show("Are You Sure to Apply the Master Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (CheckOrganizationBothEnd()) return;

                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    sQuery = "select LngId from Organization  Org INNER JOIN Department Dpt ON Org.OrgId =  Dpt.OrgId And Dpt.Deptid =" + OrganizationComboBox.SelectedValue;
                    ds = CF.GetDataSet(sQuery);
                    if (CommonObj.Checknullds(ds))
                        LngId = CommonObj.checknullint(ds.Tables[0].Rows[0][0]);

                    //Class Master

                    sQuery = "select stdid,stdcode,stdName,stdGrpNo,stdOrder,deptId,Isnull(WebUpdateFlg,0) as WebUpdateFlg from Standard where Isnull(WebUpdateFlg,0)=0 and DeptId=" + OrganizationComboBox.SelectedValue;
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "StandardMaster";
                    StrXmlDoc = "<Table>\r\n";
                    for (int i = 0; i < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); i++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "Id = '" + ds.Tables[0].Rows[i]["StdId"].ToString() + "' ";
                        if (LngId == 1)
                            StrXmlDoc = StrXmlDoc + "Title = '" + ds.Tables[0].Rows[i]["stdName"].ToString() + "' ";
                        else
                            StrXmlDoc = StrXmlDoc + "Title = '" + ds.Tables[0].Rows[i]["stdCode"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Code = '" + ds.Tables[0].Rows[i]["stdCode"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "ClassGroupId = '" + ds.Tables[0].Rows[i]["stdGrpNo"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "OrderIndex = '" + ds.Tables[0].Rows[i]["stdOrder"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "StreamId = '" + streamId + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc = StrXmlDoc + "BatchId = '" + BatchId + "' ";
                        StrXmlDoc += "/>\r\n";
                    }
                    StrXmlDoc += "</Table>";
                    ServiceObj.WindowPortalClassMasterAdd(StrXmlDoc, WebOrgId);
                    // Division Master

                    sQuery = "select divId,stdId,divCode,divName,EmpId,divOrder, Isnull(WebUpdateFlg,0) as WebUpdateFlg from Division where Isnull(WebUpdateFlg,0)=0 and  DeptId=" + OrganizationComboBox.SelectedValue;
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "DivisionMaster";
                    StrXmlDoc = "<Table>\r\n";
                    for (int i = 0; i < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); i++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "Id = '" + ds.Tables[0].Rows[i]["divId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "ClassId = '" + ds.Tables[0].Rows[i]["stdId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Code = '" + ds.Tables[0].Rows[i]["divCode"].ToString() + "' ";

                        if (LngId == 2)
                            StrXmlDoc = StrXmlDoc + "Title = '" + ds.Tables[0].Rows[i]["divCode"].ToString() + "' ";
                        else
                            StrXmlDoc = StrXmlDoc + "Title = '" + ds.Tables[0].Rows[i]["divName"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "EmployeeId = '" + 0 + "' ";
                        StrXmlDoc = StrXmlDoc + "OrderIndex = '" + ds.Tables[0].Rows[i]["divOrder"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc += "/>\r\n";
                    }

                    StrXmlDoc += "</Table>";
                    ServiceObj.WindowPortalDivisionMasterAdd(StrXmlDoc, WebOrgId);

                    //Subject Master
                    sQuery = "select id,codeNo,Code,cDesc,ORDERINDEX,sortName,LngId,Isnull(WebUpdateFlg,0) as WebUpdateFlg from mstSubject where Isnull(WebUpdateFlg,0)=0 AND LngId=" + LngId;
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "SubjectMaster";
                    StrXmlDoc = "<Table>\r\n";
                    for (int i = 0; i < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); i++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + " Id = '" + ds.Tables[0].Rows[i]["Id"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + " Number = '" + ds.Tables[0].Rows[i]["codeNo"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + " Code = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["Code"].ToString()) + "' ";

                        if (LngId == 2)
                            StrXmlDoc = StrXmlDoc + " Title = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["Code"].ToString()) + "' ";
                        else
                            StrXmlDoc = StrXmlDoc + " Title = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cDesc"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc = StrXmlDoc + " OrderIndex = '" + ds.Tables[0].Rows[i]["ORDERINDEX"] + "' ";
                        StrXmlDoc += "/>\r\n";
                    }
                    StrXmlDoc += "</Table>";
                    ServiceObj.WindowPortalSubjectMasterAdd(StrXmlDoc, WebOrgId);

                    // Designation Master
                    sQuery = "select Id,codeNo,Code,cDesc,LngId,Isnull(WebUpdateFlg,0) as WebUpdateFlg from mstDesignation where lngid = 1 and Isnull(WebUpdateFlg,0)=0";
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "DesignationMaster";
                    StrXmlDoc = "<Table>\r\n";
                    for (int i = 0; i < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); i++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "Id = '" + ds.Tables[0].Rows[i]["Id"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Code = '" + ds.Tables[0].Rows[i]["Code"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Title = '" + ds.Tables[0].Rows[i]["cDesc"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc += "/>\r\n";
                        CF.GetDataSet("update mstDesignation set WebUpdateFlg= 1 where Id=" + ds.Tables[0].Rows[i]["Id"].ToString());
                    }
                    StrXmlDoc += "</Table>";
                    ServiceObj.WindowPortalDesignationMasterAdd(StrXmlDoc, WebOrgId);

                    //Class Subject 
                    sQuery = "select StdId,subId,compulsory,deptId,suborder,Practical_sub  from SubSetting where deptId =" + OrganizationComboBox.SelectedValue;
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "ClassSubject";
                    StrXmlDoc = "<Table>\r\n";
                    for (int i = 0; i < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); i++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "StdId = '" + ds.Tables[0].Rows[i]["StdId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "subId = '" + ds.Tables[0].Rows[i]["subId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "compulsory = '" + ds.Tables[0].Rows[i]["compulsory"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc = StrXmlDoc + "suborder = '" + ds.Tables[0].Rows[i]["suborder"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Practical_sub = '" + ds.Tables[0].Rows[i]["Practical_sub"].ToString() + "' ";

                        StrXmlDoc += "/>\r\n";
                    }
                    StrXmlDoc += "</Table>";
                    ServiceObj.WindowPortalClassSubjectAdd(StrXmlDoc, WebOrgId);

                    //Event Holiday xml
                    sQuery = "select *  from Holiday where deptId =" + OrganizationComboBox.SelectedValue;
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "Holiday";
                    StrXmlDoc = "<Table>\r\n";
                    for (int i = 0; i < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); i++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "Id = '" + ds.Tables[0].Rows[i]["HolidayId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "FromDate = '" + ds.Tables[0].Rows[i]["FromDate"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "ToDate = '" + ds.Tables[0].Rows[i]["ToDate"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Title = '" + ds.Tables[0].Rows[i]["Name"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "BatchId = '" + BatchComboBox.SelectedValue + "' ";
                        StrXmlDoc += "/>\r\n";
                    }
                    StrXmlDoc += "</Table>";
                    ServiceObj.WindowPortalEventHoliday(StrXmlDoc, WebOrgId);
                    MessageBox.Show("Master Data Uploaded Successfully !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void StudentAllDataSynchButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (MessageBox.Show("Are You Sure to Apply the Student All Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    NoofStudentLimit = 0;
                    ds = ServiceObj.WindowPortalGetQueryData("Select ISNULL(NoofStudent,0)  +ISNULL(StudentExtraCap,0) AS NoofStudent From sSetup.tOrgGroupSetting Where OrgGroupId=" + VidyalayaNetWin.Utils.OrgGroupId);
                    if (ds != null && CommonObj.Checknullds(ds))
                        NoofStudentLimit = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());

                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    if (CheckOrganizationBothEnd())
                        return;
                    DataSet ds1 = new DataSet();
                    string sQuery1 = string.Empty;
                    sQuery1 = "select divid,stdId from division where deptid=" + OrganizationComboBox.SelectedValue;
                    if (StandardCoboBox.SelectedIndex > 0)
                        sQuery1 = sQuery1 + " And StdId =" + StandardCoboBox.SelectedValue;
                    if (DivisionComboBox.SelectedIndex > 0)
                        sQuery1 = sQuery1 + " And DivId =" + DivisionComboBox.SelectedValue;
                    ds1 = CF.GetDataSet(sQuery1);
                    for (int r = 0; r < ds1.Tables[0].Rows.Count; r++)
                    {

                        ds = ServiceObj.WindowPortalGetQueryData("select COUNT(Id) from sstudent.tACademic Where batchid in (select BM.Id from ssEtup.tBatchMaster BM inner join sSetup.tOrgGroupBatchMaster OBM ON OBM.Id=BM.OrgGroupBatchId Where  OrgGroupId = " + VidyalayaNetWin.Utils.OrgGroupId + " And BM.IsActive= 1)");
                        if (ds != null && CommonObj.Checknullds(ds))
                            NoofStudentActual = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());

                        StudentFlg = false;
                        if (StandardCoboBox.SelectedIndex > 0 && DivisionComboBox.SelectedIndex > 0)
                            MskeStudentXML(CommonObj.checknullint(ds1.Tables[0].Rows[r]["DivId"]), CommonObj.checknullint(ds1.Tables[0].Rows[r]["StdId"]));
                        else if (StandardCoboBox.SelectedIndex > 0)
                            MskeStudentXML(CommonObj.checknullint(ds1.Tables[0].Rows[r]["DivId"]), CommonObj.checknullint(ds1.Tables[0].Rows[r]["StdId"]));
                        else if (StandardCoboBox.SelectedIndex <= 0 && DivisionComboBox.SelectedIndex <= 0)
                        {
                            MskeStudentXML(CommonObj.checknullint(ds1.Tables[0].Rows[r]["DivId"]), CommonObj.checknullint(ds1.Tables[0].Rows[r]["StdId"]));
                            break;
                        }
                        if (StudentFlg)
                            return;
                    }
                    MessageBox.Show("Student Data Uploaded Successfully !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void EmployeeButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (MessageBox.Show("Are You Sure to Apply the Employee Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    sQuery = "select Id,ICodeNo as Code,Name,surname,Father,MobileNo,EmpEmail,cSurnameEng,cnameEng,cFatherEng,designationId,active,Isnull(WebUpdateFlg,0) as WebUpdateFlg,ibirthdate,sexId,TypeId, cAddress1_p,cAddress2_p,cAddress1_pr,caddress2_pr,cCity_p,ccity_Pr,cPincode_p,cpincode_Pr,cphoneno,designationId,kQualificationId,bMerriage,kBloodGroupId,ijobjoindate,EmpEmail from Emp where DeptId=" + OrganizationComboBox.SelectedValue;
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "EmployeeMaster";
                    StrXmlDoc = "<Table>\r\n";
                    for (int i = 0; i < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); i++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "Id = '" + ds.Tables[0].Rows[i]["Id"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Code = '" + ds.Tables[0].Rows[i]["Code"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "FirstName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cNameEng"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "LastName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["csurnameEng"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "MiddleName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cFatherEng"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "MobileNumber = '" + ds.Tables[0].Rows[i]["MobileNo"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "PersonalEmail = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["EmpEmail"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "StatusId = '" + ds.Tables[0].Rows[i]["active"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc = StrXmlDoc + "dateofbirth = '" + ds.Tables[0].Rows[i]["ibirthdate"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "genderId = '" + ds.Tables[0].Rows[i]["sexId"].ToString() + "' ";
                        if (ds.Tables[0].Rows[i]["TypeId"].ToString().Equals("1") || ds.Tables[0].Rows[i]["TypeId"].ToString().Equals("101"))
                            StrXmlDoc = StrXmlDoc + "EmployeeGroupId = '" + 1 + "' ";
                        else
                            StrXmlDoc = StrXmlDoc + "EmployeeGroupId = '" + 2 + "' ";
                        StrXmlDoc = StrXmlDoc + "EmployeeDesignationId = '" + ds.Tables[0].Rows[i]["designationId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Qualification = '" + ds.Tables[0].Rows[i]["kQualificationId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "MaritalStatusId = '" + ds.Tables[0].Rows[i]["bMerriage"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "BloodGroupId = '" + ds.Tables[0].Rows[i]["kBloodGroupId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "DateOfJoining = '" + ds.Tables[0].Rows[i]["ijobjoindate"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "PermanentStreetOne = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cAddress1_p"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PermanentStreetTwo = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cAddress2_p"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PermanentCity = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cCity_p"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PermanentZipCode = '" + ds.Tables[0].Rows[i]["cPincode_p"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "PresentContactNo = '" + ds.Tables[0].Rows[i]["cphoneno"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "PresentStreetOne = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cAddress1_pr"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PresentStreetTwo = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["caddress2_pr"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PresentCity = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["ccity_Pr"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PresentZipCode = '" + ds.Tables[0].Rows[i]["cpincode_Pr"].ToString() + "' ";
                        StrXmlDoc += "/>\r\n";
                    }
                    StrXmlDoc += "</Table>";
                    ServiceObj.WindowPortalEmployeeMasterAdd(StrXmlDoc, WebOrgId);
                    MessageBox.Show("Employee Data Updated !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void FeeDataSynchButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (MessageBox.Show("Are You Sure to Apply the Fee Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (CheckOrganizationBothEnd())
                        return;

                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    sQuery = "select FC.feeChoiceId,ST.AcademicId,MF.Code,FC.choice,FC.Amount,FC.exemption,FC.paid,FC.scheduleDate,FST.stCode,ISNUll(UpdatedDateTime,getdate()) AS UpdatedDateTime from feeChoice FC  INNER JOIN FeeSetting FS on FS.FeesettingId=FC.feeSettingId INNER JOIN mstFee MF ON MF.Id = FS.FeeId And FC.Choice=1 INNER JOIN FeeStructure FST ON FST.feeStructureId=FS.feeStructureId INNER JOIN Student ST ON ST.sId = FC.sId WHERE FC.deptId=" + OrganizationComboBox.SelectedValue + " AND FC.Amount > 0 AND ST.AcademicId <> 0 Order By AcademicId,FeeChoiceId";
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "UploadFee";
                    StrXmlDoc = "<Table>\r\n";
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "feeChoiceId = '" + ds.Tables[0].Rows[i]["feeChoiceId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "AcademicId = '" + ds.Tables[0].Rows[i]["AcademicId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "feeName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["Code"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "choice = '" + ds.Tables[0].Rows[i]["choice"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Amount = '" + ds.Tables[0].Rows[i]["Amount"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "exemption = '" + ds.Tables[0].Rows[i]["exemption"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "paid = '" + ds.Tables[0].Rows[i]["paid"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "scheduleDate = '" + ds.Tables[0].Rows[i]["scheduleDate"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "ReceiptBookName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["stCode"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "UpdatedDateTime = '" + DateToNumber(DateTime.Parse(ds.Tables[0].Rows[i]["UpdatedDateTime"].ToString())) + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc = StrXmlDoc + "BatchId = '" + BatchId + "' ";
                        StrXmlDoc += "/>\r\n";
                    }
                    StrXmlDoc += "</Table>";
                    ServiceObj.WindowPortalFeeDetailAdd(StrXmlDoc, WebOrgId);
                    MessageBox.Show("Student Fee Data Uploaded Successfully !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void AcademicSyncButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (MessageBox.Show("Are You Sure to Apply the Academic All Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    NoofStudentLimit = 0;
                    ds = ServiceObj.WindowPortalGetQueryData("Select ISNULL(NoofStudent,0)  +ISNULL(StudentExtraCap,0) AS NoofStudent From sSetup.tOrgGroupSetting Where OrgGroupId=" + VidyalayaNetWin.Utils.OrgGroupId);
                    if (CommonObj.Checknullds(ds))
                        NoofStudentLimit = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());


                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    if (CheckOrganizationBothEnd())
                        return;

                    DataSet ds1 = new DataSet();
                    string sQuery1 = string.Empty;
                    sQuery1 = "select divid,stdId from division where deptid=" + OrganizationComboBox.SelectedValue;
                    if (StandardCoboBox.SelectedIndex > 0)
                        sQuery1 = sQuery1 + " And StdId =" + StandardCoboBox.SelectedValue;
                    if (DivisionComboBox.SelectedIndex > 0)
                        sQuery1 = sQuery1 + " And DivId =" + DivisionComboBox.SelectedValue;
                    ds1 = CF.GetDataSet(sQuery1);
                    for (int r = 0; r < ds1.Tables[0].Rows.Count; r++)
                    {

                        ds = ServiceObj.WindowPortalGetQueryData("select COUNT(Id) from sstudent.tACademic Where batchid in (select BM.Id from ssEtup.tBatchMaster BM inner join sSetup.tOrgGroupBatchMaster OBM ON OBM.Id=BM.OrgGroupBatchId Where  OrgGroupId = " + VidyalayaNetWin.Utils.OrgGroupId + " And BM.IsActive= 1)");
                        if (CommonObj.Checknullds(ds))
                            NoofStudentActual = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());

                        StudentFlg = false;
                        if (StandardCoboBox.SelectedIndex > 0 && DivisionComboBox.SelectedIndex > 0)
                            MakeStudentAcademicXML(CommonObj.checknullint(ds1.Tables[0].Rows[r]["DivId"].ToString()), CommonObj.checknullint(ds1.Tables[0].Rows[r]["StdId"].ToString()));
                        else if (StandardCoboBox.SelectedIndex > 0)
                            MakeStudentAcademicXML(CommonObj.checknullint(ds1.Tables[0].Rows[r]["DivId"].ToString()), CommonObj.checknullint(ds1.Tables[0].Rows[r]["StdId"].ToString()));
                        else if (StandardCoboBox.SelectedIndex <= 0 && DivisionComboBox.SelectedIndex <= 0)
                        {
                            MakeStudentAcademicXML(CommonObj.checknullint(ds1.Tables[0].Rows[r]["DivId"].ToString()), CommonObj.checknullint(ds1.Tables[0].Rows[r]["StdId"].ToString()));
                            break;
                        }
                        if (StudentFlg)
                            return;
                    }
                    MessageBox.Show("Student Data Uploaded Successfully", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void DeleteAllData_Click(object sender, EventArgs e)
        {
            try
            {
                string GrString = string.Empty;
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }
                if (StandardCoboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StandardCoboBox.Focus();
                    return;
                }
                if (DivisionComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Division !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DivisionComboBox.Focus();
                    return;
                }
                int DivId = 0;
                DivId = WebOrgId * 100000 + CommonObj.checknullint(DivisionComboBox.SelectedValue);
                DialogResult myDialogResult = MessageBox.Show("Do you Really Want to Delete Student ?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (myDialogResult.Equals(System.Windows.Forms.DialogResult.OK))
                {
                    DialogResult myDialogResult1 = MessageBox.Show("Student will be permanently deleted from the portal ?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    if (myDialogResult1.Equals(System.Windows.Forms.DialogResult.OK))
                    {
                        sQuery = string.Empty;
                        if (!GRNoTextBox.Text.Trim().Equals(""))
                            GrString = "NUMBER in (" + GRNoList() + ") AND ";
                        #region " Deletion From Student "

                        sQuery = " REMOVESECURE from sAttendance.tStudentRegister	Where  AcademicId In (Select AcademicId from sStudent.vStudentAcademic Where " + GrString + " DivisionId = " + DivId + " AND   OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sAttendance.tMonthlyRegister	Where  AcademicId In (Select AcademicId from sStudent.vStudentAcademic Where " + GrString + " DivisionId = " + DivId + " and OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sFee.tWinfeeDetail Where  AcademicId In (Select AcademicId from sStudent.vStudentAcademic Where " + GrString + " DivisionId = " + DivId + " AND  OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sCommunication.tViewResultDetail Where   ResultId IN (select ResultId from sCommunication.tViewResult Where AcademicId In (Select AcademicId from sStudent.vStudentAcademic Where " + GrString + " DivisionId = " + DivId + " AND  OrgId = " + WebOrgId + "))";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sCommunication.tViewResult Where   AcademicId In (Select AcademicId from sStudent.vStudentAcademic where  " + GrString + "  DivisionId = " + DivId + " AND OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sStudent.tStudentCommunication Where   StudentId in (Select StudentId From sStudent.vStudentAcademic Where " + GrString + " DivisionId = " + DivId + " AND OrgId = " + WebOrgId + " )";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sStudent.tStudentOther Where   StudentId in (Select StudentId From sStudent.vStudentAcademic Where " + GrString + " DivisionId = " + DivId + " AND OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sStudent.tStudentimages Where  StudentId in (Select StudentId From sStudent.vStudentAcademic Where " + GrString + " DivisionId = " + DivId + " AND OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sSecurity.tUser Where OrgId = " + WebOrgId + " And SourceTypeId = 2003 AND SourceID IN (Select StudentId From sStudent.vStudentAcademic Where " + GrString + "   DivisionId = " + DivId + " AND OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        string AcademicIds = "", Query1 = "";
                        if (!GRNoTextBox.Text.Trim().Equals(""))
                            sQuery = "REMOVESECURE from sStudent.tAcademic Where DivisionId = " + DivId + " AND OrgId = " + WebOrgId + " AND StudentId in (Select Id from sStudent.tStudentMaster SM Where OrgId = " + WebOrgId + " AND Number in (" + GRNoList() + "))";
                        else
                        {
                            Query1 = "select STUFF((SELECT Distinct ',' + QUOTENAME(studentid) from sStudent.tAcademic where DivisionId = " + DivId + " AND OrgId = " + WebOrgId + " FOR XML PATH(''), TYPE).value('.', 'NVARCHAR(MAX)'),1,1,'')";
                            DataSet AcademicIDs = ServiceObj.WindowPortalGetQueryData(Query1);
                            if (CommonObj.Checknullds(AcademicIDs))
                            {
                                AcademicIds = CommonObj.checknullstring(AcademicIDs.Tables[0].Rows[0][0].ToString());
                                AcademicIds = AcademicIds.Replace("[", "").Replace("]", "");
                            }

                            sQuery = "REMOVESECURE from sStudent.tAcademic Where DivisionId = " + DivId + " AND OrgId = " + WebOrgId + "";
                        }
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        if (!GRNoTextBox.Text.Trim().Equals(""))
                            sQuery = " REMOVESECURE from sStudent.tStudentMaster Where OrgId = " + WebOrgId + " AND Number in (" + GRNoList() + ")";
                        else if (AcademicIds != "")
                            sQuery = " REMOVESECURE from sStudent.tStudentMaster Where   Id in (" + AcademicIds + ")";
                        else
                            sQuery = " REMOVESECURE from sStudent.tStudentMaster Where   Id in (Select StudentId From sStudent.vStudentAcademic Where DivisionId = " + DivId + " AND OrgId = " + WebOrgId + ")";

                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        if (!GRNoTextBox.Text.Trim().Equals(""))
                            ds = CF.GetDataSet("Update Student Set StudentId = 0,AcademicId=0, WebupdateFlg = 0 Where grno in (" + GRNoList() + ") And DeptId=" + OrganizationComboBox.SelectedValue + " and DivID=" + DivisionComboBox.SelectedValue);
                        else
                            ds = CF.GetDataSet("Update Student Set StudentId = 0,AcademicId=0, WebupdateFlg = 0 Where DeptId=" + OrganizationComboBox.SelectedValue + " and DivID=" + DivisionComboBox.SelectedValue);
                        MessageBox.Show("Student Record Deleted Successfully", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void DeleteEmpButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }
                DialogResult myDialogResult = MessageBox.Show("Do you Really Want to Delete Employee ?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (myDialogResult.Equals(System.Windows.Forms.DialogResult.OK))
                {
                    DialogResult myDialogResult1 = MessageBox.Show("Employee will be permanently deleted from the portal ?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    if (myDialogResult1.Equals(System.Windows.Forms.DialogResult.OK))
                    {
                        sQuery = string.Empty;
                        #region " Deletion From Employee "

                        sQuery = " REMOVESECURE from sHRM.tEmployeeCommunications Where EmployeeId IN (Select Id From sHRm.tEmployeeMaster WHERE OrgID = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sSecurity.tUser Where OrgId = " + WebOrgId + " And SourceTypeId = 95 AND SourceID IN (Select Id From sHRM.tEmployeeMaster Where  OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE From sHRM.tEmployeePersonalDetail Where OrgID = " + WebOrgId + "";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE From sHRM.tEmployeeQualification Where OrgID = " + WebOrgId + "";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sHRM.tEmployeeMaster Where OrgId = " + WebOrgId + "";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        MessageBox.Show("Employee Record Deleted Successfully !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void BtnGRUpate_Click(object sender, EventArgs e)
        {
            try
            {
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }
                if (StandardCoboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StandardCoboBox.Focus();
                    return;
                }
                if (DivisionComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Division !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DivisionComboBox.Focus();
                    return;
                }
                DialogResult myDialogResult = MessageBox.Show("Do You Want to update Student GRNo?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                if (myDialogResult.Equals(System.Windows.Forms.DialogResult.Yes))
                {
                    sQuery = string.Empty;
                    if (!GRNoTextBox.Text.Trim().Equals(""))
                        ds = CF.GetDataSet(" select StudentId,GRno from Student Where StudentID > 0 And  DivId =" + DivisionComboBox.SelectedValue + " and GRNo in (" + GRNoList() + ")");
                    else
                        ds = CF.GetDataSet(" select StudentId,GRno from Student Where StudentID > 0 And  DivId =" + DivisionComboBox.SelectedValue);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        sQuery = sQuery + " Update sStudent.tStudentMaster set Number=" + ds.Tables[0].Rows[i]["GRNo"].ToString() + ", Code='" + ds.Tables[0].Rows[i]["GRNo"].ToString() + "' Where Id=" + ds.Tables[0].Rows[i]["StudentId"].ToString() + " And Number <> " + ds.Tables[0].Rows[i]["GRNO"].ToString() + Environment.NewLine;
                    }
                    if (sQuery.Length > 0)
                    {
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                        MessageBox.Show("Student GRNo Updated Successfully !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("No such GRNo Exist !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void btnPresentNotification_Click(object sender, EventArgs e)
        {
            try
            {
                string pDate = string.Empty;
                string StrMsg = string.Empty;
                DataSet MessageDS = new DataSet();

                DateTime ToDate = System.DateTime.Now.Date;
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }
                if (MessageBox.Show("Are You Sure to Apply the Present Notification Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    NotificationListObj = new List<NotificationList>();
                    sQuery = "Select SurNameENG + ' ' + NameEng + ' ' + FatherEng AS StudentName ,AcademicId,D.Present From DPR D INNER JOIN Student S ON S.Sid=D.Sid  And S.DeptId= " + OrganizationComboBox.SelectedValue + " AND ReadDate = " + DateToNumber(ToDate);

                    if (StandardCoboBox.SelectedIndex > 0)
                    {
                        sQuery = sQuery + " And S.stdId=" + StandardCoboBox.SelectedValue;
                    }

                    if (DivisionComboBox.SelectedIndex > 0)
                    {
                        sQuery = sQuery + " And S.DivId=" + DivisionComboBox.SelectedValue;
                    }
                    

                    MessageDS = CF.GetDataSet(sQuery);


                    if (MessageDS != null || MessageDS.Tables[0].Rows.Count > 0)
                    {

                        for (int intI = 0; intI < MessageDS.Tables[0].Rows.Count; intI++)
                        {
                            StrMsg = "Dear Parent, Your Child " + MessageDS.Tables[0].Rows[intI]["StudentName"].ToString();
                            if (MessageDS.Tables[0].Rows[intI]["Present"].ToString() == "1")
                                StrMsg = StrMsg + " Is Present Today.";
                            else
                                StrMsg = StrMsg + " Is Absent Today.";
                            NotificationList ResultList = new NotificationList();
                            ResultList.SourceId = Int64.Parse(MessageDS.Tables[0].Rows[intI]["AcademicId"].ToString());
                            ResultList.SourceTypeId = 2001;
                            ResultList.NotificationText = StrMsg;
                            ResultList.OrgGroupId = OrgGroupIDVidyalaya;
                            ResultList.UserId = 3;
                            ResultList.TokenKey = "YOUR_TOKEN_KEY";
                            NotificationListObj.Add(ResultList);
                            if (intI % 20 == 0)
                            {
                                SendNotification();
                                NotificationListObj = new List<NotificationList>();
                            }
                        }
                        SendNotification();
                        MessageBox.Show("Notification Sent !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void FeeNotificationButton_Click(object sender, EventArgs e)
        {
            try
            {
                string pDate = string.Empty;
                string StrMsg = string.Empty;
                DataSet MessageDS = new DataSet();

                DateTime ToDate = System.DateTime.Now.Date;
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }
                if (MessageBox.Show("Are You Sure to Apply the Fee Notification Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    NotificationListObj = new List<NotificationList>();
                    sQuery = "Select AcademicId,D.ReceiptAmount,CAST(CAST(CAST(D.FeeReceiptDate as int)as char(8))as date) as FeeReceiptDate,D.FeeReceiptNo From FeeReceipt D INNER JOIN Student S ON S.Sid=D.Sid And S.DeptId= " + OrganizationComboBox.SelectedValue + " AND FeeReceiptDate = " + DateToNumber(ToDate);
                    if (StandardCoboBox.SelectedIndex > 0)
                    {
                        sQuery = sQuery + " And S.stdId=" + StandardCoboBox.SelectedValue;
                    }

                    if (DivisionComboBox.SelectedIndex > 0)
                    {
                        sQuery = sQuery + " And S.DivId=" + DivisionComboBox.SelectedValue;
                    }
                  
                    MessageDS = CF.GetDataSet(sQuery);
                    if (MessageDS != null || MessageDS.Tables[0].Rows.Count > 0)
                    {
                        for (int intI = 0; intI < MessageDS.Tables[0].Rows.Count; intI++)
                        {
                            StrMsg = "Thank you for your payment of Rs." + MessageDS.Tables[0].Rows[intI]["ReceiptAmount"].ToString() + ". Your fee Receipt no:" + MessageDS.Tables[0].Rows[intI]["FeeReceiptNo"].ToString() + " Date:" + MessageDS.Tables[0].Rows[intI]["FeeReceiptDate"].ToString();
                            NotificationList ResultList = new NotificationList();
                            ResultList.SourceId = Int64.Parse(MessageDS.Tables[0].Rows[intI]["AcademicId"].ToString());
                            ResultList.SourceTypeId = 2001;
                            ResultList.NotificationText = StrMsg;
                            ResultList.OrgGroupId = OrgGroupIDVidyalaya;
                            ResultList.UserId = 3;
                            ResultList.TokenKey = "YOUR_TOKEN_KEY";
                            NotificationListObj.Add(ResultList);
                            if (intI % 20 == 0)
                            {
                                SendNotification();
                                NotificationListObj = new List<NotificationList>();
                            }
                        }
                        SendNotification();
                        MessageBox.Show("Notification Sent !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void ResultNotificationButton_Click(object sender, EventArgs e)
        {
            try
            {
                string pDate = string.Empty;
                string StrMsg = string.Empty;
                string StrSub = string.Empty;
                DataSet MessageDS = new DataSet();
                DataSet MessageDSStudent = new DataSet();
                DateTime ToDate = System.DateTime.Now.Date;
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }
                if (StandardCoboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StandardCoboBox.Focus();
                    return;
                }
                if (ResultTypeComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select ResultType !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResultTypeComboBox.Focus();
                    return;
                }
                if (ResultComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Result Or Exam Name !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResultComboBox.Focus();
                    return;
                }

                if (MessageBox.Show("Are You Sure to Apply the Result Notification Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    NotificationListObj = new List<NotificationList>();
                    sQuery = "Select Sid,AcademicId,S.SurnameEng + ' ' + S.NameEng AS StudentName from Student S Where StdId=" + StandardCoboBox.SelectedValue;
                    if (DivisionComboBox.SelectedIndex > 0)
                    {
                        sQuery = sQuery + " And S.DivId=" + DivisionComboBox.SelectedValue;
                    }
                    MessageDSStudent = CF.GetDataSet(sQuery);
                    for (int intI = 0; intI < MessageDSStudent.Tables[0].Rows.Count; intI++)
                    {
                        if (ResultTypeComboBox.SelectedIndex == 2)
                            sQuery = "Select MR.code AS ExamName,MS.Code AS Subject,R.Obtain,Isnull(AcademicId,0) AS AcademicId From ResultEntry R INNER JOIN Student S ON S.Sid=R.Sid INNER JOIN mstresult MR ON MR.Id = R.ResultId INNER JOIN MstSubject MS ON MS.Id=R.SubId  And  R.StdID= " + StandardCoboBox.SelectedValue + " And R.ResultId=" + ResultComboBox.SelectedValue + " And S.Sid=" + MessageDSStudent.Tables[0].Rows[intI][0].ToString();
                        else if (ResultTypeComboBox.SelectedIndex == 1)
                            sQuery = "Select MR.code AS ExamName,MS.Code AS Subject,R.Obtain,Isnull(AcademicId,0) AS AcademicId From MarkEntry R INNER JOIN Student S ON S.Sid=R.Sid INNER JOIN mstExam MR ON MR.Id = R.ExamId INNER JOIN MstSubject MS ON MS.Id=R.SubId  And  R.StdID= " + StandardCoboBox.SelectedValue + " And R.ExamId=" + ResultComboBox.SelectedValue + " And S.Sid=" + MessageDSStudent.Tables[0].Rows[intI][0].ToString();
            
                        MessageDS = CF.GetDataSet(sQuery);
                        if (MessageDS.Tables[0].Rows.Count > 0)
                        {
                            StrSub = string.Empty;
                            StrMsg = string.Empty;
                            StrMsg = "Your child " + MessageDSStudent.Tables[0].Rows[intI]["StudentName"].ToString() + " result for " + MessageDS.Tables[0].Rows[0]["ExamName"].ToString();
                            for (int intJ = 0; intJ < MessageDS.Tables[0].Rows.Count; intJ++)
                            {
                                StrSub = StrSub + "  " + MessageDS.Tables[0].Rows[intJ]["Subject"].ToString() + ":" + MessageDS.Tables[0].Rows[intJ]["Obtain"].ToString();
                            }
                            StrMsg = StrMsg + ":" + StrSub;
                            NotificationList ResultList = new NotificationList();
                            ResultList.SourceId = Int64.Parse(MessageDSStudent.Tables[0].Rows[intI]["AcademicId"].ToString());
                            ResultList.SourceTypeId = 2001;
                            ResultList.NotificationText = StrMsg;
                            ResultList.OrgGroupId = OrgGroupIDVidyalaya;
                            ResultList.UserId = 3;
                            ResultList.TokenKey = "YOUR_TOKEN_KEY";
                            NotificationListObj.Add(ResultList);
                        }
                        if (intI % 20 == 0)
                        {
                            SendNotification();
                            NotificationListObj = new List<NotificationList>();
                        }
                    }
                    SendNotification();
                    MessageBox.Show("Notification Sent !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #region "Presence"
        private void PresenceDataSynchButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are You Sure to Apply the Presence Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataSet ds1 = new DataSet();
                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    sQuery = "select Divid from division where deptid=" + OrganizationComboBox.SelectedValue;
                    if (StandardCoboBox.SelectedIndex > 0)
                        sQuery = sQuery + " and StdId =" + StandardCoboBox.SelectedValue;
                    if (DivisionComboBox.SelectedIndex > 0)
                        sQuery = sQuery + " and DivId =" + DivisionComboBox.SelectedValue;
                    ds1 = CF.GetDataSet(sQuery);

                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        MakeDailyPresenceAddXML(CommonObj.checknullint(ds1.Tables[0].Rows[i]["DivId"].ToString()), dateTimePicker1.Value);

                    }

                    MessageBox.Show("Presence Data Uploaded Successfully !!!" + Environment.NewLine + "Online Presence Data Updated !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void MonthlyPresenceButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are You Sure to Apply the Monthly Presence Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataSet ds1 = new DataSet();
                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    sQuery = "select Divid,StdId from division where deptid=" + OrganizationComboBox.SelectedValue;
                    if (StandardCoboBox.SelectedIndex > 0)
                        sQuery = sQuery + " and StdId =" + StandardCoboBox.SelectedValue;
                    if (DivisionComboBox.SelectedIndex > 0)
                        sQuery = sQuery + " and DivId =" + DivisionComboBox.SelectedValue;
                    ds1 = CF.GetDataSet(sQuery);
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        PresenceCalculation(CommonObj.checknullint(ds1.Tables[0].Rows[i]["StdId"].ToString()), CommonObj.checknullint(ds1.Tables[0].Rows[i]["DivId"].ToString()));
                        MakeMonthlyPresenceAddXML(CommonObj.checknullint(ds1.Tables[0].Rows[i]["DivId"].ToString()));
                    }

                    MessageBox.Show("Presence Data Uploaded Successfully !!!" + Environment.NewLine + "Online Presence Data Updated !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
        private void ResultSynchButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (StandardCoboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StandardCoboBox.Focus();
                    return;
                }
                if (DivisionComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DivisionComboBox.Focus();
                    return;
                }
                if (ResultTypeComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select ResultType !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResultTypeComboBox.Focus();
                    return;
                }
                if (ResultComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Result Or Exam Name !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResultComboBox.Focus();
                    return;
                }
                BatchId=CommonObj.checknullint(BatchComboBox.SelectedValue);
                if (MessageBox.Show("Are You Sure to Apply the Result OR Exam Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (ResultTypeComboBox.SelectedIndex == 2)
                        MakeResultDataXML();
                    else if (ResultTypeComboBox.SelectedIndex == 1)
                        MakeExamDataXML();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        // Common Function

        #region " XML FUNCTION "
        private void MskeStudentXML(int DivId,int StdId)
        {
            try
            {
                string Id = string.Empty,AcademicID=string.Empty;
                long id1 = 0,academicID1=0;
                int ROWID = 1;
                List<string> LocalUpdates = new List<string>();
                string strMessageSql = string.Empty;
                sQuery = "select LngId from Organization  Org INNER JOIN Department Dpt ON Org.OrgId =  Dpt.OrgId And Dpt.Deptid =" + OrganizationComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                if (CommonObj.Checknullds(ds))
                    LngId = int.Parse(ds.Tables[0].Rows[0][0].ToString());

                if (!GRNoTextBox.Text.Trim().Equals(""))
                    strMessageSql = "GRNo in (" + GRNoList() + ") AND ";

                #region " Student Master XML "

                ds = ServiceObj.WindowPortalGetQueryData("Select IsNull(Max(Id),0) From sStudent.tStudentMaster Where OrgId=" + WebOrgId);
                if (CommonObj.Checknullds(ds))
                    if (ds.Tables[0].Rows[0][0].ToString().Equals("0"))
                        Id = WebOrgId.ToString() + "000000000";
                    else
                        Id = ds.Tables[0].Rows[0][0].ToString();
                else
                    Id = WebOrgId.ToString() + "000000000";

                ds = ServiceObj.WindowPortalGetQueryData("Select ISNULL(Max(Id),0) From sStudent.tAcademic Where OrgId=" + WebOrgId);
                if (CommonObj.Checknullds(ds))
                    if (ds.Tables[0].Rows[0][0].ToString().Equals("0"))
                        AcademicID = WebOrgId.ToString() + "000000000";
                    else
                        AcademicID = ds.Tables[0].Rows[0][0].ToString();
                else
                    AcademicID = WebOrgId.ToString() + "000000000";

                

                ds = ServiceObj.WindowPortalGetQueryData("Select Id,Number,OrgId From sStudent.tStudentMaster Where OrgId=" + WebOrgId);
                CF.GetDataSet("Delete From StudentPortalTemp");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    CF.GetDataSet("Insert into StudentPortalTemp values (" + ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString() + "," + WebOrgId + ")");
                }

                ds = CF.GetDataSet("SELECT GRNo FRom StudentPortalTemp A INNER JOIN Student S ON A.Number = S.GRno AND S.StudentId > 0 AND isnull(S.StudentId,0) <> A.StudentId Where " + strMessageSql + " S.DivId=" + DivId);
                if (CommonObj.Checknullds(ds))
                {
                    strMessageSql = string.Empty;
                    strMessageSql = "Student GR Number Already Exist with Different StudentId as Listed : ...";
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        strMessageSql = strMessageSql + ds.Tables[0].Rows[i][0].ToString() + ",";
                    }
                    MessageBox.Show(strMessageSql, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StudentFlg = true;
                    return;
                }


                // First Upload All Student Into Portal
                sQuery = "select sId,GrNo,stdId,divId,orgid,Rollno,surNameEng,NameEng,FatherEng, StudentPhoto,photopath,attandance,attandanceOutOf,active, bleft,Isnull(WebUpdateFlg,0) as WebUpdateFlg,IsNull(StudentId,0) AS StudentId,Isnull(AcademicId,0) As AcademicId from Student WHERE " + strMessageSql + " deptId = " + OrganizationComboBox.SelectedValue + " AND IsNull(StudentId,0) = 0 AND Isnull(AcademicId,0)  =0   and  Active = 1  And stdId = " + StdId + " And divid = " + DivId;
                if (!GRNoTextBox.Text.Trim().Equals(""))
                    sQuery = sQuery + " AND GRNo in (" + GRNoList() + ")";
                ds = CF.GetDataSet(sQuery);
                NoofStudentActual = NoofStudentActual + ds.Tables[0].Rows.Count;
                if (NoofStudentActual > NoofStudentLimit)
                {
                    MessageBox.Show("Number Of Student Limit Exceed !!!"+Environment.NewLine + "NoofStudentActual-"+NoofStudentActual + Environment.NewLine + "NoofStudentLimit-"+NoofStudentLimit, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StudentFlg = true;
                    return;
                }
                //Second Except Upload Insert Student with New Id
                sQuery = "select sId,GrNo,stdId,divId,orgid,Rollno,surNameEng,NameEng,FatherEng, StudentPhoto,photopath,attandance,attandanceOutOf,active, bleft,Isnull(WebUpdateFlg,0) as WebUpdateFlg,IsNull(StudentId,0) AS StudentId,Isnull(AcademicId,0) As AcademicId from Student WHERE " + strMessageSql + " deptId = " + OrganizationComboBox.SelectedValue + "  and  Active = 1 ";
                if (StandardCoboBox.SelectedIndex > 0)
                {
                    sQuery = sQuery + " And stdId = " + StdId;
                }

                if (DivisionComboBox.SelectedIndex > 0)
                {
                    sQuery = sQuery + " And divid = " + DivId;
                }
                ds = CF.GetDataSet(sQuery);
                RootNode = "StudentMaster";
                StrXmlDoc = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i]["GrNo"].ToString().Length > 12)
                    {
                        MessageBox.Show("Make GrNo 12 digit !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        StudentFlg = true;
                        return;
                    }
                    if (ds.Tables[0].Rows[i]["StudentId"].ToString().Equals("0"))
                    {
                        Id = (long.Parse(Id.ToString()) + ROWID).ToString();
                        ROWID = ROWID + 1;
                        id1 = long.Parse(Id);
                    }
                    else
                        id1 = long.Parse(ds.Tables[0].Rows[i]["StudentId"].ToString());

                    if (ds.Tables[0].Rows[i]["AcademicId"].ToString().Equals("0"))
                    {
                        AcademicID = (long.Parse(AcademicID.ToString()) + ROWID).ToString();
                        ROWID = ROWID + 1;
                        academicID1 = long.Parse(AcademicID);
                    }
                    else
                        academicID1 = long.Parse(ds.Tables[0].Rows[i]["AcademicId"].ToString());

                    StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                    StrXmlDoc = StrXmlDoc + " StudentId = '" + id1 + "' ";
                    StrXmlDoc = StrXmlDoc + " AcademicId = '" + academicID1 + "' ";
                    StrXmlDoc = StrXmlDoc + " OrgId = '" + WebOrgId + "' ";
                    StrXmlDoc = StrXmlDoc + " BatchId = '" + BatchId + "' ";
                    StrXmlDoc = StrXmlDoc + " LastName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["surNameEng"].ToString()) + "' ";
                    StrXmlDoc = StrXmlDoc + " FirstName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["NameEng"].ToString()) + "' ";
                    StrXmlDoc = StrXmlDoc + " MiddleName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["FatherEng"].ToString()) + "' ";
                    StrXmlDoc = StrXmlDoc + " DivisionId = '" + ds.Tables[0].Rows[i]["divId"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + " ClassId = '" + ds.Tables[0].Rows[i]["stdId"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + " GRNo = '" + ds.Tables[0].Rows[i]["GrNo"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + " RollNo = '" + ds.Tables[0].Rows[i]["Rollno"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + " StatusId1 = '" + ds.Tables[0].Rows[i]["active"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + " StatusId2 = '" + ds.Tables[0].Rows[i]["bleft"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + " AdmissionCategoryId = '" + WebOrgId + "00001' ";
                    StrXmlDoc += "/>";
                    LocalUpdates.Add("Update Student Set WebUpdateFlg=0, AcademicId=" + academicID1 + ",StudentId=" + id1 + "  where Sid=" + ds.Tables[0].Rows[i]["Sid"].ToString());
                }
                StrXmlDoc += "</Table>";
                ServiceObj.WindowPortalStudentMasterAdd(StrXmlDoc, WebOrgId);
                foreach (string UpdateQuery in LocalUpdates)
                    CF.GetDataSet(UpdateQuery);
                #endregion
                #region " Student Communication XML "
                sQuery = "select sId,StudentId,address1,address2,city,Dist,CASE WHEN ISNUMERIC(pincode)=1 THEN pincode ELSE 0 END as pincode,StudentEmail, MobileNo,Isnull(WebUpdateFlg,0) as WebUpdateFlg from Student where " + strMessageSql + " 1=1 And deptId = " + OrganizationComboBox.SelectedValue + " And Active = 1 and bleft = 0";
                if (StandardCoboBox.SelectedIndex > 0)
                {
                    sQuery = sQuery + " And stdId = " + StdId;
                }
                if (DivisionComboBox.SelectedIndex > 0)
                {
                    sQuery = sQuery + " And divid = " + DivId;
                }
                ds = CF.GetDataSet(sQuery);
                RootNode = "StudentAddress";
                StrXmlDoc = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                    StrXmlDoc = StrXmlDoc + "StudentId = '" + ds.Tables[0].Rows[i]["StudentId"].ToString() + "' ";
                    if (LngId == 1)
                    {
                        StrXmlDoc = StrXmlDoc + "Address1 = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["address1"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "Address2 = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["address2"].ToString()) + "' ";

                        StrXmlDoc = StrXmlDoc + "City = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["city"].ToString()) + "' ";
                    }
                    StrXmlDoc = StrXmlDoc + "Pincode = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["pincode"].ToString()) + "' ";
                    StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                    StrXmlDoc = StrXmlDoc + "StudentEmail = '" + ds.Tables[0].Rows[i]["StudentEmail"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + "MobileNo = '" + ds.Tables[0].Rows[i]["MobileNo"].ToString() + "' ";
                    StrXmlDoc += "/>\r\n";
                }
                StrXmlDoc += "</Table>";
                ServiceObj.WindowPortalStudentCommunicationAdd(StrXmlDoc, WebOrgId);
                #endregion
                #region " Student Other XML "
                sQuery = " select Student.StudentId,Student.birthdate,Student.sexId,Student.height,Student.weight,Student.fatherName,Student.MotherName, Student.StudentEmail,Student.MobileNo,Student.caste,Student.subcaste,Student.birthDateWord, Student.fatherOccupationId,Isnull(Student.WebUpdateFlg,0) as WebUpdateFlg,mstBloodGroup.cDesc from Student,mstBloodGroup where " + strMessageSql + "  mstBloodGroup.Id=Student.bloodgroupId  And Student.Active = 1 and Student.bleft = 0 And Student.deptId = " + OrganizationComboBox.SelectedValue;
                if (StandardCoboBox.SelectedIndex > 0)
                {
                    sQuery = sQuery + " And student.stdId = " + StdId;
                }
                if (DivisionComboBox.SelectedIndex > 0)
                {
                    sQuery = sQuery + " And student.divid = " + DivId;
                }
                ds = CF.GetDataSet(sQuery);
                RootNode = "StudentPersonalDetail";
                StrXmlDoc = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                    StrXmlDoc = StrXmlDoc + "StudentId = '" + ds.Tables[0].Rows[i]["StudentId"].ToString() + "' ";

                    StrXmlDoc = StrXmlDoc + "DateOfBirth = '" + ds.Tables[0].Rows[i]["birthdate"].ToString() + "' ";
                    if (LngId == 1)
                        StrXmlDoc = StrXmlDoc + "BirthDateInWord = '" + ds.Tables[0].Rows[i]["birthDateWord"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + "GenderId = '" + ds.Tables[0].Rows[i]["sexId"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + "StudentEmail = '" + ds.Tables[0].Rows[i]["StudentEmail"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + "MobileNo = '" + ds.Tables[0].Rows[i]["MobileNo"].ToString() + "' ";
                    if (LngId == 1)
                        StrXmlDoc = StrXmlDoc + "FamilyCast = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["caste"].ToString()) + "' ";
                    if (LngId == 1)
                        StrXmlDoc = StrXmlDoc + "FamilySubCast = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["subcaste"].ToString()) + "' ";
                    StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                    StrXmlDoc += "/>";
                    CF.GetDataSet("update Student set WebUpdateFlg = 1 where StudentId=" + ds.Tables[0].Rows[i]["StudentId"]);
                }
                StrXmlDoc += "</Table>";
                ServiceObj.WindowPortalStudentOtherAdd(StrXmlDoc, WebOrgId);
                #endregion

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void MakeStudentAcademicXML(int DivId,int StdId)
        {
            try
            {
                string Id = string.Empty, AcademicID = string.Empty;
                long id1 = 0, academicID1 = 0;
                int ROWID = 1;
                string strMessageSql = string.Empty;
                #region " Student Master XML "

                ds = ServiceObj.WindowPortalGetQueryData("Select ISNULL(Max(Id),0) From sStudent.tAcademic Where OrgId=" + WebOrgId);
                if (CommonObj.Checknullds(ds))
                    if (ds.Tables[0].Rows[0][0].ToString().Equals("0"))
                        AcademicID = WebOrgId.ToString() + "000000000";
                    else
                        AcademicID = ds.Tables[0].Rows[0][0].ToString();
                else
                    AcademicID = WebOrgId.ToString() + "000000000";

                sQuery = "select sId,GrNo,stdId,divId,orgid,Rollno,surNameEng,NameEng,FatherEng, StudentPhoto,photopath,attandance,attandanceOutOf,active, bleft,Isnull(WebUpdateFlg,0) as WebUpdateFlg,IsNull(StudentId,0) AS StudentId,Isnull(AcademicId,0) As AcademicId from Student WHERE " + strMessageSql + " deptId = " + OrganizationComboBox.SelectedValue + "  and  Active = 1 And StudentId >  0";
                if (StandardCoboBox.SelectedIndex > 0)
                {
                    sQuery = sQuery + " And stdId = " + StdId;
                }

                if (DivisionComboBox.SelectedIndex > 0)
                {
                    sQuery = sQuery + " And divid = " + DivId;
                }
                ds = CF.GetDataSet(sQuery);
                RootNode = "StudentMaster";
                StrXmlDoc = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i]["StudentId"].ToString().Equals("0"))
                    {
                        MessageBox.Show("Sync Student Data First !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        StudentFlg = true;
                        return;
                    }
                    id1 = long.Parse(ds.Tables[0].Rows[i]["StudentId"].ToString());
                    if (ds.Tables[0].Rows[i]["AcademicId"].ToString().Equals("0"))
                    {
                        AcademicID = (long.Parse(AcademicID.ToString()) + ROWID).ToString();
                        ROWID = ROWID + 1;
                        academicID1 = long.Parse(AcademicID);
                    }
                    else
                        academicID1 = long.Parse(ds.Tables[0].Rows[i]["AcademicId"].ToString());

                    StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                    StrXmlDoc = StrXmlDoc + " StudentId = '" + id1 + "' ";
                    StrXmlDoc = StrXmlDoc + " AcademicId = '" + academicID1 + "' ";

                    StrXmlDoc = StrXmlDoc + " OrgId = '" + WebOrgId + "' ";
                    StrXmlDoc = StrXmlDoc + " BatchId = '" + BatchId + "' ";
                    StrXmlDoc = StrXmlDoc + " DivisionId = '" + ds.Tables[0].Rows[i]["divId"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + " ClassId = '" + ds.Tables[0].Rows[i]["stdId"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + " RollNo = '" + ds.Tables[0].Rows[i]["Rollno"].ToString() + "' ";
                    StrXmlDoc += "/>";
                    CF.GetDataSet("Update Student Set WebUpdateFlg=0, AcademicId=" + academicID1 + ",StudentId=" + id1 + "  where Sid=" + ds.Tables[0].Rows[i]["Sid"].ToString());
                }
                StrXmlDoc += "</Table>";
                ServiceObj.WindowPortalStudentAcademicAdd(StrXmlDoc, WebOrgId);
                #endregion

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void MakeResultDataXML()
        {
            try
            {
                string strMessageSql = string.Empty;
                sQuery = "select S.AcademicId,MR.Code AS ResultName,F.finalResultId,F.TotalMark,F.TotalObtain, f.STATUS , f.Grade, f.RANKNO, f.PERCENTAGE, f.Percentile, f.remark1, f.remark2,Mr.OrderIndex from FinalResult F INNER JOIN mstResult MR ON MR.Id = F.resultId INNER JOIN Student S ON S.sId = F.sid WHERE F.stdId = " + StandardCoboBox.SelectedValue + " AND F.resultId =" + ResultComboBox.SelectedValue;
                if (DivisionComboBox.SelectedIndex > 0)
                    sQuery = sQuery + " AND S.DivId=" + DivisionComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                RootNode = "ViewResult";
                strMessageSql = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strMessageSql = strMessageSql + "<" + RootNode + " ";
                    strMessageSql = strMessageSql + "AcademicId = '" + ds.Tables[0].Rows[i]["AcademicId"] + "' ";
                    strMessageSql = strMessageSql + "ExamName = '" + ds.Tables[0].Rows[i]["ResultName"] + "' ";
                    strMessageSql = strMessageSql + "ResultId = '" + ds.Tables[0].Rows[i]["FinalResultId"] + "' ";
                    strMessageSql = strMessageSql + "TotalMarks = '" + ds.Tables[0].Rows[i]["TotalMark"] + "' ";
                    strMessageSql = strMessageSql + "TotalObtain = '" + ds.Tables[0].Rows[i]["TotalObtain"] + "' ";
                    if (ds.Tables[0].Rows[i]["STATUS"].ToString().Equals("ÍâÖ"))
                        strMessageSql = strMessageSql + "ResultStatus = 'Pass' ";
                    else if (ds.Tables[0].Rows[i]["STATUS"].ToString().Equals("ÌâÍâÖ"))
                        strMessageSql = strMessageSql + "ResultStatus = 'Fail' ";
                    else
                        strMessageSql = strMessageSql + "ResultStatus = '" + ds.Tables[0].Rows[i]["STATUS"] + "' ";
                    strMessageSql = strMessageSql + "ResultGrade = '" + ds.Tables[0].Rows[i]["Grade"] + "' ";
                    strMessageSql = strMessageSql + "ResultGradePoint = '0' ";
                    strMessageSql = strMessageSql + "RankNumber = '" + ds.Tables[0].Rows[i]["RANKNO"] + "' ";
                    strMessageSql = strMessageSql + "Percentage = '" + ds.Tables[0].Rows[i]["PERCENTAGE"] + "' ";
                    strMessageSql = strMessageSql + "Percentile = '" + ds.Tables[0].Rows[i]["Percentile"] + "' ";
                    strMessageSql = strMessageSql + "ResultRemark = '" + ds.Tables[0].Rows[i]["remark1"] + "' ";
                    strMessageSql = strMessageSql + "OtherRemark1 = '" + ds.Tables[0].Rows[i]["remark2"] + "' ";
                    strMessageSql = strMessageSql + "ResultOrder = '" + ds.Tables[0].Rows[i]["OrderIndex"] + "' ";
                    strMessageSql = strMessageSql + "/>\r\n";
                }
                strMessageSql = strMessageSql + "</Table>";
                ServiceObj.WindowPortalViewResultAdd(strMessageSql, BatchId, CommonObj.checknullint(StandardCoboBox.SelectedValue), CommonObj.checknullint(DivisionComboBox.SelectedValue), 1, CommonObj.checknullint(ResultComboBox.SelectedValue), WebOrgId);
                sQuery = "select F.finalResultId,MS.Code AS SubjectName,R.obtain,R.present,R.remark,R.Maxi,R.mini,R.SubOrder,R.subGrade,Isnull(R.obtainKrupa,0) + isnull(R.obtainSiddhi,0) + isnull(R.obtainSpecial,0) AS Grace from FinalResult F INNER JOIN ResultEntry R on F.finalResultId =R.finalResultId INNER JOIN mstResult MR ON MR.Id = F.resultId AND R.Choice = 1 INNER JOIN mstSubject MS ON MS.Id = R.subId INNER JOIN Student S ON S.sId = F.sid WHERE F.stdId = " + StandardCoboBox.SelectedValue + " AND F.resultId =" + ResultComboBox.SelectedValue;
                if (DivisionComboBox.SelectedIndex > 0)
                    sQuery = sQuery + " AND S.DivId=" + DivisionComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                RootNode = "ViewResultDetail";
                strMessageSql = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strMessageSql = strMessageSql + "<" + RootNode + " ";
                    strMessageSql = strMessageSql + "SubjectName = '" + ds.Tables[0].Rows[i]["SubjectName"] + "' ";
                    strMessageSql = strMessageSql + "SubjectCode = '" + ds.Tables[0].Rows[i]["SubjectName"] + "' ";
                    strMessageSql = strMessageSql + "Minimum = '" + ds.Tables[0].Rows[i]["Mini"] + "' ";
                    strMessageSql = strMessageSql + "Maximum = '" + ds.Tables[0].Rows[i]["Maxi"] + "' ";
                    strMessageSql = strMessageSql + "Obtain = '" + ds.Tables[0].Rows[i]["obtain"] + "' ";
                    strMessageSql = strMessageSql + "IsPresent = '" + ds.Tables[0].Rows[i]["present"] + "' ";
                    strMessageSql = strMessageSql + "ResultId = '" + ds.Tables[0].Rows[i]["FinalResultId"] + "' ";
                    strMessageSql = strMessageSql + "Remark = '" + ds.Tables[0].Rows[i]["remark"] + "' ";
                    strMessageSql = strMessageSql + "SubjectGrade = '" + ds.Tables[0].Rows[i]["subGrade"] + "' ";
                    strMessageSql = strMessageSql + "SubjectGradePoint = '0' ";
                    strMessageSql = strMessageSql + "Percentile = '0' ";
                    strMessageSql = strMessageSql + "GraceMark = '" + ds.Tables[0].Rows[i]["Grace"] + "' ";
                    strMessageSql = strMessageSql + "SubjectOrder = '" + ds.Tables[0].Rows[i]["SubOrder"] + "' ";
                    strMessageSql = strMessageSql + "/>\r\n";
                }
                strMessageSql = strMessageSql + "</Table>";
                ServiceObj.WindowPortalViewResultDetailAdd(strMessageSql, BatchId, CommonObj.checknullint(StandardCoboBox.SelectedValue), CommonObj.checknullint(DivisionComboBox.SelectedValue), 1, CommonObj.checknullint(ResultComboBox.SelectedValue), WebOrgId);
                MessageBox.Show("Data Synch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void MakeExamDataXML()
        {
            try
            {
                string strMessageSql = string.Empty;
              
                sQuery = "select S.AcademicId,ME.Code AS ResultName,SUM(M.maxiMark) AS TotalMark, SUM(M.obtain) AS TotalObtain,avg(PR) AS PR,ME.OrderIndex from MarkEntry M INNER JOIN mstExam ME ON ME.Id = M.ExamId INNER JOIN Student S ON S.sId = M.sid WHERE M.stdId = " + StandardCoboBox.SelectedValue + " AND M.ExamId =" + ResultComboBox.SelectedValue;
                if (DivisionComboBox.SelectedIndex > 0)
                    sQuery = sQuery + " AND S.DivId=" + DivisionComboBox.SelectedValue;
                sQuery = sQuery + " GROUP BY S.SID,ME.Code,s.AcademicId,ME.OrderIndex   ";
                ds = CF.GetDataSet(sQuery);

                RootNode = "ViewResult";
                strMessageSql = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strMessageSql = strMessageSql + "<" + RootNode + " ";
                    strMessageSql = strMessageSql + "AcademicId = '" + ds.Tables[0].Rows[i]["AcademicId"] + "' ";
                    strMessageSql = strMessageSql + "ExamName = '" + ds.Tables[0].Rows[i]["ResultName"] + "' ";
                    strMessageSql = strMessageSql + "ResultId = '" + ds.Tables[0].Rows[i]["AcademicId"] + "' ";
                    strMessageSql = strMessageSql + "TotalMarks = '" + ds.Tables[0].Rows[i]["TotalMark"] + "' ";
                    strMessageSql = strMessageSql + "TotalObtain = '" + ds.Tables[0].Rows[i]["TotalObtain"] + "' ";
                    strMessageSql = strMessageSql + "ResultStatus = '' ";
                    strMessageSql = strMessageSql + "ResultGrade = '' ";
                    strMessageSql = strMessageSql + "ResultGradePoint = '0' ";
                    strMessageSql = strMessageSql + "RankNumber = '0' ";
                    strMessageSql = strMessageSql + "Percentage = '0' ";
                    strMessageSql = strMessageSql + "Percentile = '" + ds.Tables[0].Rows[i]["PR"] + "' ";
                    strMessageSql = strMessageSql + "ResultRemark = '' ";
                    strMessageSql = strMessageSql + "OtherRemark1 = '' ";
                    strMessageSql = strMessageSql + "ResultOrder = '" + ds.Tables[0].Rows[i]["OrderIndex"] + "' ";
                    strMessageSql = strMessageSql + "/>\r\n";
                }
                strMessageSql = strMessageSql + "</Table>";
                ServiceObj.WindowPortalViewResultAdd(strMessageSql, BatchId, CommonObj.checknullint(StandardCoboBox.SelectedValue), CommonObj.checknullint(DivisionComboBox.SelectedValue), 2, CommonObj.checknullint(ResultComboBox.SelectedValue), WebOrgId);
                sQuery = "select S.AcademicId,MS.Code AS SubjectName,M.obtain,M.SubOrder,M.PRESENT,M.PR,M.MaxiMark from MarkEntry M  INNER JOIN mstExam ME ON ME.Id = M.ExamId INNER JOIN mstSubject MS ON MS.Id = M.subId INNER JOIN Student S ON S.sId = M.sid WHERE M.stdId = " + StandardCoboBox.SelectedValue + " AND M.ExamId =" + ResultComboBox.SelectedValue;
                if (DivisionComboBox.SelectedIndex > 0)
                    sQuery = sQuery + " AND S.DivId=" + DivisionComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                RootNode = "ViewResultDetail";
                strMessageSql = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strMessageSql = strMessageSql + "<" + RootNode + " ";
                    strMessageSql = strMessageSql + "SubjectName = '" + ds.Tables[0].Rows[i]["SubjectName"] + "' ";
                    strMessageSql = strMessageSql + "SubjectCode = '" + ds.Tables[0].Rows[i]["SubjectName"] + "' ";
                    strMessageSql = strMessageSql + "Minimum = '0' ";
                    strMessageSql = strMessageSql + "Maximum = '" + ds.Tables[0].Rows[i]["MaxiMark"] + "' ";
                    strMessageSql = strMessageSql + "Obtain = '" + ds.Tables[0].Rows[i]["obtain"] + "' ";
                    strMessageSql = strMessageSql + "IsPresent = '" + ds.Tables[0].Rows[i]["present"] + "' ";
                    strMessageSql = strMessageSql + "ResultId = '" + ds.Tables[0].Rows[i]["AcademicId"] + "' ";
                    strMessageSql = strMessageSql + "Remark = '' ";
                    strMessageSql = strMessageSql + "SubjectGrade = '' ";
                    strMessageSql = strMessageSql + "SubjectGradePoint = '0' ";
                    strMessageSql = strMessageSql + "Percentile = '0' ";
                    strMessageSql = strMessageSql + "GraceMark = '0' ";
                    strMessageSql = strMessageSql + "SubjectOrder = '" + ds.Tables[0].Rows[i]["SubOrder"] + "' ";
                    strMessageSql = strMessageSql + "/>\r\n";
                }
                strMessageSql = strMessageSql + "</Table>";
                ServiceObj.WindowPortalViewResultDetailAdd(strMessageSql, BatchId, CommonObj.checknullint(StandardCoboBox.SelectedValue), CommonObj.checknullint(DivisionComboBox.SelectedValue), 2, CommonObj.checknullint(ResultComboBox.SelectedValue), WebOrgId);
                MessageBox.Show("Data Synch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void MakeDailyPresenceAddXML(int divId, DateTime FromDate)
        {
            try
            {
                DataSet MPR = new DataSet();
                int ROWID = 0;
                sQuery = "select distinct Dpr.ReadDate From DPR Where DPR.ReadDate>=" + DateToNumber(FromDate) + " AND DPR.ReadDate <=" + DateToNumber(dateTimePicker2.Value) + " Order By ReadDate";
                ds = CF.GetDataSet(sQuery);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    sQuery = "select Student.AcademicId,DPR.Present,DPR.ReadDate from dpr INNER JOIN Student ON dpr.SId =Student.sId AND Student.Active = 1 AND Student.AcademicId <> 0 AND DPR.ReadDate=" + ds.Tables[0].Rows[i]["ReadDate"].ToString() + " AND Student.divId=" + divId;
                    MPR = CF.GetDataSet(sQuery);
                    if (MPR.Tables[0].Rows.Count > 0)
                        RootNode = "DPR";
                    StrXmlDoc = "<Table>\r\n";
                    for (int j = 0; j < MPR.Tables[0].Rows.Count; j++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + " AcademicId = '" + MPR.Tables[0].Rows[j]["AcademicId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Present = '" + MPR.Tables[0].Rows[j]["Present"].ToString() + "' ";
                        StrXmlDoc += "/>\r\n";
                    }
                    StrXmlDoc += "</Table>";
                    if (StrXmlDoc != "<Table>\r\n</Table>")
                        ROWID = ServiceObj.WindowPortalDailyPresenceAdd(WebOrgId, Int64.Parse(ds.Tables[0].Rows[i]["ReadDate"].ToString()), divId, StrXmlDoc);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void MakeMonthlyPresenceAddXML(int divId)
        {
            try
            {
                int Days = 0;
                int YearDays = 0;
                string YearMonth = string.Empty;
                int OrgId1 = 0;
                int OrgIDPortal = 0;
                ds = ServiceObj.WindowPortalGetQueryData("select sCommon.fGetIntIdForOrg(" + divId + "," + WebOrgId + ")");
                if (ds != null && CommonObj.Checknullds(ds))
                    OrgIDPortal = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());

                sQuery = "Select OrgId FRom Department Where DeptId =" + OrganizationComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                if (ds != null && CommonObj.Checknullds(ds))
                    OrgId1 = CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgId"].ToString());

                sQuery = "select AcdYear from Organization Where OrgId = " + OrgId1;
                ds = CF.GetDataSet(sQuery);
                if (ds != null && CommonObj.Checknullds(ds))
                    YearMonth = ds.Tables[0].Rows[0]["AcdYear"].ToString();

                sQuery = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + OrgId1 + " WHERE  C.Id = 1";
                ds = CF.GetDataSet(sQuery);
                if (ds != null && CommonObj.Checknullds(ds))
                    Days = CommonObj.checknullint(ds.Tables[0].Rows[0]["ITEMVALUE"].ToString());
                else
                    Days = 6;

                sQuery = "select * From MPR M INNER JOIN Student S ON S.SID = M.SID AND S.divId = " + divId;
                DataSet MPR = new DataSet();
                int result = 0;
                MPR = CF.GetDataSet(sQuery);
                RootNode = "RowData";
                StrXmlDoc = "<Table>\r\n";
                for (int i = 0; i < MPR.Tables[0].Rows.Count; i++)
                {
                    StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                    StrXmlDoc = StrXmlDoc + " AcademicId = '" + MPR.Tables[0].Rows[i]["AcademicId"].ToString() + "' ";
                    StrXmlDoc = StrXmlDoc + " AttendanceTypeId = '" + 1 + "' ";
                    StrXmlDoc = StrXmlDoc + " SubjectId = '" + 0 + "' ";
                    StrXmlDoc = StrXmlDoc + " ForMonth = '" + MPR.Tables[0].Rows[i]["iMonth"].ToString() + "' ";
                    if (CommonObj.checknullint(MPR.Tables[0].Rows[i]["iMonth"].ToString()) >= Days)
                        StrXmlDoc = StrXmlDoc + "ForYear = '" + YearMonth.ToString().Substring(0, 4) + "' ";
                    else
                        StrXmlDoc = StrXmlDoc + "ForYear = '" + YearMonth.ToString().Substring(5, 4) + "' ";
                    StrXmlDoc = StrXmlDoc + "TotalCount = '" + MPR.Tables[0].Rows[i]["WorkingDays"] + "' ";
                    StrXmlDoc = StrXmlDoc + "PresentCount = '" + MPR.Tables[0].Rows[i]["Presence"] + "' ";
                    StrXmlDoc = StrXmlDoc + "AbsentCount = '" + MPR.Tables[0].Rows[i]["Absent"] + "' ";
                    StrXmlDoc = StrXmlDoc + "AveragePresence = '" + MPR.Tables[0].Rows[i]["Percentage"] + "' ";
                    StrXmlDoc = StrXmlDoc + "AbsentDays = '" + MPR.Tables[0].Rows[i]["AbsentDays"] + "' ";
                    StrXmlDoc = StrXmlDoc + "UpdatedUserId = '" + 3 + "' ";
                    StrXmlDoc = StrXmlDoc + "UpdatedDateTime = '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "' ";
                    StrXmlDoc += "/>\r\n";
                }
                StrXmlDoc += "</Table>";
                if (StrXmlDoc != "<Table>\r\n</Table>")
                    result = WebServiceObj.PortalMonthlyRegisterUpdate(StrXmlDoc, OrgIDPortal);
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void PresenceCalculation(int StdId, int DivId)
        {
            try
            {
                string sQuery = string.Empty;
                int WorkingDay = 0;
                int Deptid = 0;
                int Shift = 0;
                int Presense = 0;
                int Absent = 0;
                double Percentage;
                string sShiftId = string.Empty;
                string allAbsentdays = string.Empty;
                DataSet DSWDay = new DataSet();
                DataSet DS = new DataSet();
                int OrgId = 0;

    }
        public partial class WebPortaldataUpload
    {

                sQuery = "select LngId from Organization  Org INNER JOIN Department Dpt ON Org.OrgId =  Dpt.OrgId And Dpt.Deptid =" + OrganizationComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                if (ds != null && CommonObj.Checknullds(ds))
                    LngId = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());

                sQuery = "Select OrgId FRom Department Where DeptId =" + OrganizationComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                if (ds != null && CommonObj.Checknullds(ds))
                    OrgId = CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgId"].ToString());



                CF.GetDataSet("delete mpr from mpr");
                sQuery = " select  sum(wJan) as wdJan , sum(wFeb) as wdFeb ,sum(wMar) as wdMar ,sum(wApr) as wdApr,  sum(wMay) as wdMay ,sum(wJun) as wdJun ,sum(wJul) as wdJul,sum(wAug) as wdAug , sum(wSep) as wdSep,sum(wOct) as wdOct,sum(wNov) as wdNov ,sum(wDec) as wdDec  from stdTerm where stdId = " + StdId;

                DSWDay = CF.GetDataSet(sQuery);
                sQuery = "select * from mpr where 1= 0 ";

                sQuery = "Select * from Student Where  Divid =" + DivId;
                ds = CF.GetDataSet(sQuery);
                for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        WorkingDay = 0;
                        Shift = 0;
                        Presense = 0;
                        Absent = 0;
                        Percentage = 0;
                        sQuery = string.Empty;
                        allAbsentdays = string.Empty;
                        WorkingDay = 0;

                        Deptid = 0;


                        sShiftId = string.Empty;
                        sQuery = "Select WorkingDay FRom StudentTerm Where Imonth=" + i + " and Sid=" + ds.Tables[0].Rows[k]["Sid"].ToString();
                        DS = CF.GetDataSet(sQuery);
                        if (DS.Tables[0].Rows.Count > 0)
                        {
                            WorkingDay = CommonObj.checknullint(DS.Tables[0].Rows[0]["WorkingDay"]);
                        }
                        if (i == 1)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdJan"]);
                            Shift = 2;
                        }
                        else if (i == 2)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdFeb"]);
                            Shift = 2;
                        }
                        else if (i == 3)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdMar"]);
                            Shift = 2;
                        }
                        else if (i == 4)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdApr"]);
                            Shift = 2;
                        }
                        else if (i == 5)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdMay"]);
                            Shift = 2;
                        }
                        else if (i == 6)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdJun"]);
                            Shift = 1;
                        }
                        else if (i == 7)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdJul"]);
                            Shift = 1;
                        }
                        else if (i == 8)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdAug"]);
                            Shift = 1;
                        }
                        else if (i == 9)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdSep"]);
                            Shift = 1;
                        }
                        else if (i == 10)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdOct"]);
                            Shift = 1;
                        }
                        else if (i == 11)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdNov"]);
                            Shift = 2;
                        }
                        else if (i == 12)
                        {
                            if (WorkingDay == 0)
                                WorkingDay = CommonObj.checknullint(DSWDay.Tables[0].Rows[0]["wdDec"]);
                            Shift = 2;
                        }
                        if (LngId == 1)
                            sShiftId = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                        else
                            sShiftId = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";


                        sQuery = " SELECT COUNT(*) FROM DPR " +
                                      " WHERE dpr.SId = " + ds.Tables[0].Rows[k]["Sid"].ToString() + " And " + sShiftId + " and SUBSTRING(rtrim(ltrim(str(dpr.ReadDate))),5,2)  =" + i + " AND DEPTID = " + OrganizationComboBox.SelectedValue + " AND DPR.PRESENT = 1";
                        DS = CF.GetDataSet(sQuery);
                        if (DS.Tables[0].Rows.Count > 0)
                        {
                            Presense = CommonObj.checknullint(DS.Tables[0].Rows[0][0]);
                        }

                        sQuery = " SELECT COUNT(*) FROM DPR " +
                                      " WHERE dpr.Sid= " + ds.Tables[0].Rows[k]["Sid"] + " And " + sShiftId + " and SUBSTRING(rtrim(ltrim(str(dpr.ReadDate))),5,2)  =" + i + " AND DEPTID = " + OrganizationComboBox.SelectedValue + " AND DPR.PRESENT = 0";
                        DS = CF.GetDataSet(sQuery);
                        if (DS.Tables[0].Rows.Count > 0)
                        {
                            Absent = CommonObj.checknullint(DS.Tables[0].Rows[0][0]);
                        }
                        if (WorkingDay != 0)
                        {
                            Percentage = ((Double)Presense / (Double)WorkingDay) * 100;
                        }
                        sQuery = " SELECT SUBSTRING(rtrim(ltrim(str(dpr.ReadDate))),7,2) FROM DPR " +
                            " WHERE dpr.Sid= " + ds.Tables[0].Rows[k]["Sid"] + " And " + sShiftId + " and SUBSTRING(rtrim(ltrim(str(dpr.ReadDate))),5,2)  =" + i + " AND DEPTID = " + OrganizationComboBox.SelectedValue + " AND DPR.PRESENT = 0 Order By ReadDate";
                        DS = CF.GetDataSet(sQuery);
                        for (int j = 0; j < DS.Tables[0].Rows.Count; j++)
                        {
                            allAbsentdays = allAbsentdays + DS.Tables[0].Rows[j][0].ToString() + ",";
                        }

                        sQuery = "Select Isnull(Max(MPRID),0) FRom MPR";
                        DS = CF.GetDataSet(sQuery);
                        if (DS.Tables[0].Rows.Count > 0)
                        {
                            Deptid = CommonObj.checknullint(DS.Tables[0].Rows[0][0]) + 1;
                        }
                        sQuery = "Insert into MPR  (MPRID,OrgId,DeptID,StdID,TermId,Sid,Imonth,Presence,Strenth,WorkingDays,Percentage,absent,WebUpdateFlg,AbsentDays)  Values (" + Deptid + "," + OrgId + "," + OrganizationComboBox.SelectedValue + "," + StdId + ", " + Shift + " , " + ds.Tables[0].Rows[k]["Sid"].ToString() + "," + i + "," + Presense + "," + 0 + "," + WorkingDay + "," + Percentage + "," + Absent + "," + 0 + ", '" + allAbsentdays + "')";
                        CF.GetDataSet(sQuery);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void SendNotification()
        {
            try
            {
                var serializer = new JavaScriptSerializer();
                var serializedresult = serializer.Serialize(NotificationListObj);
                WebClient client = new WebClient();
                client.Headers["Content-type"] = "application/json";
                client.Headers["AuthenticationKey"] = "YOUR_AUTHENTICATION_KEY";
                client.Encoding = Encoding.UTF8;
                string json = client.UploadString(ApiUrl + "/api/alert/sendnotification", serializedresult);
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
        private void ResultDataDeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (StandardCoboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StandardCoboBox.Focus();
                    return;
                }
                if (DivisionComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DivisionComboBox.Focus();
                    return;
                }
                if (ResultTypeComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select ResultType !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResultTypeComboBox.Focus();
                    return;
                }
                if (ResultComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Result Or Exam Name !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResultComboBox.Focus();
                    return;
                }
                BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                if (MessageBox.Show("Are You Sure to Delete the Result OR Exam Data ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    short ExamTypeid = 0;
                    if (ResultTypeComboBox.SelectedIndex == 2)
                        ExamTypeid = 1;
                    else if (ResultTypeComboBox.SelectedIndex == 1)
                        ExamTypeid = 2;
                    deleteResultData(ExamTypeid);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        public void deleteResultData(short ExamTypeId)
        {
            try
            {
                int OrgGrpid = 0;
                LoginModel LoginObj = new LoginModel();
                DataSet ds = CF.GetDataSet("Select LicenseNo as OrgGroupId from SysPara");
                if (CommonObj.Checknullds(ds))
                {
                    OrgGrpid = CommonObj.checknullint(ds.Tables[0].Rows[0][0]);
                }
                var deleterequest = (new
                {
                    BatchId = BatchId,
                    StandardId = CommonObj.checknullint(StandardCoboBox.SelectedValue),
                    DivisionId = CommonObj.checknullint(DivisionComboBox.SelectedValue),
                    ExamTypeId = ExamTypeId,
                    ResultId = CommonObj.checknullint(ResultComboBox.SelectedValue),
                    OrgId = WebOrgId,
                    OrgGrpId = OrgGrpid,
                });
                var serializedresult = JsonConvert.SerializeObject(deleterequest);
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                WebClient client = new WebClient();
                client.Headers["Content-type"] = "application/json";
                client.Headers.Add("AuthenticationKey", Sapphire.Ohu.BaseFramework.Security.SecurityCryptography.EncryptString("YOUR_TOKEN_KEY"));
                client.Encoding = Encoding.UTF8;
                string json = client.UploadString(ApiUrl + "/api/GenralAssessment/windowportalviewresultdelete", serializedresult);
                dynamic data = JObject.Parse(json);
                if (data != null)
                {
                    MessageBox.Show("Data Deleted !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
