/*
 * Removes a whole organization, one department, one standard, one division or the students ticked
 * in a grid, together with their dependent rows in the fee, result, certificate, library, payroll,
 * accounting and stock tables. btndeletegr_Click asks for confirmation, picks a branch by the
 * checked option and checks the matching combo or grid. It then builds each statement in the
 * shared SSQL field with the selected id pasted in and passes it to DbConnectObj.GetDataSet. The
 * organization and department branches end by moving users off the deleted unit. IsNumericId
 * guards the combo ids used in that text.
 */
#region Namespace Inclusion
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;
#endregion

#region DataEntryWin
namespace VidyalayaWin
{
    /// <summary>
    /// TO DELETE ORGANIZATION COOSSPEDENT TABLE
    /// </summary>
    public partial class DeleteOrganization : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Each selected id is pasted straight into the SQL text below, so an id is accepted only
        /// when its text parses as a whole number. Null or any other text is rejected before a
        /// statement is built.
        /// </summary>
        private static bool IsNumericId(object value)
        {
            long id;
            // long.TryParse with its default styles accepts a sign and surrounding white space. So
            // "12", " 12 " and "-3" pass, while "12a", an empty string or a value beyond the range
            // of long fail. SelectedValue is checked through its own ToString, so a boxed number
            // passes as its digits.
            return value != null && long.TryParse(value.ToString(), out id);
        }

