/*
 * Backs the admin utility form's maintenance buttons: deleting one or all error log files, opening
 * the export-log and user-log viewers, removing year rights, exporting employee records to Excel,
 * and reloading the standard list when the fee department changes. Each handler reads its input
 * from the form's controls and the cached session values in AppGlobel.Cache, calls shared helpers
 * (DbConnectObj, CommonObj, CommonExcelExport, FillErrorLogFile), and reports failures through
 * AuditHelperObj.ErrorLog. The error log handlers share the TempErrorPath folder with
 * FillErrorLogFile, which is called after each delete to rebuild cmbErrorFile.
 */
#region Using
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Data.SqlClient;

#endregion Using

namespace VidyalayaWin
{
    public partial class frmAdminUtility : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Development

        #region Delete Error Log File Button Click

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative index means nothing is chosen in the combo, so the handler stops
                // before building a file path.
                if (cmbErrorFile.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Error Log File !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbErrorFile.Focus();
                    return;
                }
                // The combo shows only the file's base name, so the full path is rebuilt by adding
                // the folder and the "-Error.log" suffix; for example, the entry "X" maps to
                // TempErrorPath + "X-Error.log".
                File.Delete(TempErrorPath + cmbErrorFile.Text + "-Error.log");

                // Reloads the combo from the folder so the deleted entry disappears and the
                // selection no longer points at a missing file.
                FillErrorLogFile();
            }
            catch (Exception ex)
            {
                // Every handler here logs the same way, passing the form name and the current
                // method's signature so the log entry can be traced to this handler.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion Delete Error Log File Button Click

        #region Delete All Button Click

        private void cmdDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("Do you want to Delete All Error File? ", "Delete All", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {

                    // The existence check keeps GetFiles from throwing when the folder was never
                    // created; in that case nothing is deleted but the combo is still refreshed.
                    if (Directory.Exists(TempErrorPath))
                    {
                        // Every file in the folder is removed, not just names ending in
                        // "-Error.log".
                        foreach (string fileName in Directory.GetFiles(TempErrorPath))
                        {
                            File.Delete(fileName);
                        }
                    }
                    FillErrorLogFile();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion Delete All Button Click

        #region EventMng_Validate Members

        public void EventMng_Validate()
        {

        }

        #endregion EventMng_Validate Members

        #region EventMng_PrintReport Members

        public void EventMng_PrintReport()
        {
            try
            {
            }
            catch
            {
            }
        }

        #endregion EventMng_PrintReport Members

        #region EventMng_ExitForm Members

        public void EventMng_ExitForm()
        {
            // Closes this form when the shared exit event is raised.
            Close();
        }

        #endregion EventMng_ExitForm Members

        #endregion Development

        #region Custom Methods
        #endregion Custom Methods

        #region Control Events
        #endregion Control Events

        #region Others

        private void btnExportLog_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the modal viewer once ShowDialog returns, whichever way
                // the user closes it.
                using (frmExportLogDetails frmObj = new frmExportLogDetails())
                {
                    frmObj.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void btnUserLog_Click(object sender, EventArgs e)
        {
            try
            {
                // Same modal open-and-dispose pattern as the export log viewer, here for the user
                // log.
                using (frmUserLogDetails frmObj = new frmUserLogDetails())
                {
                    frmObj.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion 

        private void cmdRemoveRights_Click(object sender, EventArgs e)
        {
            try
            {
                // Removal happens only after an explicit Yes; any other answer leaves the rights
                // untouched and shows no message.
                DialogResult result = MessageBox.Show("Do you want to Remove All Rights? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // The removal itself is done by CommonObj; the success message shows only if
                    // that call returns without throwing.
                    CommonObj.RemoveRightsForWebSchool();
                    MessageBox.Show("All Year Rights Removed Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void btnEmployeeWebExport_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // The language id in the session cache picks the query: "1" selects the
                // single-name layout, and any other value selects the layout that also returns the
                // English name columns.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    // Left joins keep employees whose lookup ids have no master row, and ISNULL
                    // turns the missing values into empty strings. Columns aliased as '' are
                    // placeholders so the sheet has the full column set. Rows are limited to the
                    // department and organisation held in the session cache.
                    SSQL = "select Isnull(E.Code,'') AS Code,Isnull(E.iCodeNo,'') AS ICodeNo,Isnull(SortName,'') AS [Short Name], Isnull(Name,'') As [FirstName],Isnull(Father,'') AS [MiddleName],Isnull(surname,'') AS [LastName], "
                           + "ISNULL(MS.cdesc,'') AS [Gender],Isnull(MET.cDesc,'') AS [Employee Type],'' AS [Employee Group],Isnull(MGC.cDesc,'') AS [Employee Grade], Isnull(MED.cDesc,'') AS [Department],"
                           + "ISNULL(ED.cDesc,'') AS [Designation],ISNULL(E.kQualificationId,'') AS [Qualification],Isnull(iBirthdate,'') as [DOB],"
                           + "Isnull(E.iSchooljoinDate,'') AS [DATE Of Joining],Isnull(MR.cDesc,'') AS [Religion],Isnull(cPhoneno,'') as [Compay Phone No],'' AS [Extension No], '' AS [Compay Mail Id],"
                           + "isnull(EMPEmail,'') AS [Personal Email id],Isnull(MobileNo,'') aS [Mobile No],Isnull(cAddress1_PR,'') as [PresentStreetOne], "
                           + "Isnull(cAddress2_Pr,'') AS [PresentStreetTwo],'' AS [PresentStreetThree],Isnull(cCity_Pr,'') AS [PresentCity],Isnull(cpincode_pr,'') AS [PresentZipCode], '' AS [PresentState],'' AS [PresentCountry],Isnull(cPhoneno,'') AS [PresentContactNo], "
                           + "Isnull(MC.cDesc,'') AS [CastCategory],Isnull(E.cCaste,'') AS [FamilyCast], Isnull(cBankAcNo,'') AS [AccountNumber],"
                           + "Isnull(BankName,'') AS [BankName],Isnull(E.BankBranch,'') AS [Branch],'' AS [EPFNumber],Isnull(E.cPanNo,'') AS [PanNumber],Isnull(E.active,'') AS Active  from emp E "
                           + "Left Join MstSex MS ON MS.Id = E.SexId Left Join MstDesignation ED ON Ed.Id = E.designationId "
                           + "LEFT Join mstReligion MR ON MR.Id= E.kReligionId  LEFT Join mstEmployeeType MET On MET.Id = E.typeId "
                           + "LEFT Join mstGradeCode MGC On MGC.Id = E.kGradeCodeId  "
                           + "LEFT Join mstEmployeeDepartment MED On MED.Id = E.KSCHOOLDEPTID "
                           + "LEFT Join mstCatagory MC On MC.Id = E.kCategoryId  "
                           + "Where E.deptId =" + Convert.ToInt64(AppGlobel.Cache["DeptId"]) + " and E.orgId =" + Convert.ToInt64(AppGlobel.Cache["OrgId"]);
                    // Index 2 keeps only active employees and index 3 only inactive ones; any
                    // other index (for example 0 or 1) adds no filter, so every employee in the
                    // department is exported.
                    if (cmbEmpActiveStatus.SelectedIndex == 2)
                    {
                        SSQL = SSQL + " and E.active = 1 ";
                    }
                    else if (cmbEmpActiveStatus.SelectedIndex == 3)
                    {
                        SSQL = SSQL + "  and E.active = 0 ";
                    }
                }
                else
                {
                    // Adds the English first, middle and last name columns beside the stored
                    // names. Gender is built by CASE from two specific stored descriptions mapped
                    // to MALE and FEMALE. Any other description, or a missing sex row, yields NULL
                    // because the CASE has no ELSE and is not wrapped in ISNULL.
                    SSQL = "select Isnull(E.Code,'') AS Code,Isnull(E.iCodeNo,'') AS ICodeNo,Isnull(SortName,'') AS [Short Name], Isnull(Name,'') As [FirstName],Isnull(cNameEng,'') As [First Name Eng],Isnull(Father,'') AS [MiddleName],Isnull(cFatherEng,'') AS [Middle Name Eng],Isnull(surname,'') AS [LastName],Isnull(cSurnameEng,'') AS [Last Name Eng], "
                    + "CASE When MS.cDesc = 'Íç#Ø' then 'MALE' When MS.cDesc = 'sÝä' then 'FEMALE' end AS Gender,Isnull(MET.cDesc,'') AS [Employee Type],'' AS [Employee Group],Isnull(MGC.cDesc,'') AS [Employee Grade], Isnull(MED.cDesc,'') AS [Department],"
                    + "ISNULL(ED.cDesc,'') AS [Designation],ISNULL(E.kQualificationId,'') AS [Qualification],Isnull(iBirthdate,'') as [DOB],"
                    + "Isnull(E.iSchooljoinDate,'') AS [DATE Of Joining],Isnull(MR.cDesc,'') AS [Religion],Isnull(cPhoneno,'') as [Compay Phone No],'' AS [Extension No], '' AS [Compay Mail Id],"
                    + "isnull(EMPEmail,'') AS [Personal Email id],Isnull(MobileNo,'') aS [Mobile No],Isnull(cAddress1_PR,'') as [PresentStreetOne], "
                    + "Isnull(cAddress2_Pr,'') AS [PresentStreetTwo],'' AS [PresentStreetThree],Isnull(cCity_Pr,'') AS [PresentCity],Isnull(cpincode_pr,'') AS [PresentZipCode], '' AS [PresentState],'' AS [PresentCountry],Isnull(cPhoneno,'') AS [PresentContactNo], "
                    + "Isnull(MC.cDesc,'') AS [CastCategory],Isnull(E.cCaste,'') AS [FamilyCast], Isnull(cBankAcNo,'') AS [AccountNumber],"
                    + "Isnull(BankName,'') AS [BankName],Isnull(E.BankBranch,'') AS [Branch],'' AS [EPFNumber],Isnull(E.cPanNo,'') AS [PanNumber],Isnull(E.active,'') AS Active  from emp E "
                    + "Left Join MstSex MS ON MS.Id = E.SexId Left Join MstDesignation ED ON Ed.Id = E.designationId "
                    + "LEFT Join mstReligion MR ON MR.Id= E.kReligionId  LEFT Join mstEmployeeType MET On MET.Id = E.typeId "
                    + "LEFT Join mstGradeCode MGC On MGC.Id = E.kGradeCodeId  "
                    + "LEFT Join mstEmployeeDepartment MED On MED.Id = E.KSCHOOLDEPTID "
                    + "LEFT Join mstCatagory MC On MC.Id = E.kCategoryId  "
                    + "Where E.deptId =" + Convert.ToInt64(AppGlobel.Cache["DeptId"]) + " and E.orgId =" + Convert.ToInt64(AppGlobel.Cache["OrgId"]);
                    // Same status filter as the first branch: index 2 means active = 1, index 3
                    // means active = 0.
                    if (cmbEmpActiveStatus.SelectedIndex == 2)
                    {
                        SSQL = SSQL + " and E.active = 1 ";
                    }
                    else if (cmbEmpActiveStatus.SelectedIndex == 3)
                    {
                        SSQL = SSQL + "  and E.active = 0 ";
                    }
                }
                // The ids were converted with Convert.ToInt64 while the query text was built, so a
                // missing or non-numeric cache value throws before this call and is reported by
                // the catch below.
                ds = DbConnectObj.GetDataSet(SSQL);

                Type oObjApp = typeof(Microsoft.Office.Interop.Excel.Application);
                string SaveFileName = "Employee Web Export";
                // Hands the result set and the base file name to the shared Excel export routine.
                CommonExcelExport(ds, SaveFileName, false, false, "", "");
            }
            catch (Exception ex)
            {
                // Excel is reached through COM interop, so a "Class not registered" error is
                // reported as Excel being unavailable. Every other failure shows its raw message
                // instead of going to the audit log.
                if (ex.ToString().Contains("Class not registered"))
                {
                    MessageBox.Show("Excel Not Avaliable !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void cmbFeeDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The standard list is cleared first so that standards from the previously chosen
                // department never remain visible.
                cmbFeeStd.DataSource = null;
                // Index 0 is skipped, so choosing it leaves the standard list empty.
                if (cmbFeeDept.SelectedIndex > 0)
                {

                    // Standards for the chosen department are ordered by their group number, with
                    // stdId bound as the value and stdCode as the display text.
                    SSQL = "select stdId,stdCode from standard where deptId = " + Convert.ToInt64(cmbFeeDept.SelectedValue) + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbFeeStd, SSQL, "stdId", "stdCode", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

    }
}
