/*
 * Button handlers on the DeleteOrganization form that permanently remove school data from the
 * database. One handler finds every student whose division id is 0 and removes that student's rows
 * from many dependent tables, then the student row itself. It builds each statement in the shared
 * SSQL field and runs it through DbConnectObj.GetDataSet. The other handlers share one pattern:
 * the checked option button chooses a scope (organization, department, standard, division or
 * student), and the matching combo box or grid must have a selection. Three Yes/No confirmations
 * follow, then one or more argument-less Delete*Data helpers run. Any exception stops the
 * remaining steps and is passed to AuditHelperObj.ErrorLog instead of reaching the user.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Web.SessionState;
using System.Reflection;

namespace VidyalayaWin
{
	public partial class DeleteOrganization : Form,EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm
	{
		/// <summary>
		/// Removes every student with divid 0, one student at a time, without any scope validation.
		/// It asks for a single confirmation rather than the three the scoped handlers require.
		/// </summary>
		private void btndel_nodiv_Click(object sender,EventArgs e)
		{
            try
            {
                // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter at this
                // prompt cancels instead of deleting.
                if (MessageBox.Show("Are you sure to Delete This Record ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                // Switches the scope option to student before deleting. If the option was not
                // already checked, setting Checked raises its CheckedChanged event, so any handler
                // wired to it runs at this point.
                optStudent.Checked = true;
                DataSet ds = new DataSet();
                // Only the student id is fetched. If no student has divid 0, the loop below does
                // nothing, but the success message is still shown.
                SSQL = "select sid from student where divid = 0 ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // The id is concatenated into every statement as its decimal text; for example, 57
                // produces "where sId = 57".
                long StudId;
                foreach (DataRow dsrow in ds.Tables[0].Rows)
                {
                    // The query selects lowercase sid but the row is read as "SID". DataRow column
                    // lookup falls back to a case-insensitive match when no exact-case name
                    // exists, so this resolves to the same column.
                    StudId = CommonObj.checknullint(dsrow["SID"].ToString());

                    // Receipt detail rows are found by joining to FeeReceipt on FeeReceiptId and
                    // filtering the receipt's sId. That is why this statement must run before the
                    // FeeReceipt delete below: once the receipts are gone, the join matches
                    // nothing and the detail rows would be left behind.
                    SSQL = " delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt " +
                    " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                    " and feeReceipt.sId = " + StudId + "";
                    // GetDataSet is used only to execute the statement; its returned DataSet is
                    // ignored.
                    DbConnectObj.GetDataSet(SSQL);

                    // Uses the DELETE table FROM table form, the same form that allows the join in
                    // the detail statement above.
                    SSQL = "delete feeReceipt from FeeReceipt " +
                    " where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);


                    // Fee choice and the DPr table below are keyed by sId and depend on nothing
                    // else deleted here, so their position in the sequence is not forced by any
                    // join.
                    SSQL = " delete feechoice from feeChoice " +
                    " where  sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete dpr from DPr " +
                    " where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // Final results, result entries and mark entries are removed by sId. Every
                    // table in this run is filtered only by the student id, not by exam or year,
                    // so all of the student's history is removed.
                    SSQL = " DELETE finalResult FROM  finalResult " +
                    " where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = " DELETE resultEntry FROM resultEntry " +
                   " where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = " DELETE markEntry FROM markentry " +
                   " where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // Subject choices for the student; the separate sscSubChoice table is cleared
                    // further down.
                    SSQL = " DELETE subChoice FROM subChoice " +
                    " where  sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // This run of tables, through CasteEng below, holds one table per document
                    // type, each keyed by sId and deleted the same way. The names ending in Eng
                    // form a second set that is cleared separately.
                    SSQL = "Delete LC from Lc " +
                    " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete firstTrial from firstTrial " +
                    " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete Character from Character " +
                    " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete Bonafied from Bonafied " +
                    " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete Birth from Birth " +
                   " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete Caste from Caste " +
                    " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete TravelPass from TravelPass " +
                   " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // The Eng-suffixed tables mirror the set above. Each needs its own statement,
                    // because deleting from the plain table does not touch these.
                    SSQL = "Delete LCEnglish from LCEnglish " +
                  " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete firstTrialEng from firstTrialEng " +
                  " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete CharacterEng from CharacterEng " +
                   " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete BonafiedEng from BonafiedEng " +
                    " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete BirthEng from BirthEng " +
                  " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete CasteEng from CasteEng " +
                  " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);



                    // Library issues are matched on readerId together with readerCode = 1. Rows
                    // that share this id under any other readerCode are kept, so only issues
                    // recorded against this code are removed.
                    SSQL = "Delete libBookIssue from libBookIssue " +
                    " where libBookIssue.readerCode = 1 " +
                    " and libBookIssue.readerId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // This table names its student column studentId rather than sId, so the filter
                    // uses that column.
                    SSQL = "delete studentActivity from studentActivity " +
                    " where studentActivity.studentId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // Admission rows are located by joining studentAdmission.Id to student.sid.
                    // This statement has to run while the Student row still exists; after the
                    // delete below, the join would match nothing.
                    SSQL = " delete studentAdmission  from studentAdmission " +
                    " ,student  where studentAdmission.Id = student.sid  " +
                    " and student.sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // Patrak detail rows and SSC subject choices are keyed by sId like the other
                    // dependent tables.
                    SSQL = "Delete PatrakADetail from PatrakADetail " +
                  " Where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete sscSubChoice from sscSubChoice " +
                    " where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // The Student row is removed last, after every dependent table and after the
                    // admission delete that needs this row for its join.
                    SSQL = "delete Student from Student " +
                   " where sId = " + StudId + "";
                    DbConnectObj.GetDataSet(SSQL);
                }

                // Shown after the loop whether or not any student matched.
                MessageBox.Show("DivisionData Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // An exception from any statement stops the remaining statements and students.
                // Statements already sent before the failure are not reissued or reversed here.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
		}

		/// <summary>
		/// Validates the chosen scope and asks for three confirmations. It then writes a user log
		/// entry and runs all eleven delete helpers in a fixed order.
		/// </summary>
		private void btnDel_alldata_Click(object sender,EventArgs e)
		{
            try
            {
                // Only the first checked option in this chain is honoured. If none is checked, the
                // final else asks the user to pick one and nothing is deleted.
                if (optOrg.Checked)
                {
                    // Index 0 is treated the same as no selection (-1), so the first list entry
                    // can never be chosen for deletion.
                    if (cmborganzation.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Compares the selected value's text with the cached OrgId. For example, a
                    // selection with value 3 against a cached "3" is refused, so the organization
                    // currently in use cannot be deleted.
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    if (cmbdept.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // With index 0 unselectable, a count of 2 means only one real department is
                    // listed. For example, items [first entry, Dept A] give a count of 2 and are
                    // refused, directing the user to delete the organization instead.
                    if (cmbdept.Items.Count <= 2)
                    {
                        MessageBox.Show("Delete The Organization Because Only One Department  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Same in-use guard as for the organization, checked against the cached
                    // DeptId.
                    if (cmbdept.SelectedValue.ToString() == AppGlobel.Cache["DeptId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Department Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    // Standard and division scopes only need a selection; no in-use check is
                    // applied to them.
                    if (cmbstandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    if (cmbdivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    // This checks whether DetailGridView has any rows, not whether a row is
                    // selected. Any non-empty grid passes.
                    if (DetailGridView.Rows.Count <= 0)
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Each of the three prompts defaults to No, and a No at any of them returns before
                // anything is logged or deleted.
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                // The log entry is written before any delete runs. Its empty catch means a logging
                // failure does not block the deletion.
                try
                {
                    ModMainObj.CreateUserLog("DELETE ORG", "DELETE ORG", "DELETE-ALLDATA", "");
                }
                catch { }

                // Fee, presence, exam, certificate and library data are removed before student
                // data. This matches the per-student sequence above, where the student row goes
                // last.
                DeleteFeeData();
                DeletePresenceData();
                DeleteExamData();
                DeleteCertificateData();
                DeleteLibraryData();
                DeleteStudentData();
                DeleteInventoryData();
                DeleteAccountData();
                DeletePaybillData();
                DeleteTimeTableData();
                // DeleteAllData runs after every category-specific helper has finished.
                DeleteAllData();

                // Reached only when all eleven helpers return without throwing.
                MessageBox.Show("All Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A throw from any helper skips the helpers after it and the success message;
                // earlier helpers are not undone here.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
		}
		/// <summary>
		/// Same scope validation as the all-data handler, except that the department scope only
		/// needs a selection. This handler has no department-count or in-use check, writes no user
		/// log, and then runs only the fee helper.
		/// </summary>
		private void btndel_fee_Click(object sender,EventArgs e)
		{
            try
            {
                if (optOrg.Checked)
                {
                    if (cmborganzation.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    if (cmbdept.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    if (cmbstandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    if (cmbdivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    if (DetailGridView.Rows.Count <= 0)
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The same three No-default confirmations guard this narrower delete.
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                // The only helper run here; other categories are untouched.
                DeleteFeeData();

                MessageBox.Show("Fee Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Failures are logged, and the success message is skipped.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
		}
		/// <summary>
		/// Deletes only student data. It applies the full department checks used by the all-data
		/// handler (selection, more than one department, not in use), but it writes no user log.
		/// </summary>
		private void btndeletestudentdata_Click(object sender,EventArgs e)
		{
            try
            {
                if (optOrg.Checked)
                {
                    if (cmborganzation.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    if (cmbdept.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // As in the all-data handler, a count of 2 or fewer means one real department,
                    // so the user is pointed to an organization delete instead.
                    if (cmbdept.Items.Count <= 2)
                    {
                        MessageBox.Show("Delete The Organization Because Only One Department  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (cmbdept.SelectedValue.ToString() == AppGlobel.Cache["DeptId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Department Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    if (cmbstandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    if (cmbdivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    if (DetailGridView.Rows.Count <= 0)
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The three No-default confirmations must all be answered Yes before
                // DeleteStudentData runs.
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                // Only student data is removed. Fee, exam, certificate and library data are not
                // deleted first here, unlike in the all-data sequence.
                DeleteStudentData();

                MessageBox.Show("Student Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
		}
		/// <summary>
		/// Deletes timetable data. Validation matches the fee handler: the department scope needs
		/// only a selection.
		/// </summary>
		private void btndel_timetable_Click(object sender,EventArgs e)
		{
            try
            {
                if (optOrg.Checked)
                {
                    if (cmborganzation.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    if (cmbdept.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    if (cmbstandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    if (cmbdivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    if (DetailGridView.Rows.Count <= 0)
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                // Only the timetable helper runs after the confirmations pass.
                DeleteTimeTableData();

                MessageBox.Show("TimeTable Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
		}
		/// <summary>
		/// Deletes pay bill data, with the same validation and three confirmations as the fee and
		/// timetable handlers.
		/// </summary>
		private void btndel_paybill_Click(object sender,EventArgs e)
		{
            try
            {
                if (optOrg.Checked)
                {
                    if (cmborganzation.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    if (cmbdept.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    if (cmbstandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    if (cmbdivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    if (DetailGridView.Rows.Count <= 0)
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                // Only the pay bill helper runs; an exception inside it goes to the catch below
                // and the success message is skipped.
                DeletePaybillData();

                MessageBox.Show("Paybill Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
		}
		/// <summary>
		/// Deletes account data, with the same validation as the fee handler and no
		/// department-count or in-use check.
		/// </summary>
		private void btndel_acc_Click(object sender,EventArgs e)
		{
            try
            {
                if (optOrg.Checked)
                {
                    if (cmborganzation.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    if (cmbdept.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    if (cmbstandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    if (cmbdivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    if (DetailGridView.Rows.Count <= 0)
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                // Only the account helper runs. Like the other single-category handlers, it writes
                // no user log before deleting.
                DeleteAccountData();

                MessageBox.Show("Account Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Errors are logged under this form's name and the current method's signature.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
		}
	}
}