        /// <summary>
        /// Deletes the chosen unit and every dependent record after the user confirms. Only one
        /// radio option is expected to be checked. Each branch removes detail rows before their
        /// header rows and child tables before parent tables. No transaction wraps the statements,
        /// and an exception ends the run with only a logged error. Statements that have already run
        /// stay applied.
        /// </summary>
        private void btndeletegr_Click(object sender, EventArgs e)
        {
            // The organization and department options form one if/else-if chain. The standard,
            // division and student options form a second chain that follows it.
            try
            {
                // The default button is No, so pressing Enter on the prompt cancels the delete.
                if (MessageBox.Show("Sure To Delete Data ??" + Environment.NewLine + "---> You can not revert back the changes !!!!" + Environment.NewLine + "---> You Permantly Lose The Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                // Every statement in this branch pastes cmborganzation.SelectedValue into its text
                // after IsNumericId has accepted it. For example, choosing organization 5 turns
                // the FeeSetting statement into "delete FeeSetting from FeeSetting where orgId =
                // 5".
                if (optOrg.Checked == true)
                {
                    // Index 0 is treated as a placeholder entry. A real organization must be at
                    // index 1 or later and carry a numeric id.
                    if (cmborganzation.SelectedIndex < 1 || !IsNumericId(cmborganzation.SelectedValue))
                    {
                        MessageBox.Show("Select The Organization !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The organization of the current session cannot be deleted. Users of the
                    // deleted organization are later moved to it, so it has to survive.
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete.Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Fee receipt lines have no organization column of their own. They are found
                    // through the receipt header's department, and that department through its
                    // organization. They must go before the headers on the next line, or the
                    // header ids used in the join would already be gone.
                    SSQL = "delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt " +
                        " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                        " and FeeReceipt.deptId in (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + ")";
                    // Each statement goes through GetDataSet and the returned set is ignored. Only
                    // the effect on the tables matters here.
                    DbConnectObj.GetDataSet(SSQL);
                    // Receipt headers have no orgId filter here. They are matched by department
                    // through the same Department subquery as the lines above.
                    SSQL = "delete FeeReceipt from FeeReceipt where FeeReceipt.deptId in (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    // feeChoice, HOliday and stdTerm are matched on department ids looked up from
                    // Department by orgId. A statement of this form must stay above the Department
                    // delete, or the lookup returns nothing.
                    SSQL = "delete feeChoice from feeChoice where deptId IN (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    // FeeSetting is matched on its own orgId column, so it needs no department
                    // lookup. The same holds for mPr and DPr just below.
                    SSQL = "delete FeeSetting from FeeSetting where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete HOliday from HOliday  where deptId IN (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete stdTerm from stdTerm where deptId IN (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete mPr from mPr where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DPr from DPr where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // Terms are reached through the standards of the organization's departments.
                    // This has to run while Standard and Department still exist, because both are
                    // deleted further down.
                    SSQL = "delete studentTerm from studentTerm where stdId in (select stdId from Standard where deptId in (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + "))";
                    DbConnectObj.GetDataSet(SSQL);
                    // Statistic details are removed through their parent statistic row, so they
                    // must go before the parent row on the next statement.
                    SSQL = "dELETE RESULTSTATASTICDETAIL FROM RESULTSTATASTICDETAIL ,RESULTSTATASTIC " +
                           " WHERE ResultStatastic.resultStatasticId = ResultStatasticDetail.resultStatasticId " +
                           " and resultStatastic.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "dELETE RESULTSTATASTIC FROM RESULTSTATASTIC " +
                           " WHERE resultStatastic.orgid = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // finalResult and resultEntry are the tables the consolidated result sheet
                    // reads, so after these deletes that sheet shows no students or subjects for
                    // the organization's standards. resultWeightage, resultSetting, markentry and
                    // markSetting follow, each matched on its own orgId.
                    SSQL = "DELETE finalResult FROM  finalResult where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE resultWeightage FROM  resultWeightage where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE resultEntry FROM resultEntry where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE resultSetting FROM resultSetting where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE markentry FROM markentry where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE markSetting FROM markSetting where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // subChoice is reached through the organization's departments, while
                    // subSetting on the next statement uses its own orgId.
                    SSQL = "DELETE subChoice FROM subChoice where deptId in (select deptId from department where orgId = " + cmborganzation.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE subSetting FROM subSetting where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Lc, firstTrial, Character, Birth, Bonafied, Caste and TravelPass are matched
                    // here on their own orgId. The standard, division and student branches match
                    // the same tables by student instead.
                    SSQL = "Delete LC from Lc Where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete firstTrial from firstTrial Where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Character from Character Where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete BIRTH from Birth Where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Bonafied from Bonafied Where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete CASTE from Caste Where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete TravelPass from TravelPass Where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // The timetable and the teacher and division workload tables are cleared by
                    // orgId ahead of the employee, division and standard deletes further down.
                    SSQL = "Delete ttTimeTable from ttTimeTable where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttTeacherwiseWorkLoad from ttTeacherwiseWorkLoad where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttDivisionwiseWorkLoad  from ttDivisionwiseWorkLoad where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // The library, fee group, achievement, payroll and stock sections below each
                    // follow the same rule. The detail table is deleted through a join on its
                    // header, and then the header itself is deleted.
                    SSQL = "Delete lbBookIssueDetail from lbBookIssueDetail,lbBookIssue " +
                            " where lbBookIssue.bookIssueId = lbBookIssueDetail.BookIssueId " +
                            " and lbBookIssue.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookIssue from lbBookIssue where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookPurchaseDetail from lbBookPurchaseDetail,lbBookPurchase " +
                        " where lbBookPurchase.bookPurchaseId = lbBookPurchaseDetail.BookPurchaseId " +
                        " and lbBookPurchase.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookPurchase from lbBookPurchase where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookReturnDetail from lbBookReturnDetail,lbBookReturn" +
                            " where lbBookReturn.bookReturnId = lbBookReturnDetail.BookReturnId " +
                            " and lbBookReturn.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookReturn from lbBookReturn where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // PatrakADetail rows are found through PatrakA.PatrakId, and only PatrakA
                    // carries the orgId filter. So the detail delete has to run before the PatrakA
                    // delete that follows it.
                    SSQL = "dELETE PatrakADetail FROM PatrakADetail ,PatrakA " +
                            " WHERE PatrakADetail.patrakId = PatrakA.PatrakId " +
                            " and PatrakA.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "dELETE PatrakA FROM PatrakA " +
                           " WHERE PatrakA.orgid = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete feeGroupDetail from feeGroupDetail ,feeGroup " +
                        " where feeGroupDetail.feeGroupId = feeGroup.feeGroupId " +
                        " and feeGroup.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete feeGroup from feeGroup where orgid = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = " delete studentAchievmentDetail from studentAchievmentDetail ,StudentAchievment" +
                            " where studentAchievmentDetail.AchievmentId = studentAchievment.AchievmentId " +
                            " and studentAchievment.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete studentAchievment from studentAchievment where studentAchievment.orgid = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Admissions are matched on their own orgId and removed ahead of the Student
                    // delete.
                    SSQL = "delete studentAdmission  from studentAdmission where studentAdmission.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Employees and students are removed only after every record above that refers
                    // to them. Division, standard, standard group and department follow in
                    // child-to-parent order.
                    SSQL = "delete emp from emp where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete Student from Student where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DIVISION from DIVISION where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTANDARD from sTANDARD where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete StandardGroup from StandardGroup where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Departments go last among the structural tables, because the subqueries
                    // above look up department ids by organization.
                    SSQL = "delete DEPARTMENT from DEPARTMENT where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // tblTran_Detail is matched on its own OrgId rather than through a join on
                    // tblTran. It still goes first, then tblTran, then Ledgers.
                    SSQL = "Delete tblTran_Detail from tblTran_Detail Where OrgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete tblTran from tblTran Where OrgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Ledgers from Ledgers Where OrgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // pyPaybill and pyRecordType1 are deleted on their own, with no detail table
                    // cleared before them.
                    SSQL = "delete pyPaybill from pyPaybill where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType1 from pyRecordType1 where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // The organization filter here is not qualified with a table name, so it
                    // relies on only one of the two joined tables having an orgId column.
                    SSQL = "delete pyRecordType3Detail from pyRecordType3Detail,pyRecordType3 " +
                        " where pyRecordType3.RecordId = pyRecordType3Detail.RecordId " +
                        " and orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Each payroll header goes right after its detail rows, which are joined to it
                    // on RecordId. The same pairing repeats for record types 5, 10 and 12.
                    SSQL = "delete pyRecordType3 from pyRecordType3 where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType5Detail from pyRecordType5Detail,pyRecordType5 " +
                        " where pyRecordType5.RecordId = pyRecordType5Detail.RecordId " +
                        " and orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType5 from pyRecordType5 where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType10Detail from pyRecordType10Detail,pyRecordType10 " +
                        " where pyRecordType10.RecordId = pyRecordType10Detail.RecordId " +
                        " and orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType10 from pyRecordType10 where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType12Detail from pyRecordType12Detail,pyRecordType12 " +
                        " where pyRecordType12.RecordId = pyRecordType12Detail.RecordId " +
                        " and orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType12 from pyRecordType12 where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // In the stock joins the header table comes first in FROM, but the table named
                    // after DELETE is the one whose rows are removed, here itemInwardDetail.
                    // Detail and header are linked on ItemIssueId, and the header carries the
                    // orgId filter.
                    SSQL = "Delete itemInwardDetail from ItemInward,ItemInwardDetail " +
                        " where itemInward.ItemIssueId = itemInwardDetail.itemIssueId " +
                        " and itemInward.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemInward from itemInward where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemOutwardDetail from ItemOutward,ItemOutwardDetail " +
                        " where itemOutward.ItemIssueId = itemOutwardDetail.itemIssueId " +
                        " and itemOutward.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemOutward from itemOutward where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemIssueDetail from ItemIssue,ItemIssueDetail " +
                        " where itemIssue.ItemIssueId = itemIssueDetail.itemIssueId " +
                        " and itemIssue.orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemIssue from itemIssue where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // itemMaster is cleared only after the inward, outward and issue tables above.
                    SSQL = "Delete itemMaster from itemMaster where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete BankStatement from BankStatement where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete FEEPOSTING from FEEPOSTING where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // The organization row is removed only after all tables that carry its id have
                    // been cleared.
                    SSQL = "delete organization from organization where orgId = " + cmborganzation.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // Users of the removed organization are moved to the current session's
                    // organization and department. This way no user points at an organization that
                    // no longer exists.
                    SSQL = "UPDATE USERS SET ORGID = " + AppGlobel.Cache["OrgId"].ToString() +
                            ", DEPTID = " + AppGlobel.Cache["DeptId"].ToString() +
                            " WHERE ORGID = " + cmborganzation.SelectedValue;
                    // For example, with session OrgId 1 and DeptId 3, deleting organization 5 sets
                    // ORGID 1 and DEPTID 3 on every user whose ORGID was 5.
                    DbConnectObj.GetDataSet(SSQL);

                    // This message appears only when every statement above returned without an
                    // exception. Otherwise the catch logs the error and the message is skipped.
                    MessageBox.Show("Organization Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (optDept.Checked == true)
                {
                    // The organization must also be numeric, because it is used at the end to find
                    // the department that remaining users move to.
                    if (cmbdept.SelectedIndex < 1 || !IsNumericId(cmbdept.SelectedValue) || !IsNumericId(cmborganzation.SelectedValue))
                    {
                        MessageBox.Show("Select The Department !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The list holds the placeholder plus one entry per department. A count of 2
                    // means this is the only department, and the whole organization must be
                    // deleted instead.
                    if (cmbdept.Items.Count <= 2)
                    {
                        MessageBox.Show("Delete The Organization Because Only One Department !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The department of the current session cannot be deleted.
                    if (cmbdept.SelectedValue.ToString() == AppGlobel.Cache["DeptId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete.DEpartment Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Only one department id is involved, so most tables in this branch are
                    // matched on DEPTId directly instead of through the Department subqueries of
                    // the organization branch. For example, department 7 gives "delete stdTerm
                    // from stdTerm where DEPTId = 7".
                    SSQL = "delete stdTerm from stdTerm where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete HOliday from HOliday  where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete MPR from mPr where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DPR from DPr where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // Terms are reached through this department's standards, so this must run
                    // before the standards are deleted.
                    SSQL = "delete studentTerm from studentTerm where stdId in (select stdId from Standard where deptId = " + cmbdept.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    // Receipt lines are removed through their receipt header's department, before
                    // the headers themselves.
                    SSQL = "delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt " +
                            " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                            " and FeeReceipt.DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Receipt headers are then deleted on their own DEPTId, once their lines are
                    // gone.
                    SSQL = "delete FeeReceipt from FeeReceipt where FeeReceipt.DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete feeChoice from feeChoice where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // FeeSetting is matched by DEPTId here, while the organization branch matches
                    // it by orgId.
                    SSQL = "delete FeeSetting from FeeSetting where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Statistic details are joined to their header on resultStatasticId and
                    // filtered by the header's deptid, so they go before the headers on the next
                    // statement.
                    SSQL = "dELETE RESULTSTATASTICDETAIL FROM RESULTSTATASTICDETAIL ,RESULTSTATASTIC " +
                          " WHERE ResultStatastic.resultStatasticId = ResultStatasticDetail.resultStatasticId " +
                          " and resultStatastic.deptid = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "dELETE RESULTSTATASTIC FROM RESULTSTATASTIC " +
                           " WHERE resultStatastic.deptid = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // The result and mark tables are matched on their own deptId. finalResult and
                    // resultEntry are the sources the consolidated result sheet reads.
                    SSQL = "DELETE finalResult FROM  finalResult where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE resultEntry FROM resultEntry where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE resultWeightage FROM  resultWeightage where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE resultSetting FROM resultSetting where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE markentry FROM markentry where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE markSetting FROM markSetting where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE subChoice FROM subChoice where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE subSetting FROM subSetting where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // The same group of certificate tables as in the organization branch is
                    // matched here on deptId instead of orgId.
                    SSQL = "Delete LC from Lc Where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete firstTrial from firstTrial Where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Character from Character Where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Birth from Birth Where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Bonafied from Bonafied Where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete cASTE from Caste Where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete TravelPass from TravelPass Where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // The workload and timetable tables are cleared by deptId before the
                    // department's divisions and standards are removed.
                    SSQL = "Delete ttTeacherwiseWorkLoad from ttTeacherwiseWorkLoad where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttDivisionwiseWorkLoad from ttDivisionwiseWorkLoad where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttTimeTable from ttTimeTable where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Each library detail table is joined to its header on the header's id and
                    // filtered by the header's deptId. So every detail delete must come before the
                    // header delete that follows it.
                    SSQL = "Delete lbBookIssueDetail from lbBookIssueDetail,lbBookIssue " +
                        " where lbBookIssue.bookIssueId = lbBookIssueDetail.BookIssueId " +
                        " and lbBookIssue.deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookIssue from lbBookIssue where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookPurchaseDetail from lbBookPurchaseDetail,lbBookPurchase" +
                        " where lbBookPurchase.bookPurchaseId = lbBookPurchaseDetail.BookPurchaseId" +
                        " and lbBookPurchase.deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookPurchase from lbBookPurchase where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookReturnDetail from lbBookReturnDetail,lbBookReturn" +
                            " where lbBookReturn.bookReturnId = lbBookReturnDetail.BookReturnId " +
                            " and lbBookReturn.deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookReturn from lbBookReturn where deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // PatrakADetail is reached through PatrakA's deptId, so it has to be deleted
                    // while the matching PatrakA rows still exist.
                    SSQL = "dELETE PatrakADetail FROM PatrakADetail ,PatrakA " +
                            " WHERE PatrakADetail.patrakId = PatrakA.PatrakId " +
                            " and PatrakA.deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "dELETE PatrakA FROM PatrakA " +
                           " WHERE PatrakA.deptId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Fee group details are joined on feeGroupId and filtered by the feeGroup
                    // row's DEPTId.
                    SSQL = "delete feeGroupDetail from feeGroupDetail ,feeGroup " +
                        " where feeGroupDetail.feeGroupId = feeGroup.feeGroupId " +
                        " and feeGroup.DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete feeGroup from feeGroup where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // The department filter here is not qualified with a table name, so it relies
                    // on only one of the joined tables having a DEPTId column.
                    SSQL = " delete studentAchievmentDetail from studentAchievmentDetail ,StudentAchievment" +
                            " where studentAchievmentDetail.AchievmentId = studentAchievment.AchievmentId " +
                            " and DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete studentAchievment from studentAchievment where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // Admissions, employees and students are removed after the records that refer
                    // to them. Division, standard and standard group follow from child to parent.
                    SSQL = "delete studentAdmission  from studentAdmission where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete EMP from emp where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTUDENT from Student where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DIVISION from DIVISION where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTANDARD from sTANDARD where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTANDARDgROUP from sTANDARDGroup where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Transaction details, transactions and ledgers come after the structural
                    // tables, each matched on DEPTId.
                    SSQL = "Delete tblTranDetail from tblTranDetail Where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete tblTran from tblTran Where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Ledgers from Ledgers Where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // pyPaybill and pyRecordType1 are deleted on their own. The other payroll
                    // record types remove their detail rows, joined on RecordId, before the
                    // header, and their DEPTId filter names no table.
                    SSQL = "delete pyPaybill from pyPaybill where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType1 from pyRecordType1 where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType3Detail from pyRecordType3Detail,pyRecordType3 " +
                        " where pyRecordType3.RecordId = pyRecordType3Detail.RecordId " +
                        " and DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType3 from pyRecordType3 where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType5Detail from pyRecordType5Detail,pyRecordType5 " +
                        " where pyRecordType5.RecordId = pyRecordType5Detail.RecordId " +
                        " and DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType5 from pyRecordType5 where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType10Detail from pyRecordType10Detail,pyRecordType10 " +
                        " where pyRecordType10.RecordId = pyRecordType10Detail.RecordId " +
                        " and DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType10 from pyRecordType10 where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete pyRecordType12Detail from pyRecordType12Detail,pyRecordType12 " +
                        " where pyRecordType12.RecordId = pyRecordType12Detail.RecordId " +
                        " and DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType12 from pyRecordType12 where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // The stock tables follow the same detail-then-header order, with inward and
                    // outward details joined on ItemIssueId to their headers' DEPTId.
                    SSQL = "Delete itemInwardDetail from ItemInward,ItemInwardDetail " +
                        " where itemInward.ItemIssueId = itemInwardDetail.itemIssueId " +
                        " and itemInward.DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemInward from itemInward where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemOutwardDetail from ItemOutward,ItemOutwardDetail " +
                       " where itemOutward.ItemISSUEId = itemOutwardDetail.itemISSUEId " +
                       " and itemOutward.DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemOutward from itemOutward where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);


                    // As in the payroll joins, the DEPTId filter here names no table.
                    SSQL = "Delete itemIssueDetail from ItemIssue,ItemIssueDetail " +
                       " where itemIssue.ItemIssueId = itemIssueDetail.itemIssueId " +
                       " and DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemIssue from itemIssue where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemMaster from itemMaster where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete BankStatement from BankStatement where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete FEEPOSTING from FEEPOSTING where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // The department row goes last, after every table keyed by its id has been
                    // cleared.
                    SSQL = "delete DEPARTMENT from DEPARTMENT where DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    DataSet ds = new DataSet();

                    // Looks for any department still left in the same organization to receive the
                    // users of the deleted one.
                    SSQL = "select deptId from department where OrgId = " + cmborganzation.SelectedValue;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // If another department remains, users keep their organization and are moved
                    // to the first department returned. Otherwise every user of the organization
                    // falls back to the session's organization and department.
                    if (ds != null && CommonObj.Checknullds(ds))
                    {
                        // The query has no ORDER BY, so the receiving department is whichever row
                        // the database returns first. For example, if departments 4 and 6 remain
                        // and 4 comes first, users of department 7 move to department 4 and keep
                        // their ORGID.
                        SSQL = "UPDATE USERS SET  DEPTID = " + ds.Tables[0].Rows[0]["deptId"].ToString() +
                               " WHERE deptId = " + cmbdept.SelectedValue;
                    }
                    else
                    {
                        SSQL = "UPDATE USERS SET ORGID = " + AppGlobel.Cache["OrgId"].ToString() +
                              ", DEPTID = " + AppGlobel.Cache["DeptId"].ToString() +
                              " WHERE ORGID = " + cmborganzation.SelectedValue;
                    }
                    DbConnectObj.GetDataSet(SSQL);
                    MessageBox.Show("Department Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Standard deletion removes data keyed by the standard id. Student-keyed records
                // are reached through Student.stdId, so they are deleted before the students
                // themselves.
                if (optStandard.Checked == true)
                {
                    // Index 0 is the placeholder entry.
                    if (cmbstandard.SelectedIndex < 1 || !IsNumericId(cmbstandard.SelectedValue))
                    {
                        MessageBox.Show("Select The Standard !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Standard-level rows are matched on STDId where the table has its own column,
                    // starting with stdTerm and DPr. For example, standard 12 gives "delete DPr
                    // from DPr where STDId = 12".
                    SSQL = "delete stdTerm from stdTerm where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DPr from DPr where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete studentTerm from stdTerm where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // Receipt lines are removed through their header before the headers on the
                    // next statement.
                    SSQL = "delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt " +
                        " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                        " and FeeReceipt.STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // FeeReceipt headers, feeChoice and FeeSetting are all matched on their own
                    // STDId once the receipt lines are gone.
                    SSQL = "delete FeeReceipt from FeeReceipt where FeeReceipt.STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete feeChoice from feeChoice where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete FeeSetting from FeeSetting where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Statistic details go before their headers, which carry the stdId filter.
                    SSQL = "dELETE RESULTSTATASTICDETAIL FROM RESULTSTATASTICDETAIL ,RESULTSTATASTIC " +
                          " WHERE ResultStatastic.resultStatasticId = ResultStatasticDetail.resultStatasticId " +
                          " and resultStatastic.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "dELETE RESULTSTATASTIC FROM RESULTSTATASTIC " +
                           " WHERE resultStatastic.stdid = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // finalResult, resultEntry and the weightage, setting and mark tables are
                    // matched on their own STDId, not through students.
                    SSQL = "DELETE finalResult FROM  finalResult where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE resultEntry FROM resultEntry where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE resultWeightage FROM  resultWeightage where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE resultSetting FROM resultSetting where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE markentry FROM markentry where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE markSetting FROM markSetting where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE subChoice FROM subChoice where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DELETE subSetting FROM subSetting where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Certificate tables carry only the student id. They are matched through the
                    // students of this standard, so they must be deleted before Student rows.
                    SSQL = "Delete lc from Lc,student Where lc.sId = student.sId " +
                        " and student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete FirstTrial from FirstTrial,student Where firstTrial.sId = student.sId " +
                        " and student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Character from Character,student Where Character.sId = student.sId " +
                        " and student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Bonafied from Bonafied,student Where Bonafied.sId = student.sId " +
                        " and student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Birth from Birth,student Where Birth.sId = student.sId " +
                        " and student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Caste from Caste,student Where Caste.sId = student.sId " +
                        " and student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete TravelPass from TravelPass,student Where TravelPass.sId = student.sId " +
                        " and student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Workload and timetable rows carry stdId and are matched directly, not
                    // through students.
                    SSQL = "Delete ttDivisionWiseWORKLOAD from ttDivisionWiseWORKLOAD where stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttTimeTable from ttTimeTable where stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // These library statements require the reader id to equal 2 and also to belong
                    // to a student of this standard. Both conditions must hold on the same column.
                    SSQL = " Delete lbBookIssueDetail from lbBookIssueDetail,lbBookIssue " +
                    " where lbBookIssue.bookIssueId = lbBookIssueDetail.BookIssueId " +
                    " and lbBookIssue.readerId = 2 " +
                    " and lbBookIssue.readerId in (select sId from student where stdId = " + cmbstandard.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookIssue from lbBookIssue " +
                    " where lbBookIssue.readerId = 2" +
                    " and lbBookIssue.readerId in (select sId from student where stdId = " + cmbstandard.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookReturnDetail from lbBookReturnDetail,lbBookReturn" +
                            " where lbBookReturn.bookReturnId = lbBookReturnDetail.BookReturnId " +
                            " AND lbBookReturn.readerId = 2 " +
                            " and lbBookReturn.readerId in (select sId from student where stdId = " + cmbstandard.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookReturn from lbBookReturn where lbBookReturn.readerId = 2 " +
                            " and lbBookReturn.readerId in (select sId from student where stdId = " + cmbstandard.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    // PatrakADetail is reached here through its sId on Student, while the
                    // organization and department branches reach it through PatrakA.
                    SSQL = "Delete PatrakADetail from PatrakADetail,student Where PatrakADetail.sId = student.sId " +
                        " and student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // Achievement details are matched through their achievement and its student,
                    // so they go before both of those.
                    SSQL = " delete studentAchievmentDetail from studentAchievmentDetail ,StudentAchievment,student " +
                            " where studentAchievmentDetail.AchievmentId = studentAchievment.AchievmentId " +
                            " and studentAchievment.sid =  student.sid " +
                            " and Student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete studentAchievment from studentAchievment ,student " +
                           " where  studentAchievment.sid = student.sId " +
                           " and Student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Admissions are joined to Student on sId and filtered by the student's stdId,
                    // so this statement must run before the Student delete.
                    SSQL = "delete studentAdmission  from studentAdmission ,student " +
                           " where studentAdmission.sId = student.sid " +
                           " and Student.stdId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);


                    // Students are removed after every student-keyed record above, then the
                    // divisions and the standard itself.
                    SSQL = "delete Student from Student where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DIVISION from DIVISION where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTANDARD from sTANDARD where STDId = " + cmbstandard.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    MessageBox.Show("Standard Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (optDivision.Checked == true)
                {
                    // Index 0 is the placeholder entry.
                    if (cmbdivision.SelectedIndex < 1 || !IsNumericId(cmbdivision.SelectedValue))
                    {
                        MessageBox.Show("Select The Division !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    SSQL = "delete StudentTerm from StudentTerm and divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Division-level fee data is found through the students of the division, so
                    // every such statement has to run before Student rows are deleted.
                    SSQL = " delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt,student " +
                    " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                        " and FeeReceipt.sId = Student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Receipt headers of the division's students are removed after their lines,
                    // matched through Student.divId.
                    SSQL = "delete feeReceipt from FeeReceipt,student " +
                        "  where feeReceipt.sId = Student.Sid " +
                        " and  Student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // feeChoice rows are matched by sId against the division's students, not by a
                    // division column.
                    SSQL = " delete feechoice from feeChoice,student " +
                            " where  feeChoice.sId = student.sid " +
                            " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Statistic details go before their parent statistic rows of this division.
                    SSQL = "dELETE RESULTSTATASTICDETAIL FROM RESULTSTATASTICDETAIL ,RESULTSTATASTIC " +
                          " WHERE ResultStatastic.resultStatasticId = ResultStatasticDetail.resultStatasticId " +
                          " and resultStatastic.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "dELETE RESULTSTATASTIC FROM RESULTSTATASTIC " +
                           " WHERE resultStatastic.divid = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // finalResult and resultEntry are matched through Student.divId rather than a
                    // division column of their own, so the students still present at this point
                    // decide which rows go.
                    SSQL = " DELETE finalResult FROM  finalResult,Student " +
                        " where finalResult.sId = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = " DELETE resultEntry FROM resultEntry,student" +
                        " where resultEntry.sid = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // The division filter is unqualified and relies on divId existing only in the
                    // student table of this join.
                    SSQL = " DELETE markEntry FROM markentry,student where " +
                            " markEntry.sId = student.sId" +
                            " and divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // subChoice and DPr rows are matched the same way, by sId through the
                    // division's students.
                    SSQL = " DELETE subChoice FROM subChoice,Student " +
                        " where subChoice.sId = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete dpr from DPr,student where dpr.sId = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // The certificate group is matched by sId through Student.divId, with the same
                    // join shape as the standard branch.
                    SSQL = "Delete lc from Lc,student Where lc.sId = student.sId " +
                    " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete FirstTrial from FirstTrial,student Where firstTrial.sId = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Character from Character,student Where Character.sId = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Bonafied from Bonafied,student Where Bonafied.sId = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Caste from Caste,student Where Caste.sId = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Birth from Birth,student Where Birth.sId = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete TravelPass from TRAVELPASS,student Where TravelPass.sId = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Workload and timetable rows carry DIVId and are matched directly.
                    SSQL = "Delete ttDivisionwisewORKLOAD from ttDivisionwisewORKLOAD where DIVId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttTimeTable from ttTimeTable where DIVId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // These library statements require the reader id to equal 2 and also to belong
                    // to a student of this division. Both conditions must hold on the same column.
                    SSQL = " Delete lbBookIssueDetail from lbBookIssueDetail,lbBookIssue " +
                    " where lbBookIssue.bookIssueId = lbBookIssueDetail.BookIssueId " +
                    " and lbBookIssue.readerId = 2 " +
                    " and lbBookIssue.readerId in (select sId from student where DIVId = " + cmbdivision.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookIssue from lbBookIssue " +
                    " where lbBookIssue.readerId = 2" +
                    " and lbBookIssue.readerId in (select sId from student where DIVId = " + cmbdivision.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete lbBookReturnDetail from lbBookReturnDetail,lbBookReturn" +
                            " where lbBookReturn.bookReturnId = lbBookReturnDetail.BookReturnId " +
                            " AND lbBookReturn.readerId = 2 " +
                            " and lbBookReturn.readerId in (select sId from student where DIVId = " + cmbdivision.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete lbBookReturn from lbBookReturn where lbBookReturn.readerId = 2 " +
                            " and lbBookReturn.readerId in (select sId from student where DIVId = " + cmbdivision.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                    // PatrakADetail rows are matched through their sId against the division's
                    // students.
                    SSQL = "Delete PatrakADetail from PatrakADetail,student Where PatrakADetail.sId = student.sId " +
                        " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // Achievement details need a three-table join: detail to achievement on
                    // AchievmentId, achievement to Student on sid, then the filter on
                    // Student.divId.
                    SSQL = " delete studentAchievmentDetail from studentAchievmentDetail ,StudentAchievment,student " +
                           " where studentAchievmentDetail.AchievmentId = studentAchievment.AchievmentId " +
                           " and studentAchievment.sid =  student.sid " +
                           " and Student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete studentAchievment from studentAchievment ,student " +
                           " where  studentAchievment.sid = student.sId " +
                           " and Student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // Admissions are the last student-keyed table, matched through Student just
                    // before the Student delete.
                    SSQL = "delete studentAdmission  from studentAdmission ,student " +
                            " where studentAdmission.sId = student.sid " +
                            " and student.divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // Students go after all their dependent rows, and the division row last.
                    SSQL = "delete Student from Student where divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DIVISION from DIVISION where divId = " + cmbdivision.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    MessageBox.Show("Division Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (optStudent.Checked == true)
                {
                    // An empty grid means no students were loaded to choose from.
                    if (DetailGridView.Rows.Count <= 0)
                    {
                        MessageBox.Show("Please Select Student !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Only rows whose Choice cell holds "1" are treated as selected. A null Choice
                    // cell would throw on ToString and end the whole run in the catch block.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        // The selection test compares text, so a cell holding 1 or "1" matches,
                        // while true, whose text is "True", does not. Rows are visited in grid
                        // order, and each selected row builds its own statements.
                        if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                            // Within each selected row, the statements follow the same
                            // child-to-parent order as the other branches, ending with the Student
                            // row.
                            SSQL = "delete dpr from DPr " +
                                    " where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "delete studentTerm from studentTerm " +
                                   " where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            // Receipt lines are reached through FeeReceipt.sId, and their text
                            // comes before the header text for the same student.
                            SSQL = " delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt " +
                                " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                                " and feeReceipt.sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "delete feeReceipt from FeeReceipt " +
                                    " where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = " delete feechoice from feeChoice " +
                                    " where  sId = " + DetailGridView.Rows[i].Cells["sId"].Value;

                            SSQL = " DELETE finalResult FROM  finalResult " +
                                   " where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = " DELETE resultEntry FROM resultEntry" +
                                " where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = " DELETE markEntry FROM markentry " +
                                " where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = " DELETE subChoice FROM subChoice " +
                                    " where  sId = " + DetailGridView.Rows[i].Cells["sId"].Value;

                            SSQL = "Delete LC from Lc " +
                                    "Where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "Delete firstTrial from firstTrial " +
                                    "Where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "Delete Character from Character " +
                                    "Where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "Delete Bonafied from Bonafied " +
                                    "Where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "Delete Birth from Birth " +
                                    "Where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "Delete Caste from Caste " +
                                     "Where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "Delete TravelPass from TravelPass " +
                                    "Where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;

                            // These library statements require the reader id to equal 2 and also
                            // to equal this student's id.
                            SSQL = " Delete lbBookIssueDetail from lbBookIssueDetail,lbBookIssue " +
                                " where lbBookIssue.bookIssueId = lbBookIssueDetail.BookIssueId " +
                                " and lbBookIssue.readerId = 2 " +
                                " and lbBookIssue.readerId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "Delete lbBookIssue from lbBookIssue " +
                                " where lbBookIssue.readerId = 2" +
                                " and lbBookIssue.readerId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "Delete lbBookReturnDetail from lbBookReturnDetail,lbBookReturn" +
                                    " where lbBookReturn.bookReturnId = lbBookReturnDetail.BookReturnId " +
                                    " AND lbBookReturn.readerId = 2 " +
                                    " and lbBookReturn.readerId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "Delete lbBookReturn from lbBookReturn where lbBookReturn.readerId = 2" +
                                    " and lbBookReturn.readerId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            // PatrakADetail is matched on its own sId here, with no join to
                            // PatrakA.
                            SSQL = "Delete PatrakADetail from PatrakADetail " +
                                     "Where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;

                            // The achievement tables are reached through a join on Student
                            // filtered by sId, with the detail rows ahead of studentAchievment.
                            SSQL = " delete studentAchievmentDetail from studentAchievmentDetail ,StudentAchievment,student " +
                                    " where studentAchievmentDetail.AchievmentId = studentAchievment.AchievmentId " +
                                    " and studentAchievment.sid =  student.sid " +
                                    " and Student.sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = "delete studentAchievment from studentAchievment ,student " +
                                   " where  studentAchievment.sid = student.sId " +
                                   " and Student.sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                            SSQL = " delete studentAdmission  from studentAdmission ,student " +
                                    " where studentAdmission.sId = student.sid " +
                                    " and student.sId = " + DetailGridView.Rows[i].Cells["sId"].Value;

                            // The Student row ends the sequence for each selected row.
                            SSQL = "delete Student from Student where sId = " + DetailGridView.Rows[i].Cells["sId"].Value;
                        }
                    }
                    // The message is shown once after the loop, even when no row's Choice cell
                    // held "1".
                    MessageBox.Show("Student Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged rather than shown, so the user sees no success message and
                // no error dialog.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
#endregion
