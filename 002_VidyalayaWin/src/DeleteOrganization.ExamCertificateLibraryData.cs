/*
 * Removes rows from exam, certificate and library tables at one scope picked on this form:
 * organization, department, standard, division, or the students ticked in DetailGridView. Each of
 * the three methods tests the same five opt controls with separate ifs. For every checked one it
 * writes one user-log entry and then runs a fixed series of DELETE statements. Each statement is
 * built as text from a combo box's SelectedValue or a grid row's sId, stored in the shared SSQL
 * field, and run through DbConnectObj.GetDataSet before the next statement overwrites SSQL. A
 * failing statement stops the method, and the exception is logged and rethrown to the caller.
 */
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class DeleteOrganization : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Solid Deletion

        /// <summary>
        /// Deletes statistics, results, marks and subject choices for the chosen scope. The
        /// organization and department blocks also clear auditBoardResult and the four setting
        /// tables (resultWeightage, resultSetting, markSetting, subSetting). The standard block
        /// clears the setting tables but not auditBoardResult. The division block removes
        /// statistics and per-student rows only, and the student block removes per-student rows
        /// only.
        /// </summary>
        private void DeleteExamData()
        {
            // Statements run strictly in written order. The first one that throws skips every
            // later statement, including those of any later scope block, and control passes to the
            // catch at the end.
            try
            {
                // The five scope tests are separate ifs, not else-if, so every checked option adds
                // its block in this fixed order: organization, department, standard, division,
                // student. If none is checked, the method does nothing.
                if (this.optOrg.Checked == true)
                {
                    // The log call comes before the first delete, so it is made even when the
                    // first statement fails.
                    this.ModMainObj.CreateUserLog("DeleteExamData", "OrgnizationWiseDelete", "DELETE", "");
                    // With a selected organization value of 7, the text reads DELETE
                    // auditBoardResult FROM auditBoardResult WHERE auditBoardResult.orgid = 7. A
                    // null SelectedValue adds nothing to the string and leaves the WHERE clause
                    // ending at the equals sign, which the database rejects as a syntax error.
                    this.SSQL = "DELETE auditBoardResult FROM auditBoardResult "
                                + " WHERE auditBoardResult.orgid = " + this.cmborganzation.SelectedValue;
                    // GetDataSet runs each statement. Its return value is never read, so only the
                    // effect on the database matters.
                    this.DbConnectObj.GetDataSet(this.SSQL);
                   
                    // Detail rows have no organization filter of their own here. They are found by
                    // joining to RESULTSTATASTIC on resultStatasticId and checking the parent's
                    // orgId. In this DELETE target FROM list form, only rows of the first-named
                    // table are removed, so the parent rows stay for the next step.
                    this.SSQL = "DELETE RESULTSTATASTICDETAIL FROM RESULTSTATASTICDETAIL ,"
                                + "RESULTSTATASTIC "
                                + "WHERE ResultStatastic.resultStatasticId = ResultStatasticDetail.resultStatasticId "
                                + " and resultStatastic.orgId = " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // Parents must go after their details. If this ran first, the join above would
                    // have no parent row to match, and the detail rows for this organization would
                    // be left behind.
                    this.SSQL = "DELETE RESULTSTATASTIC FROM RESULTSTATASTIC "
                                + " WHERE resultStatastic.orgid = " + this.cmborganzation.SelectedValue + "";
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // From here on, each table is filtered by an orgId column of its own, so the
                    // rows a statement picks do not depend on what earlier statements removed.
                    this.SSQL = "DELETE finalResult FROM "
                                + " finalResult where orgId = " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE resultWeightage FROM "
                                + " resultWeightage where orgId = " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE resultEntry FROM resultEntry where orgId = " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE resultSetting FROM resultSetting where orgId = " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE markentry FROM markentry where orgId = " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // markSetting follows markentry. This is the same entry-then-setting order
                    // used for results (resultEntry then resultSetting) and for subjects
                    // (subChoice then subSetting).
                    this.SSQL = "DELETE markSetting FROM markSetting where orgId = " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // subChoice is reached through department: a row goes if its deptId belongs to
                    // any department whose orgId is the chosen organization. A row whose deptId is
                    // absent from department stays. No statement in this method deletes department
                    // rows, so the subquery sees them all.
                    this.SSQL = "DELETE subChoice FROM subChoice where deptId in (select deptId from department where orgId = " + this.cmborganzation.SelectedValue + ")";
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE subSetting FROM subSetting where orgId = " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // ProjectMarkEntry is filtered on its own orgId here, while the standard and
                    // division blocks reach it through student.
                    this.SSQL = "DELETE ProjectMarkEntry FROM ProjectMarkEntry where orgId = " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                }

                // Department scope covers the same tables as the organization block, with every
                // filter on deptId, or on resultStatastic.deptid for the statistics join.
                if (this.optDept.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteExamData", "DepartmentWiseDelete", "DELETE", "");
                    this.SSQL = "DELETE auditBoardResult FROM auditBoardResult "
                                + " WHERE auditBoardResult.deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // Same detail-before-parent order as in the organization block, here keyed on
                    // the parent's deptid.
                    this.SSQL = "DELETE RESULTSTATASTICDETAIL FROM RESULTSTATASTICDETAIL ,"
                               + "RESULTSTATASTIC "
                               + "WHERE ResultStatastic.resultStatasticId = ResultStatasticDetail.resultStatasticId "
                                + "and resultStatastic.deptid = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // SQL keywords ignore case, so the mixed-case keyword runs like the others.
                    this.SSQL = "dELETE RESULTSTATASTIC FROM RESULTSTATASTIC "
                                + " WHERE resultStatastic.deptid = " + this.cmbdept.SelectedValue + "";
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE finalResult FROM "
                                + " finalResult where deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // resultEntry comes before resultWeightage here, the reverse of the
                    // organization block. Each filters on its own deptId, so the swap removes the
                    // same rows.
                    this.SSQL = "DELETE resultEntry FROM resultEntry where deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE resultWeightage FROM "
                                + " resultWeightage where deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE resultSetting FROM resultSetting where deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE markentry FROM markentry where deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE markSetting FROM markSetting where deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // With the department id known, subChoice is filtered on its own deptId
                    // instead of through the department subquery the organization block needs.
                    this.SSQL = "DELETE subChoice FROM subChoice where deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE subSetting FROM subSetting where deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE ProjectMarkEntry FROM ProjectMarkEntry where deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }

                // Standard scope leaves auditBoardResult alone. Statistics are matched on
                // resultStatastic.stdId, and results, marks and settings on each table's own STDId
                // column. ProjectMarkEntry is matched through student.
                if (this.optStandard.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteExamData", "StandardWiseDelete", "DELETE", "");
                    // Detail rows again go before their parents, joined on resultStatasticId and
                    // filtered by the parent's stdId.
                    this.SSQL = "DELETE RESULTSTATASTICDETAIL FROM RESULTSTATASTICDETAIL ,"
                               + "RESULTSTATASTIC "
                               + "WHERE ResultStatastic.resultStatasticId = ResultStatasticDetail.resultStatasticId "
                                + " and resultStatastic.stdId = " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE RESULTSTATASTIC FROM RESULTSTATASTIC "
                                + " WHERE resultStatastic.stdid = " + this.cmbstandard.SelectedValue + "";
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE finalResult FROM "
                              + " finalResult where STDId = " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE resultEntry FROM resultEntry where STDId = " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE resultWeightage FROM "
                                + " resultWeightage where STDId = " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // The setting tables are filtered on STDId as well, so at this scope the
                    // settings of the whole standard go, not only those tied to particular
                    // students.
                    this.SSQL = "DELETE resultSetting FROM resultSetting where STDId = " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE markentry FROM markentry where STDId = " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE markSetting FROM markSetting where STDId = " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // Here subChoice is filtered by its own STDId column rather than by department
                    // or by student.
                    this.SSQL = "DELETE subChoice FROM subChoice where STDId = " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE subSetting FROM subSetting where STDId = " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // ProjectMarkEntry is matched by sid against the students whose stdid is the
                    // chosen standard. Rows whose sid belongs to a student outside that standard,
                    // or to no student row at all, stay.
                    this.SSQL = "DELETE ProjectMarkEntry FROM ProjectMarkEntry where sid in (select sid from student where stdid = " + this.cmbstandard.SelectedValue + ")";
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }

                // Division scope removes statistics and per-student rows only. It has no statement
                // for auditBoardResult or for any setting table.
                if (this.optDivision.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteExamData", "DivisionWiseDelete", "DELETE", "");
                    // The statistics tables carry a divId, so they are the only ones in this block
                    // filtered without going through student.
                    this.SSQL = "DELETE RESULTSTATASTICDETAIL FROM RESULTSTATASTICDETAIL ,"
                               + "RESULTSTATASTIC "
                               + "WHERE ResultStatastic.resultStatasticId = ResultStatasticDetail.resultStatasticId "
                                + " and resultStatastic.divId = " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE RESULTSTATASTIC FROM RESULTSTATASTIC "
                                + " WHERE resultStatastic.divid = " + this.cmbdivision.SelectedValue + "";
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // finalResult rows are joined to student on sId. A row goes only when a
                    // student with that sId has the chosen divId, so finalResult rows with no
                    // matching student row stay.
                    this.SSQL = "DELETE finalResult FROM "
                                + " finalResult,Student "
                                + " where finalResult.sId = student.sId "
                                + " and student.divId = " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // resultEntry uses the same inner join, so only entries belonging to existing
                    // students of the division are removed.
                    this.SSQL = "DELETE resultEntry FROM resultEntry,student "
                                + " where resultEntry.sid = student.sId "
                                + " and student.divId = " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "DELETE markEntry FROM markentry,student "
                                + " where markEntry.sId = student.sId "
                                + " and divId = " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // subChoice is matched per student here through student.divId, whereas the
                    // organization and department blocks match it on deptId.
                    this.SSQL = "DELETE subChoice FROM subChoice,Student "
                                + " where subChoice.sId = student.sId "
                                + " and student.divId = " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // The IN subquery selects the same ProjectMarkEntry rows a join on student
                    // would: every row whose sid belongs to a student of the division.
                    this.SSQL = "DELETE ProjectMarkEntry FROM ProjectMarkEntry where sid in (select sid from student where divId = " + this.cmbdivision.SelectedValue + ")";
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }

                // Student scope takes its ids from DetailGridView rather than from a combo box. It
                // removes only the five per-student tables, so statistics and settings remain.
                if (this.optStudent.Checked == true)
                {
                    // One log call covers the whole selection, even when no grid row turns out to
                    // be ticked.
                    this.ModMainObj.CreateUserLog("DeleteExamData", "StudentWiseDelete", "DELETE", "");

                    // Every grid row is visited in index order. With no rows, the loop body never
                    // runs.
                    for (Int32 i = 0; i < this.DetailGridView.Rows.Count; i++)
                    {
                        // A row is selected only when its Choice value's ToString equals "1". An
                        // int 1 gives "1" and is selected, while a bool true gives "True" and is
                        // skipped. The value must not be null, since ToString is called on it
                        // directly.
                        if (this.DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                            // With an sId of 42, this text becomes DELETE finalResult FROM
                            // finalResult where sId = 42, padded with spaces that SQL ignores.
                            this.SSQL = " DELETE finalResult FROM "
                                        + " finalResult "
                                        + " where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            // The statements after this one use the same sId. Each runs even when
                            // an earlier one matched nothing, because a DELETE that removes no
                            // rows is not an error.
                            this.SSQL = " DELETE resultEntry FROM resultEntry "
                                        + " where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            this.SSQL = " DELETE markEntry FROM markentry "
                                        + " where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            this.SSQL = " DELETE subChoice FROM subChoice "
                                        + " where "
                                        + " sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            this.SSQL = " DELETE ProjectMarkEntry FROM ProjectMarkEntry "
                                       + " where "
                                       + " sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // The exception is logged and passed on to the caller. With false as the last
                // argument, how ErrorLog reports it depends on that helper.
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                // A bare throw rethrows the same exception object with its original stack trace,
                // so the caller sees where in this method the failing statement ran.
                throw;
            }
        }

        /// <summary>
        /// Deletes rows from thirteen certificate tables: LC, firstTrial, Character, Birth,
        /// Bonafied, Caste and TravelPass, plus LCEnglish, firstTrialEng, CharacterEng, BirthEng,
        /// BonafiedEng and CasteEng. Every scope block hits all thirteen. The organization and
        /// department blocks use each table's own orgId or deptId, the standard and division blocks
        /// join each table to student on sId, and the student block matches sId for each ticked
        /// grid row.
        /// </summary>
        private void DeleteCertificateData()
        {
            try
            {
                // Each statement in this block filters a single table on its own orgId, so the
                // thirteen deletes select the same rows whatever order they run in.
                if (this.optOrg.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteCertificateData", "OrgnizationWiseDelete", "DELETE", "");
                    // With organization 3, the text reads Delete LC from Lc Where orgId = 3. The
                    // space before the value is added on its own line, so the pieces never run
                    // together.
                    this.SSQL = "Delete LC from Lc "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete firstTrial from firstTrial "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Character from Character "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete BIRTH from Birth "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Bonafied from Bonafied "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete CASTE from Caste "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete TravelPass from TravelPass "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete LCEnglish from LCEnglish "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete firstTrialEng from firstTrialEng "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete CharacterEng from CharacterEng "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete BIRTHEng from BirthEng "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete BonafiedEng from BonafiedEng "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete CASTEEng from CasteEng "
                                + " Where orgId = "
                                + " " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }

                // Same thirteen tables in the same order as the organization block, each filtered
                // on its own deptId.
                if (this.optDept.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteCertificateData", "DepartmentWiseDelete", "DELETE", "");
                    this.SSQL = "Delete LC from Lc "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete firstTrial from firstTrial "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Character from Character "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Birth from Birth "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Bonafied from Bonafied "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete cASTE from Caste "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete TravelPass from TravelPass "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete LCEnglish from LCEnglish "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete firstTrialEng from firstTrialEng "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete CharacterEng from CharacterEng "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete BIRTHEng from BirthEng "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete BonafiedEng from BonafiedEng "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete CASTEEng from CasteEng "
                                + " Where deptId = "
                                + " " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }


                // Standard scope matches certificate rows through student: a row goes when its sId
                // belongs to a student whose stdId is the chosen standard. Rows whose sId has no
                // student row, or belongs to a student in another standard, stay.
                if (this.optStandard.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteCertificateData", "StandardWiseDelete", "DELETE", "");
                    // With standard 4, the text reads Delete lc from Lc,student Where lc.sId =
                    // student.sId and student.stdId = 4. Only Lc rows are removed, never the
                    // joined student rows.
                    this.SSQL = "Delete lc from Lc,student "
                                + " Where lc.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete FirstTrial from FirstTrial,student "
                                + " Where firstTrial.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Character from Character,student "
                                + " Where Character.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // The missing space after the equals sign does no harm, because the next piece
                    // starts with a space before the value.
                    this.SSQL = "Delete Bonafied from Bonafied,student "
                                + " Where Bonafied.sId = student.sId "
                                + " and student.stdId ="
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Birth from Birth,student "
                                + " Where Birth.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Caste from Caste,student "
                                + " Where Caste.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete TravelPass from TravelPass,student "
                                + " Where TravelPass.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete lcEnglish from lcEnglish,student "
                                + " Where lcEnglish.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete FirstTrialEng from FirstTrialEng,student "
                                + " Where firstTrialEng.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete CharacterEng from CharacterEng,student "
                                + " Where CharacterEng.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete BonafiedEng from BonafiedEng,student "
                                + " Where BonafiedEng.sId = student.sId "
                                + " and student.stdId ="
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete BirthEng from BirthEng,student "
                                + " Where BirthEng.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete CasteEng from CasteEng,student "
                                + " Where CasteEng.sId = student.sId "
                                + " and student.stdId = "
                                + " " + this.cmbstandard.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }

                // Division scope uses the same thirteen joins as the standard block, with
                // student.divId in place of student.stdId.
                if (this.optDivision.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteCertificateData", "DivisionWiseDelete", "DELETE", "");
                    this.SSQL = "Delete lc from Lc,student "
                              + " Where lc.sId = student.sId "
                              + " and student.divId = "
                              + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete FirstTrial from FirstTrial,student "
                                + " Where firstTrial.sId = student.sId "
                                + " and student.divId = "
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Character from Character,student "
                                + " Where Character.sId = student.sId "
                                + " and student.divId = "
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Bonafied from Bonafied,student "
                                + " Where Bonafied.sId = student.sId "
                                + " and student.divId ="
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // Caste comes before Birth here, the reverse of the standard block. Each
                    // statement joins only to student, which nothing here deletes, so the order
                    // does not change the result.
                    this.SSQL = "Delete Caste from Caste,student "
                                + " Where Caste.sId = student.sId "
                                + " and student.divId = "
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete Birth from Birth,student "
                                + " Where Birth.sId = student.sId "
                                + " and student.divId = "
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete TravelPass from TRAVELPASS,student "
                                + " Where TravelPass.sId = student.sId "
                                + " and student.divId = "
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete lcEnglish from lcEnglish,student "
                                + " Where lcEnglish.sId = student.sId "
                                + " and student.divId = "
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete FirstTrialEng from FirstTrialEng,student "
                                + " Where firstTrialEng.sId = student.sId "
                                + " and student.divId = "
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete CharacterEng from CharacterEng,student "
                                + " Where CharacterEng.sId = student.sId "
                                + " and student.divId = "
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete BonafiedEng from BonafiedEng,student "
                                + " Where BonafiedEng.sId = student.sId "
                                + " and student.divId ="
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete BirthEng from BirthEng,student "
                                + " Where BirthEng.sId = student.sId "
                                + " and student.divId = "
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete CasteEng from CasteEng,student "
                                + " Where CasteEng.sId = student.sId "
                                + " and student.divId = "
                                + " " + this.cmbdivision.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }
                // Each ticked row gets thirteen single-table deletes by sId with no student join,
                // so certificate rows go even when no student row has that sId.
                if (this.optStudent.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteCertificateData", "StudentWiseDelete", "DELETE", "");
                    for (Int32 i = 0; i < this.DetailGridView.Rows.Count; i++)
                    {
                        // Same selection rule as in DeleteExamData's student block. The row's sId
                        // cell is read again for each of the thirteen statements below.
                        if (this.DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                            // With an sId of 42, the text reads Delete LC from Lc Where sId = 42.
                            this.SSQL = "Delete LC from Lc "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            this.SSQL = "Delete firstTrial from firstTrial "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);


                            this.SSQL = "Delete Character from Character "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            this.SSQL = "Delete Bonafied from Bonafied "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);


                            this.SSQL = "Delete Birth from Birth "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            this.SSQL = "Delete Caste from Caste "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);


                            this.SSQL = "Delete TravelPass from TravelPass "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);


                            this.SSQL = "Delete LCEnglish from LCEnglish "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            this.SSQL = "Delete firstTrialEng from firstTrialEng "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            this.SSQL = "Delete CharacterEng from CharacterEng "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            this.SSQL = "Delete BonafiedEng from BonafiedEng "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);


                            this.SSQL = "Delete BirthEng from BirthEng "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);

                            this.SSQL = "Delete CasteEng from CasteEng "
                                        + " Where sId = " + this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();
                            this.DbConnectObj.GetDataSet(this.SSQL);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and passed on here too. Deletions done before the failure are not rolled
                // back.
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }
        }

        /// <summary>
        /// Removes library issue rows at every scope, and libBookMaster rows only at organization
        /// and department scope. At standard, division and student scope, only issue rows whose
        /// readerCode is 1 and whose readerId is a matching student's sId are removed. Issue rows
        /// with any other readerCode stay.
        /// </summary>
        private void DeleteLibraryData()
        {
            try
            {
                if (this.optOrg.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteLibraryData", "OrgnizationWiseDelete", "DELETE", "");
                    // Issues are matched through department. With organization 2, the subquery
                    // yields the deptIds of departments whose orgId is 2, and every issue row with
                    // one of those deptIds goes. An issue whose deptId is in no department of that
                    // organization stays.
                    this.SSQL = "delete libBookIssue from libBookIssue where libBookIssue.deptId in "
                                + "(select deptId from Department "
                                + "where orgId =  "
                                + this.cmborganzation.SelectedValue + ")";
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    // libBookMaster carries its own orgId, so book rows go by a direct filter
                    // after the issues.
                    this.SSQL = "Delete libBookMaster from libBookMaster "
                                + " where orgId = " + this.cmborganzation.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }
                // Department scope needs no department lookup: issues and books are both filtered
                // on their own deptId, with issues again removed before books.
                if (this.optDept.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteLibraryData", "DepartmentWiseDelete", "DELETE", "");
                    this.SSQL = "Delete libBookIssue from libBookIssue where deptId = " + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                    this.SSQL = "Delete libBookMaster from libBookMaster where deptId = "
                                + this.cmbdept.SelectedValue;
                    this.DbConnectObj.GetDataSet(this.SSQL);

                }
                // This block, like the division and student blocks, has no libBookMaster
                // statement, so book rows survive these scopes.
                if (this.optStandard.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteLibraryData", "StandardWiseDelete", "DELETE", "");
                    // Only student issues (readerCode 1) whose readerId is among the sIds of
                    // the standard's students.
                    this.SSQL = "Delete libBookIssue from libBookIssue where libBookIssue.readerCode = 1 "
                                + " and libBookIssue.readerId in "
                                + "(select sId from student "
                                + "where stdId = " + this.cmbstandard.SelectedValue + ")";
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }
                if (this.optDivision.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteLibraryData", "DivisionWiseDelete", "DELETE", "");
                    // The same two conditions as in the standard block, here for the
                    // division's students.
                    this.SSQL = "Delete libBookIssue from libBookIssue where libBookIssue.readerCode = 1 "
                                + "and libBookIssue.readerId in (select sId from student "
                                + "where DIVId = "
                                + this.cmbdivision.SelectedValue + ")";
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }
                if (this.optStudent.Checked == true)
                {
                    this.ModMainObj.CreateUserLog("DeleteLibraryData", "StudentWiseDelete", "DELETE", "");
                    // The single log call above covers the whole loop, and each ticked row then
                    // gets exactly one delete.
                    for (Int32 i = 0; i < this.DetailGridView.Rows.Count; i++)
                    {
                        if (this.DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                            // A student issue (readerCode 1) whose readerId is the row's sId is
                            // deleted.
                            this.SSQL = "Delete libBookIssue from libBookIssue " +
                                        " where libBookIssue.readerCode = 1 " +
                                        " and libBookIssue.readerId = " +
                                        this.DetailGridView.Rows[i].Cells["sId"].Value.ToString();

                            // With an sId of 42, the statement reads Delete libBookIssue from
                            // libBookIssue where libBookIssue.readerCode = 1 and
                            // libBookIssue.readerId = 42.
                            this.DbConnectObj.GetDataSet(this.SSQL);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // GetCurrentMethod().ToString() gives the method's signature text, so the logged
                // entry names DeleteLibraryData under this form's Name.
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }
        }

        #endregion
    }
}
