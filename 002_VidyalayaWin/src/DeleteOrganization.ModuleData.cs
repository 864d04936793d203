/*
 * Deletes a selected organization's, department's, standard's, division's or chosen students'
 * records from several modules (students, inventory, accounts, paybill, time table and master
 * data) by sending SQL DELETE and UPDATE text to the database. The scope comes from the optOrg,
 * optDept, optStandard, optDivision and optStudent options, and the ids come from the matching
 * combo boxes or from the ticked rows of DetailGridView. Every statement is built in the shared
 * SSQL field, its id passed through SqlId, and run with DbConnectObj.GetDataSet. Before a scope's
 * statements run, a user-log entry is written, and a failure is logged through AuditHelperObj
 * before being rethrown. Within a scope, child and detail rows are deleted before the rows they
 * join to, because each later statement finds its rows through that join.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class DeleteOrganization : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Turns a combo value or grid cell into SQL id text. The value is converted to a string
        /// and parsed as a 64-bit integer. The parsed number is written back, so only digits and a
        /// sign reach the SQL text. Example: 42 or "42" gives "42".
        /// </summary>
        static string SqlId(object value)
        {
            long id;
            // Convert.ToString on null gives an empty string, which fails to parse. Default
            // integer parsing accepts surrounding spaces and a sign, so " 7" gives "7". Text such
            // as "abc", a decimal such as "7.5" or a number beyond the long range gives no match.
            if (long.TryParse(Convert.ToString(value), out id))
            {
                return id.ToString();
            }
            // When parsing fails, the literal NULL is used. In a WHERE clause, "orgId = NULL" is
            // not true under standard SQL comparison rules, so that statement matches no rows. In
            // an UPDATE SET it stores NULL.
            return "NULL";
        }
        /// <summary>
        /// Purges student-side records (StudentActivity, studentAdmission, PatrakADetail, PatrakA)
        /// for whichever scope options are checked. Each option is tested on its own, so if several
        /// were checked, each branch would run in turn. An exception skips every remaining
        /// statement in the method and is logged, then passed on to the caller.
        /// </summary>
        void DeleteStudentData()
        {
            try
            {
                // Organization scope, keyed by cmborganzation.SelectedValue. The log entry is
                // written before any delete, so it stays even if a later statement fails.
                if (optOrg.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteStudentData", "OrgnizationWiseDelete", "DELETE", "");
                    // The four statements run one after another without a shared transaction in
                    // this code, so a failure part-way leaves the earlier deletes done.
                    SSQL = "delete StudentActivity from StudentActivity where StudentActivity.orgid = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete studentAdmission  from studentAdmission where studentAdmission.orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    // PatrakADetail has no organization column of its own, so it is reached
                    // through its PatrakA header. That is why it must be deleted before the
                    // PatrakA rows in the next statement; afterwards the join would find nothing.
                    SSQL = "dELETE PatrakADetail FROM PatrakADetail ,PatrakA  WHERE PatrakADetail.patrakId = PatrakA.PatrakId  and PatrakA.orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "dELETE PatrakA FROM PatrakA WHERE PatrakA.orgid = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                // Department scope, keyed by cmbdept.SelectedValue, with the same
                // detail-before-header order as the organization branch.
                if (optDept.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteStudentData", "DepartmentWiseDelete", "DELETE", "");
                    SSQL = "delete StudentActivity from StudentActivity where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete studentAdmission  from studentAdmission where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "dELETE PatrakADetail FROM PatrakADetail ,PatrakA WHERE PatrakADetail.patrakId = PatrakA.PatrakId and PatrakA.deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "dELETE PatrakA FROM PatrakA WHERE PatrakA.deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                // Standard scope. StudentActivity and PatrakADetail have no standard column, so
                // they are joined to student and filtered on its stdId. studentAdmission is
                // filtered on its own stdId. PatrakA header rows are not deleted in this branch.
                if (optStandard.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteStudentData", "StandardWiseDelete", "DELETE", "");
                    // The join keeps the student rows and deletes only the matching
                    // StudentActivity rows; student rows are removed elsewhere, in DeleteAllData.
                    SSQL = "delete StudentActivity from StudentActivity ,student where  StudentActivity.studentid = student.sId and Student.stdId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete studentAdmission  from studentAdmission  where studentAdmission.stdId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete PatrakADetail from PatrakADetail,student Where PatrakADetail.sId = student.sId and student.stdId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                // Division scope. All three tables are reached through student.divId.
                // studentAdmission is matched by its Id column against student.sid, which differs
                // from the standard branch's direct stdId filter.
                if (optDivision.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteStudentData", "DivisionWiseDelete", "DELETE", "");
                    SSQL = "Delete StudentActivity from StudentActivity ,student where  StudentActivity.studentid = student.sId and Student.divId = " + SqlId(cmbdivision.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete studentAdmission  from studentAdmission ,student where studentAdmission.Id = student.sid and student.divId = " + SqlId(cmbdivision.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete PatrakADetail from PatrakADetail,student Where PatrakADetail.sId = student.sId and student.divId = " + SqlId(cmbdivision.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Student scope works row by row on the grid instead of on a combo value. One log
                // entry is written for the whole selection.
                if (optStudent.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteStudentData", "StudentWiseDelete", "DELETE", "");
                    // A row counts as chosen only when its Choice cell, turned into text, equals
                    // "1". A null Choice or sId cell throws at ToString, which stops the loop
                    // after the rows already processed.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                            // The sId cell text is parsed by SqlId, so a cell holding 105 produces
                            // "... studentId = 105".
                            SSQL = "Delete studentActivity from studentActivity where studentActivity.studentId = " + SqlId(DetailGridView.Rows[i].Cells["sId"].Value.ToString());
                            DbConnectObj.GetDataSet(SSQL);                            
                            // studentAdmission is matched through student on Id = sid, the same
                            // link the division branch uses.
                            SSQL = "Delete studentAdmission  from studentAdmission ,student where studentAdmission.Id = student.sid and student.sId = " + SqlId(DetailGridView.Rows[i].Cells["sId"].Value.ToString());
                            DbConnectObj.GetDataSet(SSQL);
                            SSQL = "Delete PatrakADetail from PatrakADetail Where sId = " + SqlId(DetailGridView.Rows[i].Cells["sId"].Value.ToString());
                            DbConnectObj.GetDataSet(SSQL);                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The form name and the reflected signature of this method identify where the
                // failure happened in the error log.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                // A bare throw rethrows the same exception object with its original stack trace,
                // so the caller sees where the statement failed.
                throw;
            }
        }
        /// <summary>
        /// Deletes inventory movement and item records for the organization or department scope.
        /// Each detail table (inward, outward, issue) is deleted through a join on ItemIssueId
        /// before its header table, and itemMaster goes last.
        /// </summary>
        void DeleteInventoryData()
        {
            try
            {
                if (optOrg.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteInventoryData", "OrgnizationWiseDelete", "DELETE", "");
                    // ItemInwardDetail rows are found through the ItemInward header's orgId. The
                    // header is deleted in the next statement, so this order must be kept.
                    SSQL = "Delete itemInwardDetail from ItemInward,ItemInwardDetail  where itemInward.ItemIssueId = itemInwardDetail.itemIssueId  and itemInward.orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemInward from itemInward where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemOutwardDetail from ItemOutward,ItemOutwardDetail  where itemOutward.ItemIssueId = itemOutwardDetail.itemIssueId  and itemOutward.orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemOutward from itemOutward where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemIssueDetail from ItemIssue,ItemIssueDetail  where itemIssue.ItemIssueId = itemIssueDetail.itemIssueId  and itemIssue.orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemIssue from itemIssue where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    // Items are deleted after every inward, outward and issue statement for the
                    // same organization has run.
                    SSQL = "Delete itemMaster from itemMaster where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                // The department branch repeats the organization sequence with DEPTId as the
                // filter.
                if (optDept.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteInventoryData", "DepartmentWiseDelete", "DELETE", "");
                    SSQL = "Delete itemInwardDetail from ItemInward,ItemInwardDetail  where itemInward.ItemIssueId = itemInwardDetail.itemIssueId  and itemInward.DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemInward from itemInward where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemOutwardDetail from ItemOutward,ItemOutwardDetail  where itemOutward.ItemISSUEId = itemOutwardDetail.itemISSUEId  and itemOutward.DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemOutward from itemOutward where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemIssueDetail from ItemIssue,ItemIssueDetail  where itemIssue.ItemIssueId = itemIssueDetail.itemIssueId  and DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemIssue from itemIssue where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete itemMaster from itemMaster where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                                        
                }
                if (optStandard.Checked == true)
                {
                }
                if (optDivision.Checked == true)
                {
                }
                if (optStudent.Checked == true)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other delete methods, the failure is logged with this method's
                // signature and rethrown unchanged.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }
        }
        /// <summary>
        /// Deletes accounting transactions and ledgers for the organization or department scope,
        /// removing transaction detail first, then transaction headers, then ledgers.
        /// </summary>
        void DeleteAccountData()
        {
            try
            {
                if (optOrg.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteAccountData", "OrgnizationWiseDelete", "DELETE", "");
                    // tblTran_Detail is filtered on its own OrgId column, not through a join to
                    // tblTran, so its rows can be removed in either order relative to the headers.
                    SSQL = "Delete tblTran_Detail from tblTran_Detail Where OrgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete tblTran from tblTran Where OrgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    // Ledgers whose DelType is 'P' are kept. Under standard SQL, rows with a NULL
                    // DelType also fail the <> test and are kept. DeleteAllData later deletes
                    // Ledgers for the organization with no DelType filter.
                    SSQL = "Delete Ledgers from Ledgers Where OrgId = " + SqlId(cmborganzation.SelectedValue) + " and DelType <> 'P'";
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                if (optDept.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteAccountData", "DepartmentWiseDelete", "DELETE", "");
                    // The department branch repeats the organization steps with DEPTId, including
                    // the DelType filter on Ledgers.
                    SSQL = "Delete tblTran_Detail from tblTran_Detail Where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete tblTran from tblTran Where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Ledgers from Ledgers Where DEPTId = " + SqlId(cmbdept.SelectedValue) + " and DelType <> 'P'";
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                if (optStandard.Checked == true)
                {
                }
                if (optDivision.Checked == true)
                {
                }
                if (optStudent.Checked == true)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }
        }
        /// <summary>
        /// Deletes payroll records for the organization or department scope. empTaxEntry, pyPaybill
        /// and pyRecordType1 are filtered directly. pyRecordType3, 5, 10 and 12 each have a detail
        /// table, which is deleted through a RecordId join before its header.
        /// </summary>
        void DeletePaybillData()
        {
            try
            {
                if (optOrg.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeletePaybillData", "OrgnizationWiseDelete", "DELETE", "");
                    // DeleteAllData also deletes empTaxEntry for the same scope, so running both
                    // removes nothing twice; the second delete simply matches no rows.
                    SSQL = "delete empTaxEntry from empTaxEntry where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyPaybill from pyPaybill where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType1 from pyRecordType1 where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    // The detail rows are matched to their header by RecordId, and the header's
                    // organization filter selects them. The header is deleted in the next
                    // statement, after which this join would find nothing.
                    SSQL = "delete pyRecordType3Detail from pyRecordType3Detail,pyRecordType3  where pyRecordType3.RecordId = pyRecordType3Detail.RecordId  and orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType3 from pyRecordType3 where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType5Detail from pyRecordType5Detail,pyRecordType5  where pyRecordType5.RecordId = pyRecordType5Detail.RecordId  and orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType5 from pyRecordType5 where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType10Detail from pyRecordType10Detail,pyRecordType10  where pyRecordType10.RecordId = pyRecordType10Detail.RecordId  and orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType10 from pyRecordType10 where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType12Detail from pyRecordType12Detail,pyRecordType12  where pyRecordType12.RecordId = pyRecordType12Detail.RecordId  and orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType12 from pyRecordType12 where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                if (optDept.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeletePaybillData", "DepartmentWiseDelete", "DELETE", "");
                    // The department branch mirrors the organization branch one statement for one
                    // statement, filtering on DEPTId.
                    SSQL = "delete empTaxEntry from empTaxEntry where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyPaybill from pyPaybill where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType1 from pyRecordType1 where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType3Detail from pyRecordType3Detail,pyRecordType3  where pyRecordType3.RecordId = pyRecordType3Detail.RecordId  and DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType3 from pyRecordType3 where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType5Detail from pyRecordType5Detail,pyRecordType5  where pyRecordType5.RecordId = pyRecordType5Detail.RecordId  and DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType5 from pyRecordType5 where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType10Detail from pyRecordType10Detail,pyRecordType10  where pyRecordType10.RecordId = pyRecordType10Detail.RecordId  and DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType10 from pyRecordType10 where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType12Detail from pyRecordType12Detail,pyRecordType12  where pyRecordType12.RecordId = pyRecordType12Detail.RecordId  and DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType12 from pyRecordType12 where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                if (optStandard.Checked == true)
                {
                }
                if (optDivision.Checked == true)
                {
                }
                if (optStudent.Checked == true)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }
        }
        /// <summary>
        /// Deletes time-table data: the timetable itself plus teacher-wise and division-wise
        /// workload. The organization and department scopes clear all three tables, while the
        /// standard and division scopes clear only the division workload and the timetable.
        /// </summary>
        void DeleteTimeTableData()
        {
            try
            {
                if (optOrg.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteTimeTableData", "OrgnizationWiseDelete", "DELETE", "");
                    // The three tables are each filtered on their own orgId with no joins between
                    // them, so their order here differs from the department branch without effect
                    // on which rows are matched.
                    SSQL = "Delete ttTimeTable from ttTimeTable where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttTeacherwiseWorkLoad from ttTeacherwiseWorkLoad where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttDivisionwiseWorkLoad  from ttDivisionwiseWorkLoad where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                if (optDept.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteTimeTableData", "DepartmentWiseDelete", "DELETE", "");
                    SSQL = "Delete ttTeacherwiseWorkLoad from ttTeacherwiseWorkLoad where deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttDivisionwiseWorkLoad from ttDivisionwiseWorkLoad where deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttTimeTable from ttTimeTable where deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                // Standard scope filters on stdId directly. Teacher-wise workload is not touched
                // for this scope.
                if (optStandard.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteTimeTableData", "StandardWiseDelete", "DELETE", "");
                    SSQL = "Delete ttDivisionWiseWORKLOAD from ttDivisionWiseWORKLOAD where stdId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttTimeTable from ttTimeTable where stdId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                    
                }
                if (optDivision.Checked == true)
                {
                    // Division scope uses DIVId on the same two tables as the standard scope.
                    ModMainObj.CreateUserLog("DeleteTimeTableData", "DivisionWiseDelete", "DELETE", "");
                    SSQL = "Delete ttDivisionwisewORKLOAD from ttDivisionwisewORKLOAD where DIVId = " + SqlId(cmbdivision.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete ttTimeTable from ttTimeTable where DIVId = " + SqlId(cmbdivision.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                }
                if (optStudent.Checked == true)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }
        }
        /// <summary>
        /// Deletes master and register data for the chosen scope, after which no rows remain in
        /// these tables for that organization, department, standard, division or student. For the
        /// organization and department scopes, it also moves USERS rows that pointed at the deleted
        /// unit to another organization or department.
        /// </summary>
        void DeleteAllData()
        {
            try
            {
                if (optOrg.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteAllData", "OrgnizationWiseDelete", "DELETE", "");
                    // Employee tax entries are deleted before employees, and sscSubChoice before
                    // Student, so rows that refer to an employee or student go first. Students go
                    // before divisions, standards, standard groups and departments.
                    SSQL = "delete empTaxEntry from empTaxEntry where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete emp from emp where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sscSubChoice from sscSubChoice where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    // Student rows are deleted here by orgId directly, so student activity,
                    // admission and PatrakA data handled by DeleteStudentData are not removed by
                    // this statement.
                    SSQL = "delete Student from Student where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DIVISION from DIVISION where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTANDARD from sTANDARD where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete StandardGroup from StandardGroup where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DEPARTMENT from DEPARTMENT where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete BankStatement from BankStatement where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete FEEPOSTING from FEEPOSTING where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    // The organization row is deleted before its ledgers, registers and admission
                    // tables. Those later statements filter on their own OrgId column, so they
                    // still find their rows.
                    SSQL = "delete organization from organization where orgId = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    // Unlike DeleteAccountData, this statement has no DelType filter, so every
                    // ledger of the organization is removed.
                    SSQL = "Delete Ledgers from Ledgers Where OrgId = " + SqlId(cmborganzation.SelectedValue);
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
                    // Users of the deleted organization are moved to the OrgId and DeptId held in
                    // AppGlobel.Cache. Example: cache OrgId "1" and DeptId "3", deleted
                    // organization 7 gives "UPDATE USERS SET ORGID = 1, DEPTID = 3 WHERE ORGID =
                    // 7". A cached value that does not parse as a number is written as NULL.
                    SSQL = "UPDATE USERS SET ORGID = " + SqlId(AppGlobel.Cache["OrgId"].ToString()) + ", DEPTID = " + SqlId(AppGlobel.Cache["DeptId"].ToString()) + " WHERE ORGID = " + SqlId(cmborganzation.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                }
                // The department scope deletes the same master tables as the organization scope
                // except organization itself. Ledgers are deleted just before the DEPARTMENT row,
                // and the registers and admission tables just after it.
                if (optDept.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteAllData", "DepartmentWiseDelete", "DELETE", "");
                    SSQL = "delete empTaxEntry from empTaxEntry where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete EMP from emp where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sscSubChoice from sscSubChoice where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTUDENT from Student where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DIVISION from DIVISION where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTANDARD from sTANDARD where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTANDARDgROUP from sTANDARDGroup where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete BankStatement from BankStatement where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete FEEPOSTING from FEEPOSTING where DEPTId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete Ledgers from Ledgers Where deptId = " + SqlId(cmbdept.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);                    
                    SSQL = "delete DEPARTMENT from DEPARTMENT where DEPTId = " + SqlId(cmbdept.SelectedValue);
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
                    // This runs after the department row is deleted, so only the remaining
                    // departments of the organization selected in cmborganzation are returned. The
                    // result is kept in the shared ds field.
                    SSQL = "select deptId from department where OrgId = " + SqlId(cmborganzation.SelectedValue);
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // CommonObj.Checknullds decides whether ds is usable. When it is, users move
                    // to another department of the same organization; when it is not, they move to
                    // the cached organization and department.
                    if (CommonObj.Checknullds(ds))
                    {
                        // ORGID is left as it is and only DEPTID changes, to the first returned
                        // row. The query has no ORDER BY, so the database's row order decides
                        // which department that is.
                        SSQL = "UPDATE USERS SET  DEPTID = " + SqlId(ds.Tables[0].Rows[0]["deptId"].ToString())+ " WHERE deptId = " + SqlId(cmbdept.SelectedValue);
                    }
                    else
                    {
                        // Both ORGID and DEPTID are replaced from AppGlobel.Cache, as in the
                        // organization scope, for users whose DEPTID was the deleted department.
                        SSQL = "UPDATE USERS SET ORGID = " + SqlId(AppGlobel.Cache["OrgId"].ToString()) + ", DEPTID = " + SqlId(AppGlobel.Cache["DeptId"].ToString()) + " WHERE DEPTID = " + SqlId(cmbdept.SelectedValue);
                    }
                    // Whichever UPDATE was chosen above runs here from the shared SSQL field.
                    DbConnectObj.GetDataSet(SSQL);
                    
                }
                // Standard scope. sscSubChoice is joined to Student because it is filtered by the
                // student's standard. It must be deleted before the Student rows, after which the
                // join would match nothing.
                if (optStandard.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteAllData", "StandardWiseDelete", "DELETE", "");
                    SSQL = "delete sscSubChoice from Student,sscSubChoice where sscSubChoice.sid = student.sid and student.STDId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete Student from Student where STDId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    // Divisions of the standard are deleted after its students and before the
                    // standard row itself.
                    SSQL = "delete DIVISION from DIVISION where STDId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete sTANDARD from sTANDARD where STDId = " + SqlId(cmbstandard.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Division scope follows the same order as the standard scope, one level down:
                // subject choices through Student, then students, then the division.
                if (optDivision.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteAllData", "DivisionWiseDelete", "DELETE", "");
                    SSQL = "delete sscSubChoice from Student,sscSubChoice where sscSubChoice.sid = student.sid and student.divId = " + SqlId(cmbdivision.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete Student from Student where divId = " + SqlId(cmbdivision.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete DIVISION from DIVISION where divId = " + SqlId(cmbdivision.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                }
                // For each ticked grid row, the student's subject choices are deleted before the
                // Student row. The same Choice value "1" rule and null-cell behaviour apply as in
                // DeleteStudentData.
                if (optStudent.Checked == true)
                {
                    ModMainObj.CreateUserLog("DeleteAllData", "StudentWiseDelete", "DELETE", "");
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                            // The grid's sId cell is parsed by SqlId, and the same value is used
                            // for both statements of the row.
                            SSQL = "delete sscSubChoice from sscSubChoice where sId = " + SqlId(DetailGridView.Rows[i].Cells["sId"].Value.ToString());
                            DbConnectObj.GetDataSet(SSQL);
                            SSQL = "delete Student from Student where sId = " + SqlId(DetailGridView.Rows[i].Cells["sId"].Value.ToString());
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged under this method's signature and rethrown unchanged.
                // Statements that already ran for earlier scopes or rows are not undone here.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }
        }
    }
}
