/*
 * Deletes stored school records for one chosen scope: a whole organization, a department, a
 * standard, a division, or the students ticked in a grid. Each delete button handler first checks
 * that the selector for the checked radio option holds a choice. For the organization option it
 * also refuses the organization held under "OrgId" in AppGlobel.Cache. It then requires three Yes
 * answers, calls a delete routine for one data area and shows a completion message.
 * DeletePresenceData and DeleteFeeData read the same radio options, write a user log entry, and
 * run SQL delete statements through DbConnectObj, reusing the SSQL field for each one. Those two
 * routines log and rethrow errors, while the button handlers log and swallow them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Reflection;


namespace VidyalayaWin
{
    public partial class DeleteOrganization : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Handles the inventory delete button: validates the chosen scope, gets three
        /// confirmations, then calls DeleteInventoryData. Every early return leaves the data
        /// untouched. The success message is reached only when the delete call returns without
        /// throwing.
        /// </summary>
        private void btndel_inv_Click(object sender, EventArgs e)
        {
            // The delete call sits inside this try as well, so an exception from
            // DeleteInventoryData jumps past the success message straight to the catch below.
            try
            {


                // The options are tested in a fixed order (organization, department, standard,
                // division, student) and only the first checked one is validated. If none is
                // checked, the final else stops the action.
                if (optOrg.Checked)
                {
                    // SelectedIndex must be greater than zero, so both "nothing selected" (-1) and
                    // the first list entry (0) are rejected. An organization must sit at index 1
                    // or later to pass.
                    if (!(cmborganzation.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Both sides are turned into strings before comparing. For example, an
                    // organization id of 5 in the combo and 5 in the cache compare as "5" == "5",
                    // and the delete is refused for the organization the session is using.
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    // Same rule as the organization combo: index 0 counts as no department chosen.
                    if (!(cmbdept.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    // Standards at index 0 are rejected the same way.
                    if (!(cmbstandard.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    // Divisions at index 0 are rejected the same way.
                    if (!(cmbdivision.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    // For the student option only the grid's row count is checked. Which rows are
                    // ticked is read later in the delete routine, so a grid that has rows but none
                    // ticked still passes here.
                    if (!(DetailGridView.Rows.Count > 0))
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    // Reached when no radio option is checked. Nothing is deleted and no
                    // confirmation is asked.
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // Three separate Yes/No prompts must all be answered Yes. Button2 (No) is the
                // default in each, so pressing Enter at any prompt cancels before anything is
                // deleted.
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                // Runs only after validation and all three confirmations. The routine reads the
                // radio options and selections again to decide what to remove.
                DeleteInventoryData();

                // Shown only when the delete call returns normally.
                MessageBox.Show("Inventory Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                // The error is logged with the form name and the current method's signature text
                // and is not rethrown, so the click event ends after logging with no completion
                // message.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex,false);
            }
        }

        /// <summary>
        /// Handles the library delete button: same validation, organization-in-use check and three
        /// confirmations as the inventory handler, then DeleteLibraryData.
        /// </summary>
        private void btndel_lib_Click(object sender, EventArgs e)
        {
            try
            {


                // The option order and the index-above-zero rule match the inventory handler.
                if (optOrg.Checked)
                {
                    if (!(cmborganzation.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        // This refusal uses the Exclamation icon where the other handlers use
                        // Asterisk. The check itself is the same string comparison against the
                        // cached "OrgId".
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    if (!(cmbdept.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    if (!(cmbstandard.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    if (!(cmbdivision.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    // A non-empty grid is enough to pass. The ticked rows are picked out later by
                    // the delete routine.
                    if (!(DetailGridView.Rows.Count > 0))
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // Any No at these three prompts returns before DeleteLibraryData is called.
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                // An exception from the library routine bypasses the "Library Data Deleted"
                // message below.
                DeleteLibraryData();

                MessageBox.Show("Library Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                // Logged and swallowed, so the form stays open and usable after a failure.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex,false);
            }
        }

        /// <summary>
        /// Handles the certificate delete button: the same gatekeeping as the other handlers,
        /// ending in DeleteCertificateData.
        /// </summary>
        private void btndel_certi_Click(object sender, EventArgs e)
        {
            try
            {


                if (optOrg.Checked)
                {
                    if (!(cmborganzation.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Blocks removing certificates for the organization currently held in the
                    // cache, using the same string comparison.
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    if (!(cmbdept.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    if (!(cmbstandard.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    if (!(cmbdivision.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    // A grid with at least one row passes even if no row is ticked.
                    if (!(DetailGridView.Rows.Count > 0))
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Default No on each prompt, so all three must be answered Yes deliberately.
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                // Runs only after three Yes answers. Its exceptions skip the message below.
                DeleteCertificateData();

                MessageBox.Show("Certificate Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                // Logged without rethrowing, as in the other handlers.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex,false);
            }
        }

        /// <summary>
        /// Handles the exam delete button: validation and three confirmations as above, then
        /// DeleteExamData.
        /// </summary>
        private void btndel_exam_Click(object sender, EventArgs e)
        {
            try
            {

                if (optOrg.Checked)
                {
                    if (!(cmborganzation.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Prevents removing exam data of the organization the session is working in,
                    // matched by string comparison with the cached "OrgId".
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    if (!(cmbdept.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    if (!(cmbstandard.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    if (!(cmbdivision.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    // Only the presence of rows is tested here.
                    if (!(DetailGridView.Rows.Count > 0))
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // A No at any of these three prompts ends the handler with nothing deleted.
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                DeleteExamData();

                // Reached only when DeleteExamData returns without throwing.
                MessageBox.Show("Exam Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex,false);
            }
        }

        /// <summary>
        /// Handles the presence delete button: same validation and confirmations, then
        /// DeletePresenceData, whose statements appear below.
        /// </summary>
        private void btndel_pre_Click(object sender, EventArgs e)
        {
            try
            {


                // Same option order and checks as the other handlers, so DeletePresenceData can
                // rely on a valid selection for whichever option is checked.
                if (optOrg.Checked)
                {
                    if (!(cmborganzation.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString())
                    {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDept.Checked)
                {
                    if (!(cmbdept.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStandard.Checked)
                {
                    if (!(cmbstandard.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDivision.Checked)
                {
                    if (!(cmbdivision.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStudent.Checked)
                {
                    // A non-empty grid passes. DeletePresenceData then processes only rows whose
                    // Choice cell is "1".
                    if (!(DetailGridView.Rows.Count > 0))
                    {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // Three Yes answers are needed before DeletePresenceData runs.
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                // DeletePresenceData logs and rethrows its own errors. A failing statement is
                // therefore logged there and again by the catch below, and the success message is
                // not shown.
                DeletePresenceData();

                MessageBox.Show("Presence Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex,false);
            }
        }

        /// <summary>
        /// Deletes presence-related rows for the scope picked by the radio options, using else-if
        /// so at most one branch runs. Each branch first writes a user log entry naming the scope,
        /// then sends its delete statements one at a time through DbConnectObj.GetDataSet,
        /// overwriting the SSQL field each time. A statement that throws stops the rest of the
        /// branch, and rows removed by earlier statements are not restored by this method.
        /// </summary>
        private void DeletePresenceData()
        {
            try
            {

                // The handler has already checked that the matching combo has a selection at index
                // 1 or above, so SelectedValue is used here without further checks.
                if (optOrg.Checked)
                {
                    // The log entry is written before any delete runs, so it is recorded even when
                    // a later statement fails.
                    ModMainObj.CreateUserLog("DeletePresenceData", "OrgnizationWiseDelete", "DELETE", "");
                    // Organization scope reaches department-keyed tables through a subquery on
                    // Department.orgId. For example, organization 2 with departments 4 and 7
                    // removes HOliday rows for deptId 4 and 7.
                    SSQL = "delete HOliday from HOliday "
                       + " where deptId IN (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete stdTerm from stdTerm where deptId IN (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);

                    // These three tables carry orgId directly, so they are filtered without a
                    // subquery.
                    SSQL = "delete mPr from mPr where orgId = " + cmborganzation.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete DPr from DPr where orgId = " + cmborganzation.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete mprAvg from mprAvg where orgId = " + cmborganzation.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // studentTerm is filtered by stdId here, so the filter walks two levels:
                    // Standard rows whose department belongs to the organization.
                    SSQL = "delete studentTerm from studentTerm where stdId in (select stdId from Standard where deptId in (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + "))";
                    DbConnectObj.GetDataSet(SSQL);

                }
                else if (optDept.Checked)
                {

                    // Department scope: each table is filtered on its own deptId column, except
                    // studentTerm, which is reached through Standard.
                    ModMainObj.CreateUserLog("DeletePresenceData", "DepartmentWiseDelete", "DELETE", "");
                    SSQL = "delete stdTerm from stdTerm where DEPTId = " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete HOliday from HOliday "
                         + " where DEPTId = " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete MPR from mPr where DEPTId = " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete DPR from DPr where DEPTId = " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete mprAvg from mprAvg where deptId = " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // Picks every standard under the chosen department, then deletes the
                    // studentTerm rows for those standards.
                    SSQL = "delete studentTerm from studentTerm where stdId in (select stdId from Standard where deptId = " + cmbdept.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);
                }
                else if (optStandard.Checked)
                {

                    // Standard scope deletes from stdTerm, DPr, mprAvg and studentTerm only, each
                    // filtered by its stdId column.
                    ModMainObj.CreateUserLog("DeletePresenceData", "StandardwiseDelete", "DELETE", "");
                    SSQL = "delete stdTerm from stdTerm where STDId = " + cmbstandard.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete DPr from DPr where STDId = " + cmbstandard.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);



                    SSQL = "delete mprAvg from mprAvg where stdId = " + cmbstandard.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);


                    SSQL = "delete studentTerm from studentTerm where STDId = " + cmbstandard.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                else if (optDivision.Checked)
                {
                    // Division scope touches DPr, mprAvg and studentTerm.
                    ModMainObj.CreateUserLog("DeletePresenceData", "DivisionwiseDelete", "DELETE", "");
                    // DPr rows are matched to the division through the student table. Rows whose
                    // sId belongs to a student with the chosen divId are removed, while the
                    // student rows themselves are left in place.
                    SSQL = "delete dpr from DPr,student "
                        + " where dpr.sId = student.sId "
                        + " and student.divId = " + cmbdivision.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // mprAvg and studentTerm carry divId, so they are filtered directly on it.
                    SSQL = "delete mprAvg from mprAvg where divId = "
                        + " " + cmbdivision.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete studentTerm from studentTerm where divId = "
                       + " " + cmbdivision.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                else if (optStudent.Checked)
                {
                    // One log entry is written for the whole student batch, not one per student.
                    ModMainObj.CreateUserLog("DeletePresenceData", "StudentwiseDelete", "DELETE", "");
                    // Each grid row is visited and only rows whose Choice cell text is "1" are
                    // deleted. With three rows ticked "1", "0", "1", two students are processed
                    // and four statements run.
                    for (int j = 0; j < DetailGridView.Rows.Count; j++)
                    {

                        if (DetailGridView.Rows[j].Cells["Choice"].Value.ToString() == "1")
                        {
                            // The sId cell is converted with ToString and placed in the statement.
                            // Each ticked student gets one DPr delete followed by one studentTerm
                            // delete.
                            SSQL = "delete dpr from DPr "
                                + " where sId = " + DetailGridView.Rows[j].Cells["sId"].Value.ToString() + "";
                            DbConnectObj.GetDataSet(SSQL);

                            SSQL = "delete studentTerm from studentTerm "
                               + " where sId = " + DetailGridView.Rows[j].Cells["sId"].Value.ToString() + "";
                            DbConnectObj.GetDataSet(SSQL);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged here and then rethrown with its stack trace kept, so the
                // calling button handler receives it too.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex,false);
                throw;
            }
        }

        /// <summary>
        /// Deletes fee records for the chosen scope. Unlike DeletePresenceData, each scope is
        /// tested with its own if, so every block whose option is checked runs. Within each block,
        /// detail tables are cleared before their header tables, because the detail deletes find
        /// their rows by joining to those headers.
        /// </summary>
        private void DeleteFeeData()
        {
            try
            {
                if (optOrg.Checked)
                {
                    // The log entry precedes the deletes, as in DeletePresenceData.
                    ModMainObj.CreateUserLog("DeleteFeeData", "OrgnizationWiseDelete", "DELETE", "");
                    // Receipt details are found by joining to FeeReceipt, so this must run before
                    // the FeeReceipt delete. Once the receipts are gone, the join matches no
                    // detail rows.
                    SSQL = "delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt "
                        + " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId "
                        + " and FeeReceipt.deptId in (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);

                    // Receipts for every department of the organization are removed after their
                    // details.
                    SSQL = "delete FeeReceipt from FeeReceipt where FeeReceipt.deptId in (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);



                    // feeChoice is keyed by department and is reached through the Department
                    // subquery, like the receipts.
                    SSQL = "delete feeChoice from feeChoice where deptId "
                         + " IN (select deptId from Department where orgId =  " + cmborganzation.SelectedValue + ")";
                    DbConnectObj.GetDataSet(SSQL);


                    // FeeSetting carries orgId directly.
                    SSQL = "delete FeeSetting from FeeSetting where orgId = " + cmborganzation.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // Group details are removed through a join to feeGroup before feeGroup itself
                    // is deleted, for the same reason as receipt details.
                    SSQL = "delete feeGroupDetail from feeGroupDetail ,feeGroup "
                       + " where feeGroupDetail.feeGroupId = feeGroup.feeGroupId "
                       + " and feeGroup.orgId = " + cmborganzation.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete feeGroup from feeGroup where orgid = " + cmborganzation.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);


                }
                // A separate if, not else-if, so this option is tested even after the organization
                // block has run.
                if (optDept.Checked)
                {
                    ModMainObj.CreateUserLog("DeleteFeeData", "DepartmentwiseDelete", "DELETE", "");
                    // Department scope follows the same order as the organization block: receipt
                    // details, receipts, choices, settings, group details, groups.
                    SSQL = "delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt "
                         + " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId "
                         + " and FeeReceipt.DEPTId = " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete FeeReceipt from FeeReceipt where FeeReceipt.DEPTId = " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);



                    SSQL = "delete feeChoice from feeChoice where DEPTId ="
                     + " " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);


                    SSQL = "delete FeeSetting from FeeSetting where DEPTId = " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete feeGroupDetail from feeGroupDetail ,feeGroup "
                     + " where feeGroupDetail.feeGroupId = feeGroup.feeGroupId "
                     + " and feeGroup.DEPTId = " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete feeGroup from feeGroup where DEPTId = " + cmbdept.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Standard scope clears receipt details, receipts, fee choices and settings by
                // stdId. Fee groups are left in place.
                if (optStandard.Checked)
                {
                    ModMainObj.CreateUserLog("DeleteFeeData", "StandardwiseDelete", "DELETE", "");
                    // Details go first, through the join on FeeReceiptId, while their receipts
                    // still exist.
                    SSQL = "delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt "
                        + " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId "
                        + " and FeeReceipt.STDId = " + cmbstandard.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete FeeReceipt from FeeReceipt where FeeReceipt.STDId = " + cmbstandard.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);



                    SSQL = "delete FEECHOICE from feeChoice where STDId = "
                     + " " + cmbstandard.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "delete FeeSetting from FeeSetting where STDId = " + cmbstandard.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Division scope has no divId on the fee tables used here, so every statement
                // joins through student.
                if (optDivision.Checked)
                {
                    ModMainObj.CreateUserLog("DeleteFeeData", "DivisionwiseDelete", "DELETE", "");
                    // A receipt detail is deleted when its receipt belongs to a student whose
                    // divId matches.
                    SSQL = " delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt,student "
                        + " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId "
                        + " and FeeReceipt.sId = Student.sId "
                        + " and student.divId = " + cmbdivision.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    // Receipts are deleted after their details, through the same student join.
                    SSQL = "delete feeReceipt from FeeReceipt,student "
                        + " where feeReceipt.sId = Student.Sid "
                        + " and  Student.divId = " + cmbdivision.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);


                    // Fee choices are matched to the division through the student's sId.
                    SSQL = " delete feechoice from feeChoice,student "
                        + " where  feeChoice.sId = student.sid "
                        + " and student.divId = " + cmbdivision.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Student scope handles each ticked grid row on its own.
                if (optStudent.Checked)
                {
                    ModMainObj.CreateUserLog("DeleteFeeData", "StudentwiseDelete", "DELETE", "");
                    // As in the presence routine, only rows with Choice "1" are processed. Each
                    // ticked student gets three statements: receipt details, then receipts, then
                    // fee choices.
                    for (int j = 0; j < DetailGridView.Rows.Count; j++)
                    {

                        if (DetailGridView.Rows[j].Cells["Choice"].Value.ToString() == "1")
                        {
                            // The detail delete joins on FeeReceiptId and filters by the receipt's
                            // sId, so it must run before that student's receipts are removed.
                            SSQL = " delete FeeReceiptDetail from FeeReceiptDetail,FeeReceipt "
                                + " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId "
                                + " and feeReceipt.sId = " + DetailGridView.Rows[j].Cells["sId"].Value.ToString() + "";
                            DbConnectObj.GetDataSet(SSQL);

                            SSQL = "delete feeReceipt from FeeReceipt "
                                + " where sId = " + DetailGridView.Rows[j].Cells["sId"].Value.ToString() + "";
                            DbConnectObj.GetDataSet(SSQL);


                            SSQL = " delete feechoice from feeChoice "
                                + " where  sId = " + DetailGridView.Rows[j].Cells["sId"].Value.ToString() + "";
                            DbConnectObj.GetDataSet(SSQL);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown like DeletePresenceData, so a caller's own catch also
                // receives the exception.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex,false);
                throw;
            }
        }


    }
}
