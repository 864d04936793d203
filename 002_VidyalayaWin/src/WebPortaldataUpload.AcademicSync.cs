/*
 * Runs the academic sync for the chosen department once the user confirms it. It reads the group's
 * student cap into NoofStudentLimit, picks the division rows for the department, narrowed by
 * standard and division if those are chosen, and calls MakeStudentAcademicXML for each row. The
 * fields NoofStudentLimit, NoofStudentActual, BatchId and StudentFlg are set here before those
 * calls. If StudentFlg is true after a call, the handler stops. The success message and activity
 * log appear only when the loop ends without that flag.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VidyalayaNetWin;
using Newtonsoft.Json;

namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : System.Windows.Forms.Form
    {
        private void AcademicSyncButton_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex <= 0 covers both no selection (-1) and the first entry, which is
                // treated as a placeholder.
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    OrganizationComboBox.Focus(); return;
                }

                if (MessageBox.Show("Are You Sure to Apply the Academic All Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    NoofStudentLimit = 0;
                    // The limit is NoofStudent plus StudentExtraCap, with a null read as 0 (for
                    // example 500 + 50 gives 550); if no row comes back, the limit stays 0.
                    ds = ServiceObj.WindowPortalGetQueryData("Select ISNULL(NoofStudent,0)  +ISNULL(StudentExtraCap,0) AS NoofStudent From sSetup.tOrgGroupSetting Where OrgGroupId=" + Utils.OrgGroupId);
                    if (CommonObj.Checknullds(ds)) NoofStudentLimit = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString())
                            ;
                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    // A true result from CheckOrganizationBothEnd ends the sync before any
                    // division is processed.
                    if (CheckOrganizationBothEnd())
                        return;

                    DataSet ds1 = new DataSet();
                    string Qry = string.Empty;
                    // The standard and division filters are added only when their combo index is
                    // above 0.
                    Qry = "select divid,stdId from division where deptid=" + CommonObj.checknullint(OrganizationComboBox.SelectedValue);
                    if (StandardCoboBox.SelectedIndex > 0)
                        Qry += " And StdId =" + CommonObj.checknullint(StandardCoboBox.SelectedValue);
                    if (DivisionComboBox.SelectedIndex > 0)
                        Qry += " And DivId =" + CommonObj.checknullint(DivisionComboBox.SelectedValue);
                    ds1 = CF.GetDataSet(Qry);

                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        // This counts academic records across every active batch of the org group,
                        // and it is read again on each pass before the next MakeStudentAcademicXML
                        // call.
                        ds = ServiceObj.WindowPortalGetQueryData("select COUNT(Id) from sstudent.tACademic Where batchid in (select BM.Id from ssEtup.tBatchMaster BM inner join sSetup.tOrgGroupBatchMaster OBM ON OBM.Id=BM.OrgGroupBatchId Where  OrgGroupId = " + Utils.OrgGroupId + " And BM.IsActive= 1)");
                        if (CommonObj.Checknullds(ds)) NoofStudentActual = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString())
                                ;

                        StudentFlg = false;
                        // The first two branches make the same call; they differ only in the query
                        // filters built above.
                        if (StandardCoboBox.SelectedIndex > 0 && DivisionComboBox.SelectedIndex > 0)
                            MakeStudentAcademicXML(CommonObj.checknullint(ds1.Tables[0].Rows[i]["DivId"].ToString()), CommonObj.checknullint(ds1.Tables[0].Rows[i]["StdId"].ToString()));
                        else if (StandardCoboBox.SelectedIndex > 0)
                            MakeStudentAcademicXML(CommonObj.checknullint(ds1.Tables[0].Rows[i]["DivId"].ToString()), CommonObj.checknullint(ds1.Tables[0].Rows[i]["StdId"].ToString()));
                        else if (StandardCoboBox.SelectedIndex <= 0 && DivisionComboBox.SelectedIndex <= 0)
                        {
                            // With no standard and no division chosen, only the first division row
                            // is processed before the loop breaks.
                            MakeStudentAcademicXML(CommonObj.checknullint(ds1.Tables[0].Rows[i]["DivId"].ToString()), CommonObj.checknullint(ds1.Tables[0].Rows[i]["StdId"].ToString()));
                            break;
                        }
                        if (StudentFlg)
                            return;
                    }
                    MessageBox.Show("Student Data Uploaded Successfully", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ModMainObj.CreateModuleActivationSummaryUserLog("Academic All Data Sync", "", 1026, 5);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the form name and the method signature.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
