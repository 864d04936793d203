/*
 * Pushes one department's master data from the local database to the web portal when the sync
 * button is clicked. After a department check and a Yes confirmation, it runs six query, build and
 * send rounds in a fixed order: classes (Standard), divisions, subjects, designations,
 * class-subject settings and holidays. Each round reuses the shared form fields sQuery, ds,
 * RootNode and StrXmlDoc, so each round overwrites the previous one's values. Any exception ends
 * the remaining rounds and goes to the error log, but rounds already sent stay sent.
 */
using System;
using System.Windows.Forms;
using System.Net.Mail;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
        private void MasterDataSynchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is chosen and 0 for the first entry, so both
                // are rejected here.
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }

                // Button2 makes No the default, so pressing Enter on this prompt cancels the sync.
                if (MessageBox.Show("Are You Sure to Apply the Master Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // A true result stops the sync before any query is run or anything is sent.
                    if (CheckOrganizationBothEnd()) return;

                    // BatchId is stored on the form and written into every StandardMaster row
                    // below.
                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    int DeptId = CommonObj.checknullint(OrganizationComboBox.SelectedValue);
                    // The department's organisation supplies LngId, which chooses the Title column
                    // in the rounds below and filters the subject query.
                    sQuery = "select LngId from Organization  Org INNER JOIN Department Dpt ON Org.OrgId =  Dpt.OrgId And Dpt.Deptid =" + DeptId;
                    ds = CF.GetDataSet(sQuery);
                    // If this check fails, LngId keeps whatever value the form already held.
                    if (CommonObj.Checknullds(ds))
                        LngId = CommonObj.checknullint(ds.Tables[0].Rows[0][0]);

                    // Rows whose WebUpdateFlg is null count as 0, so they are selected too.
                    sQuery = "select stdid,stdcode,stdName,stdGrpNo,stdOrder,deptId,Isnull(WebUpdateFlg,0) as WebUpdateFlg from Standard where Isnull(WebUpdateFlg,0)=0 and DeptId=" + DeptId;//Where WebUpdateFlg=0
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "StandardMaster";
                    // Each round builds a <Table> root with one self-closing element per row, all
                    // values in single quotes, lines ending in CRLF. With no rows,
                    // "<Table>\r\n</Table>" is still sent.
                    StrXmlDoc = "<Table>\r\n";
                    for (int q = 0; q < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); q++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "Id = '" + ds.Tables[0].Rows[q]["StdId"].ToString() + "' ";
                        // The language rules differ between masters. For example, with LngId 3 a
                        // class's Title is its stdCode, but a division's Title is its divName,
                        // because that round tests for 2 instead of 1.
                        if (LngId == 1)
                            StrXmlDoc = StrXmlDoc + "Title = '" + ds.Tables[0].Rows[q]["stdName"].ToString() + "' ";
                        else
                            StrXmlDoc = StrXmlDoc + "Title = '" + ds.Tables[0].Rows[q]["stdCode"].ToString() + "' ";

                        StrXmlDoc = StrXmlDoc + "Code = '" + ds.Tables[0].Rows[q]["stdCode"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "ClassGroupId = '" + ds.Tables[0].Rows[q]["stdGrpNo"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "OrderIndex = '" + ds.Tables[0].Rows[q]["stdOrder"].ToString() + "' ";
                        // streamId, WebOrgId and BatchId come from form state, so every row in
                        // this round carries the same three values.
                        StrXmlDoc = StrXmlDoc + "StreamId = '" + streamId + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc = StrXmlDoc + "BatchId = '" + BatchId + "' ";
                        // For StdId 5 and stdCode "V" with LngId 2, the row starts
                        // "<StandardMaster Id = '5' Title = 'V' Code = 'V' ..." and ends "/>".
                        StrXmlDoc = StrXmlDoc + "/>\r\n";
                    }
                    StrXmlDoc = StrXmlDoc + "</Table>";

                    // Classes go before divisions, and each DivisionMaster ClassId below holds a
                    // stdId value that was sent here as a class Id.
                    ServiceObj.WindowPortalClassMasterAdd(StrXmlDoc, WebOrgId);

                    sQuery = "select divId,stdId,divCode,divName,EmpId,divOrder, Isnull(WebUpdateFlg,0) as WebUpdateFlg from Division where Isnull(WebUpdateFlg,0)=0 and  DeptId=" + DeptId;//Where WebUpdateFlg=0
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "DivisionMaster";
                    StrXmlDoc = "<Table>\r\n";
                    for (int q = 0; q < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); q++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "Id = '" + ds.Tables[0].Rows[q]["divId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "ClassId = '" + ds.Tables[0].Rows[q]["stdId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Code = '" + ds.Tables[0].Rows[q]["divCode"].ToString() + "' ";

                        if (LngId == 2)
                            StrXmlDoc = StrXmlDoc + "Title = '" + ds.Tables[0].Rows[q]["divCode"].ToString() + "' ";
                        else
                            StrXmlDoc = StrXmlDoc + "Title = '" + ds.Tables[0].Rows[q]["divName"].ToString() + "' ";

                        // EmployeeId is the constant 0 for every division, whatever EmpId the row
                        // holds.
                        StrXmlDoc = StrXmlDoc + "EmployeeId = '" + 0 + "' ";
                        StrXmlDoc = StrXmlDoc + "OrderIndex = '" + ds.Tables[0].Rows[q]["divOrder"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc = StrXmlDoc + "/>\r\n";
                    }
                    StrXmlDoc = StrXmlDoc + "</Table>";
                    ServiceObj.WindowPortalDivisionMasterAdd(StrXmlDoc, WebOrgId);

                    // Subjects are chosen by LngId instead of DeptId, so every department that
                    // shares a language gets the same subject list.
                    sQuery = "select id,codeNo,Code,cDesc,ORDERINDEX,sortName,LngId,Isnull(WebUpdateFlg,0) as WebUpdateFlg from mstSubject where Isnull(WebUpdateFlg,0)=0 AND LngId=" + LngId;//Where WebUpdateFlg=0
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "SubjectMaster";
                    StrXmlDoc = "<Table>\r\n";
                    for (int q = 0; q < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); q++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + " Id = '" + ds.Tables[0].Rows[q]["Id"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + " Number = '" + ds.Tables[0].Rows[q]["codeNo"].ToString() + "' ";
                        // Only Code and Title go through ReplaceXMLSymbols here, while Id and
                        // Number are written as read.
                        StrXmlDoc = StrXmlDoc + " Code = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[q]["Code"].ToString()) + "' ";
                        if (LngId == 2)
                            StrXmlDoc = StrXmlDoc + " Title = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[q]["Code"].ToString()) + "' ";
                        else
                            StrXmlDoc = StrXmlDoc + " Title = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[q]["cDesc"].ToString()) + "' ";

                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        // The ORDERINDEX cell is joined without ToString; string concatenation
                        // converts it, so the output is the same.
                        StrXmlDoc = StrXmlDoc + " OrderIndex = '" + ds.Tables[0].Rows[q]["ORDERINDEX"] + "' ";
                        StrXmlDoc = StrXmlDoc + "/>\r\n";
                    }
                    StrXmlDoc = StrXmlDoc + "</Table>";
                    ServiceObj.WindowPortalSubjectMasterAdd(StrXmlDoc, WebOrgId);

                    // The filter fixes lngid to 1, whatever LngId the department uses.
                    sQuery = "select Id,codeNo,Code,cDesc,LngId,Isnull(WebUpdateFlg,0) as WebUpdateFlg from mstDesignation where lngid = 1 and Isnull(WebUpdateFlg,0)=0";
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "DesignationMaster";
                    StrXmlDoc = "<Table>\r\n";
                    for (int q = 0; q < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); q++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "Id = '" + ds.Tables[0].Rows[q]["Id"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Code = '" + ds.Tables[0].Rows[q]["Code"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Title = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[q]["cDesc"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc = StrXmlDoc + "/>\r\n";
                    }
                    StrXmlDoc = StrXmlDoc + "</Table>";
                    ServiceObj.WindowPortalDesignationMasterAdd(StrXmlDoc, WebOrgId);
                    // Designations are flagged as uploaded only after the portal call above
                    // returns. The other masters in this method leave WebUpdateFlg at 0, so they
                    // are selected again on every run.
                    for (int q = 0; q < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); q++)
                        CF.GetDataSet("update mstDesignation set WebUpdateFlg= 1 where Id=" + CommonObj.checknullint(ds.Tables[0].Rows[q]["Id"]));

                    // This query has no WebUpdateFlg filter, so every SubSetting row for the
                    // department is sent on each run.
                    sQuery = "select StdId,subId,compulsory,deptId,suborder,Practical_sub  from SubSetting where deptId =" + DeptId;
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "ClassSubject";
                    StrXmlDoc = "<Table>\r\n";
                    for (int q = 0; q < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); q++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        // StdId and subId hold the same ids sent earlier as class Id and subject
                        // Id, so both masters are uploaded before this mapping.
                        StrXmlDoc = StrXmlDoc + "StdId = '" + ds.Tables[0].Rows[q]["StdId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "subId = '" + ds.Tables[0].Rows[q]["subId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "compulsory = '" + ds.Tables[0].Rows[q]["compulsory"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc = StrXmlDoc + "suborder = '" + ds.Tables[0].Rows[q]["suborder"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Practical_sub = '" + ds.Tables[0].Rows[q]["Practical_sub"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "/>\r\n";
                    }
                    StrXmlDoc = StrXmlDoc + "</Table>";

                    ServiceObj.WindowPortalClassSubjectAdd(StrXmlDoc, WebOrgId);

                    // Holidays are also sent in full on every run. Only the columns used below are
                    // read from the wider select.
                    sQuery = "select *  from Holiday where deptId =" + DeptId;
                    ds = CF.GetDataSet(sQuery);
                    RootNode = "Holiday";
                    StrXmlDoc = "<Table>\r\n";
                    for (int q = 0; q < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); q++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + "Id = '" + ds.Tables[0].Rows[q]["HolidayId"].ToString() + "' ";
                        // These dates are converted with ToString, so the text sent depends on the
                        // column type and, for DateTime values, on the machine's current culture.
                        StrXmlDoc = StrXmlDoc + "FromDate = '" + ds.Tables[0].Rows[q]["FromDate"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "ToDate = '" + ds.Tables[0].Rows[q]["ToDate"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Title = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[q]["Name"].ToString()) + "' ";
                        // This reads the combo box again instead of the BatchId field; both come
                        // from the same selection.
                        StrXmlDoc = StrXmlDoc + "BatchId = '" + BatchComboBox.SelectedValue + "' ";
                        StrXmlDoc = StrXmlDoc + "/>\r\n";
                    }
                    StrXmlDoc = StrXmlDoc + "</Table>";
                    ServiceObj.WindowPortalEventHoliday(StrXmlDoc, WebOrgId);

                    // Reached only if every query and portal call above returned without throwing.
                    MessageBox.Show("Master Data Uploaded Successfully !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The activity is logged only after a successful sync, not on cancel or error.
                    ModMainObj.CreateModuleActivationSummaryUserLog("Master Data Sync", "", 1026L, 5);
                   
                }
            }
            catch (Exception Ex)
            {
                // Any failure in a query or service call lands here. Earlier rounds are not
                // undone, and designation flags already set to 1 stay set.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
    }
}
