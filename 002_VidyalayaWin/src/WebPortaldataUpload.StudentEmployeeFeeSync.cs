/*
 * Three button handlers push a department's students, employees and fee lines from the local
 * database to the web portal. Each one needs a department in OrganizationComboBox and a Yes to its
 * confirmation, and it writes the summary user log only after its upload work has returned. The
 * employee and fee handlers read rows through CF.GetDataSet and turn each row into one
 * self-closing element under a Table root in the shared StrXmlDoc field. They then send that
 * string with WebOrgId through ServiceObj. The student handler calls MskeStudentXML once for each
 * division, after loading the student limit and count into form fields.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using VidyalayaNetWin;

namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
        #region Button Events...              
        /// <summary>
        /// Sets NoofStudentLimit, NoofStudentActual, BatchId and StudentFlg on the form before each
        /// MskeStudentXML call, and works through the selected department's division rows in query
        /// order.
        /// </summary>
        private void StudentAllDataSynchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is treated like no selection (-1), so the first list entry can never be
                // chosen as a department.
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus(); 
                    return;
                }
                                
                // Button2 makes No the default, so pressing Enter cancels the sync.
                if (MessageBox.Show("Are You Sure to Apply the Student All Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    //Student..
                    NoofStudentLimit = 0;                    
                    // The limit is NoofStudent plus StudentExtraCap, with each null read as 0. For
                    // example, 500 and 50 give 550. If no setting row comes back, the limit stays
                    // at the 0 set just above.
                    ds = ServiceObj.WindowPortalGetQueryData("Select ISNULL(NoofStudent,0)  +ISNULL(StudentExtraCap,0) AS NoofStudent From sSetup.tOrgGroupSetting Where OrgGroupId=" + Utils.OrgGroupId);
                    if (ds != null && CommonObj.Checknullds(ds)) NoofStudentLimit = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());

                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);

                    // A true result from CheckOrganizationBothEnd ends the handler before any
                    // division is read.
                    if (CheckOrganizationBothEnd()) return;

                    System.Data.DataSet dss = new System.Data.DataSet();
                    string sQuery = string.Empty;
                    // The division list is narrowed by standard and by division only when those
                    // combos are past index 0. Each filter is applied on its own.
                    sQuery = "select divid,stdId from division where deptid=" + CommonObj.checknullint(OrganizationComboBox.SelectedValue);

                    if (StandardCoboBox.SelectedIndex > 0)
                        sQuery += " And StdId =" + CommonObj.checknullint(StandardCoboBox.SelectedValue);
                    if (DivisionComboBox.SelectedIndex > 0)
                        sQuery += " And DivId =" + CommonObj.checknullint(DivisionComboBox.SelectedValue);

                    dss = CF.GetDataSet(sQuery);
                    for (int j = 0; j < dss.Tables[0].Rows.Count; j++)
                    {
                        // Counts academic rows in every active batch of the org group. The count
                        // is read again on every pass, just before each MskeStudentXML call. If no
                        // row returns, NoofStudentActual keeps its earlier value.
                        ds = ServiceObj.WindowPortalGetQueryData("select COUNT(Id) from sstudent.tACademic Where batchid in (select BM.Id from ssEtup.tBatchMaster BM inner join sSetup.tOrgGroupBatchMaster OBM ON OBM.Id=BM.OrgGroupBatchId Where  OrgGroupId = " + Utils.OrgGroupId + " And BM.IsActive= 1)");
                        if (ds != null && CommonObj.Checknullds(ds)) NoofStudentActual = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());

                        // StudentFlg is cleared before each call. If it is true afterwards, the
                        // handler returns without the success message or the log entry.
                        StudentFlg = false;
                        // When a standard, a division or both are chosen, every matching division
                        // row is passed on in turn.
                        if (StandardCoboBox.SelectedIndex > 0 && DivisionComboBox.SelectedIndex > 0)
                            MskeStudentXML(CommonObj.checknullint(dss.Tables[0].Rows[j]["DivId"]), CommonObj.checknullint(dss.Tables[0].Rows[j]["StdId"]));
                        else if (StandardCoboBox.SelectedIndex > 0 || DivisionComboBox.SelectedIndex > 0)
                            MskeStudentXML(CommonObj.checknullint(dss.Tables[0].Rows[j]["DivId"]), CommonObj.checknullint(dss.Tables[0].Rows[j]["StdId"]));
                        else if (StandardCoboBox.SelectedIndex <= 0 && DivisionComboBox.SelectedIndex <= 0)
                        {
                            // With neither a standard nor a division chosen, only the first
                            // division row is passed and the loop then ends. A department with
                            // three divisions hands just the first one to MskeStudentXML.
                            MskeStudentXML(CommonObj.checknullint(dss.Tables[0].Rows[j]["DivId"]), CommonObj.checknullint(dss.Tables[0].Rows[j]["StdId"]));
                            break;
                        }

                        if (StudentFlg) return;
                    }

                    // This message also appears when the division query returns no rows, because
                    // the loop then does nothing.
                    MessageBox.Show("Student Data Uploaded Successfully !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    ModMainObj.CreateModuleActivationSummaryUserLog("Student All Data Sync", "", 1026, 5);
                }
            }
            catch (Exception ex)
            {
                // An exception from any step lands here, so the success message and the user log
                // are both skipped.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Builds one EmployeeMaster element for every Emp row of the department, with no filter on
        /// the active flag, and sends them all in a single call.
        /// </summary>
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
                    sQuery = "select Id,ICodeNo as Code,Name,surname,Father,MobileNo,EmpEmail,cSurnameEng,cnameEng,cFatherEng,designationId,active,Isnull(WebUpdateFlg,0) as WebUpdateFlg," +
                                "ibirthdate,sexId,TypeId, cAddress1_p,cAddress2_p,cAddress1_pr,caddress2_pr,cCity_p,ccity_Pr,cPincode_p,cpincode_Pr,cphoneno,designationId" +
                                ",kQualificationId,bMerriage,kBloodGroupId,ijobjoindate,EmpEmail" +
                                " from Emp where DeptId=" + CommonObj.checknullint(OrganizationComboBox.SelectedValue);

                    ds = CF.GetDataSet(sQuery);
                    RootNode = "EmployeeMaster";
                    // StrXmlDoc is reset so that text left in the shared field by an earlier
                    // upload is not carried over.
                    StrXmlDoc = "<Table>\r\n";
                    for (int i = 0; i < CommonObj.checknullint(ds.Tables[0].Rows.Count.ToString()); i++)
                    {
                        // Attributes use single quotes, so each row comes out as <EmployeeMaster
                        // Id = '..' Code = '..' ... />.
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        #region Loop..                       
                        StrXmlDoc = StrXmlDoc + "Id = '" + ds.Tables[0].Rows[i]["Id"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Code = '" + ds.Tables[0].Rows[i]["Code"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "FirstName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cNameEng"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "LastName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["csurnameEng"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "MiddleName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cFatherEng"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "MobileNumber = '" + ds.Tables[0].Rows[i]["MobileNo"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "PersonalEmail = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["EmpEmail"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "StatusId = '" + ds.Tables[0].Rows[i]["active"].ToString() + "' ";
                        // OrgId comes from WebOrgId rather than from the row, so it is the same on
                        // every element.
                        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' ";
                        StrXmlDoc = StrXmlDoc + "dateofbirth = '" + ds.Tables[0].Rows[i]["ibirthdate"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "genderId = '" + ds.Tables[0].Rows[i]["sexId"].ToString() + "' ";
                        // TypeId "1" or "101" maps to group 1 and anything else to group 2. For
                        // example, TypeId "5" gives EmployeeGroupId '2'.
                        if (ds.Tables[0].Rows[i]["TypeId"].ToString().Equals("1") || ds.Tables[0].Rows[i]["TypeId"].ToString().Equals("101"))
                            StrXmlDoc = StrXmlDoc + "EmployeeGroupId = '" + 1 + "' ";
                        else
                            StrXmlDoc = StrXmlDoc + "EmployeeGroupId = '" + 2 + "' ";
                        StrXmlDoc = StrXmlDoc + "EmployeeDesignationId = '" + ds.Tables[0].Rows[i]["designationId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Qualification = '" + ds.Tables[0].Rows[i]["kQualificationId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "MaritalStatusId = '" + ds.Tables[0].Rows[i]["bMerriage"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "BloodGroupId = '" + ds.Tables[0].Rows[i]["kBloodGroupId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "DateOfJoining = '" + ds.Tables[0].Rows[i]["ijobjoindate"].ToString() + "' ";
                        // The free-text name, email, address and city fields go through ReplaceXMLSymbols;
                        // the other values are inserted exactly as they come from the database.
                        StrXmlDoc = StrXmlDoc + "PermanentStreetOne = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cAddress1_p"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PermanentStreetTwo = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cAddress2_p"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PermanentCity = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cCity_p"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PermanentZipCode = '" + ds.Tables[0].Rows[i]["cPincode_p"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "PresentContactNo = '" + ds.Tables[0].Rows[i]["cphoneno"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "PresentStreetOne = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["cAddress1_pr"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PresentStreetTwo = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["caddress2_pr"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PresentCity = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["ccity_Pr"].ToString()) + "' ";
                        StrXmlDoc = StrXmlDoc + "PresentZipCode = '" + ds.Tables[0].Rows[i]["cpincode_Pr"].ToString() + "' ";
                        #endregion
                        StrXmlDoc = StrXmlDoc + "/>\r\n";
                    }
                    // With no rows, the document is just "<Table>\r\n</Table>", and it is still
                    // sent.
                    StrXmlDoc += "</Table>";

                    // The XML and the portal organization id are passed together. The success
                    // message only follows if this call returns without throwing.
                    ServiceObj.WindowPortalEmployeeMasterAdd(StrXmlDoc, WebOrgId);
                    MessageBox.Show("Employee Data Updated !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    ModMainObj.CreateModuleActivationSummaryUserLog("Employee Data Sync", "", 1026, 5);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Uploads the department's chosen fee lines for students who have an academic record, as
        /// one UploadFee element per fee choice.
        /// </summary>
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
                    // The check runs before BatchId is read, so a true result leaves BatchId
                    // unchanged.
                    if (CheckOrganizationBothEnd()) return;
                    
                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    // Only rows with Choice 1, an Amount above 0 and a non-zero AcademicId are
                    // read. Ordering by AcademicId and then FeeChoiceId keeps each student's fees
                    // next to each other in the XML. A null UpdatedDateTime becomes the server's
                    // current time, so the parse below always gets a value.
                    sQuery = "select FC.feeChoiceId,ST.AcademicId,MF.Code,FC.choice,FC.Amount,FC.exemption,FC.paid,FC.scheduleDate,FST.stCode,ISNUll(UpdatedDateTime,getdate()) AS UpdatedDateTime from feeChoice FC " +
                        " INNER JOIN FeeSetting FS on FS.FeesettingId=FC.feeSettingId " +
                        " INNER JOIN mstFee MF ON MF.Id = FS.FeeId And FC.Choice=1 " +
                        " INNER JOIN FeeStructure FST ON FST.feeStructureId=FS.feeStructureId " +
                        " INNER JOIN Student ST ON ST.sId = FC.sId " +
                        " WHERE FC.deptId=" + CommonObj.checknullint(OrganizationComboBox.SelectedValue) + " AND FC.Amount > 0 AND ST.AcademicId <> 0 Order By AcademicId,FeeChoiceId";

                    ds = CF.GetDataSet(sQuery);
                    RootNode = "UploadFee";
                    StrXmlDoc = "<Table>\r\n";
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";                        
				        // Values other than the fee code and the receipt book code are written
				        // exactly as read.
				        StrXmlDoc = StrXmlDoc + "feeChoiceId = '" + ds.Tables[0].Rows[i]["feeChoiceId"].ToString() + "' " ;      
				        StrXmlDoc = StrXmlDoc + "AcademicId = '" + ds.Tables[0].Rows[i]["AcademicId"].ToString() + "' " ;      
				        StrXmlDoc = StrXmlDoc + "feeName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["Code"].ToString()) + "' " ;      
				        StrXmlDoc = StrXmlDoc + "choice = '" + ds.Tables[0].Rows[i]["choice"].ToString() + "' " ;      
				        StrXmlDoc = StrXmlDoc + "Amount = '" + ds.Tables[0].Rows[i]["Amount"].ToString() + "' " ;      
				        StrXmlDoc = StrXmlDoc + "exemption = '" + ds.Tables[0].Rows[i]["exemption"].ToString() + "' " ;      
				        StrXmlDoc = StrXmlDoc + "paid = '" + ds.Tables[0].Rows[i]["paid"].ToString() + "' " ;      
				        StrXmlDoc = StrXmlDoc + "scheduleDate = '" + ds.Tables[0].Rows[i]["scheduleDate"].ToString() + "' " ;      
				        StrXmlDoc = StrXmlDoc + "ReceiptBookName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["stCode"].ToString()) + "' " ;      
				        // DateTime.Parse reads the text using the current culture. If it cannot
				        // read a value, it throws, which ends the loop and goes to the catch
				        // block, so nothing is sent.
				        StrXmlDoc = StrXmlDoc + "UpdatedDateTime = '" + DateToNumber(DateTime.Parse(ds.Tables[0].Rows[i]["UpdatedDateTime"].ToString())) + "' " ;      
				        StrXmlDoc = StrXmlDoc + "OrgId = '" + WebOrgId + "' " ;      
				        // BatchId comes from the batch combo, so it is the same on every fee
				        // element.
				        StrXmlDoc = StrXmlDoc + "BatchId = '" + BatchId + "' " ;      
				        StrXmlDoc = StrXmlDoc + "/>\r\n";                    
                    }
                    StrXmlDoc += "</Table>";

                    // The whole fee XML goes to the portal in one call with WebOrgId.
                    ServiceObj.WindowPortalFeeDetailAdd(StrXmlDoc, WebOrgId);

                    MessageBox.Show("Student Fee Data Uploaded Successfully !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    ModMainObj.CreateModuleActivationSummaryUserLog("Student Fee Data Sync", "", 1026, 5);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
    }
}
