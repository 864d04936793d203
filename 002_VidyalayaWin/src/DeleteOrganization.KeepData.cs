/*
 * Deletes school records for the organization, department, standard, division or grid-selected
 * students picked on the form. Each statement is built into the shared SSQL field and run through
 * DbConnectObj.GetDataSet, one after another. keepGrDataOnly removes only bank statements, fee
 * postings and ledgers. keepDivisionData also removes employees, students, subject choices,
 * registers and admission rows. Each checked option runs its own block, a user-log entry is
 * written before that block's deletes, and any exception is logged and rethrown.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;

namespace VidyalayaWin
{
    public partial class DeleteOrganization : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Removes only the financial rows for the chosen scope. The organization scope clears
        /// BankStatement, FEEPOSTING and Ledgers, while the department scope clears only FEEPOSTING
        /// and Ledgers, so bank statements survive a department-wise run.
        /// </summary>
        private void keepGrDataOnly()
        {

            // Statements run one by one with no transaction, so a failure midway leaves earlier
            // deletes committed; the error is logged and passed on to the caller.
            try
            {
                // The option checks are separate ifs, not else-ifs, so if several options are
                // checked, every matching block runs in turn.
                if (optOrg.Checked)
                {
                    // The user log is written before any delete, so an entry exists even when a
                    // later statement fails.
                    ModMainObj.CreateUserLog("keepGrDataOnly", "OrgnizationWiseDelete", "DELETE", "");
                    // The value from SqlId is joined straight into the statement text. GetDataSet
                    // is used to execute the DELETE, and its return value is ignored.
                    SSQL = "Delete BankStatement from BankStatement where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete FEEPOSTING from FEEPOSTING where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    // Ledger rows whose DelType is 'P' are kept. Under SQL comparison rules, rows
                    // with a NULL DelType are also kept, because NULL <> 'P' is not true.
                    SSQL = "Delete Ledgers from Ledgers Where OrgId = " + SqlId(cmborganzation.SelectedValue) + " and DelType <> 'P'";
                    DbConnectObj.GetDataSet(SSQL);
                }
                if (optDept.Checked)
                {
                    ModMainObj.CreateUserLog("keepGrDataOnly", "DepartmentWiseDelete", "DELETE", "");
                    SSQL = "Delete FEEPOSTING from FEEPOSTING where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Ledgers from Ledgers Where deptId = " + SqlId(cmbdept.SelectedValue) + " and DelType <> 'P'";
                    DbConnectObj.GetDataSet(SSQL);
                }

                if (optStudent.Checked)
                {
                    // Walks every grid row and treats a Choice cell equal to "1" as selected. A
                    // row whose Choice value is null makes ToString throw, which lands in the
                    // catch below.
                    for (int i = 0; i < DetailGridView.Rows.Count; ++i)
                    {
                        if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                           
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The form name and the method signature identify where the failure happened. The
                // bare throw keeps the original stack trace and lets the caller see that the
                // deletes stopped partway.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }
        }

        /// <summary>
        /// Clears far more than keepGrDataOnly, covering staff, students and office records as well
        /// as the financial tables for the chosen scope.
        /// </summary>
        private void keepDivisionData()
        {

            try
            {
                if (optOrg.Checked)
                {
                    ModMainObj.CreateUserLog("keepDivisionData", "OrgnizationWiseDelete", "DELETE", "");

                    // empTaxEntry rows are removed before emp rows, and sscSubChoice rows before
                    // Student rows. This follows the child-before-parent order used throughout the
                    // method.
                    SSQL = "delete empTaxEntry from empTaxEntry where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete emp from emp where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete sscSubChoice from sscSubChoice where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete Student from Student where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);

                    // Unlike keepGrDataOnly, Ledgers is not touched here, so ledger rows for the
                    // organization remain after this method.
                    SSQL = "Delete BankStatement from BankStatement where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete FEEPOSTING from FEEPOSTING where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete InwardRegister from InwardRegister Where OrgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete outwardRegister from outwardRegister Where OrgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete adApplication from adApplication Where OrgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete adCommittee from adCommittee Where OrgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete adEntry from adEntry Where OrgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                }
                if (optDept.Checked)
                {
                    ModMainObj.CreateUserLog("keepDivisionData", "DepartmentWiseDelete", "DELETE", "");
                    // Mirrors the organization block table for table, but filters on the
                    // department id instead.
                    SSQL = "delete empTaxEntry from empTaxEntry where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete EMP from emp where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete sscSubChoice from sscSubChoice where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTUDENT from Student where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete BankStatement from BankStatement where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete FEEPOSTING from FEEPOSTING where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete InwardRegister from InwardRegister Where deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete outwardRegister from outwardRegister Where deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete adApplication from adApplication Where deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete adCommittee from adCommittee Where deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete adEntry from adEntry Where deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                }

                if (optStandard.Checked)
                {
                    ModMainObj.CreateUserLog("keepDivisionData", "StandardWiseDelete", "DELETE", "");

                    // Subject choices are found by joining to Student on sid, filtered by the
                    // standard. This must run before the Student delete below. Otherwise the join
                    // would match nothing and the choices for those students would be left behind.
                    SSQL = "delete sscSubChoice from Student,sscSubChoice  where sscSubChoice.sid = student.sid  and student.STDId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    // The standard scope deletes only students and their subject choices, with no
                    // staff, fee or register tables.
                    SSQL = "delete Student from Student where STDId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                }
                if (optDivision.Checked)
                {
                    ModMainObj.CreateUserLog("keepDivisionData", "DivisionWiseDelete", "DELETE", "");

                    // Same join-then-delete order as the standard block, filtered by division id.
                    SSQL = "delete sscSubChoice from Student,sscSubChoice  where sscSubChoice.sid = student.sid  and student.divId = " + SqlId(cmbdivision.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete Student from Student where divId = " + SqlId(cmbdivision.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                }
                if (optStudent.Checked)
                {
                    ModMainObj.CreateUserLog("keepDivisionData", "StudentWiseDelete", "DELETE", "");

                    // Each selected row triggers two deletes keyed by that row's sId, so no join
                    // is needed. The subject choices still go first, so they are removed before
                    // the student row.
                    for (int i = 0; i < DetailGridView.Rows.Count; ++i)
                    {
                        if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                            // The sId cell value is passed to SqlId directly. A grid with ten
                            // selected rows therefore issues twenty separate statements.
                            SSQL = "delete sscSubChoice from sscSubChoice where sId = " + SqlId(DetailGridView.Rows[i].Cells["sId"].Value);
                            DbConnectObj.GetDataSet(SSQL);
                            SSQL = "delete Student from Student where sId = " + SqlId(DetailGridView.Rows[i].Cells["sId"].Value);
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Same logging and rethrow as keepGrDataOnly, so callers get the exception after
                // any earlier deletes have already run.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null because a form with no designer-created components
            // never assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal runs on both the disposing and finalizer paths, so window
            // handles are released either way.
            base.Dispose(disposing);
        }
    }
}
