/*
 * Event handlers for the destructive maintenance buttons of the DeleteOrganization form. They wipe
 * a year's working tables, remove one master record, clear project marks or temporary report
 * tables, or run a scoped purge that ends by keeping either division data or GR data. Each handler
 * builds plain SQL text in the shared SSQL field and passes it to DbConnectObj.GetDataSet, one
 * statement at a time, discarding the result. Most handlers first require a chain of Yes/No
 * prompts. Any exception stops the remaining statements and is passed to AuditHelperObj.ErrorLog,
 * so the final success message appears only when every step returned normally.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin {
    public partial class DeleteOrganization : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm {

        /// <summary>
        /// Clears the year's transactional data: resets two syspara flags, empties a long list of
        /// student, fee, exam, certificate, inventory, payroll and admission tables, then trims
        /// Ledgers and pyPaybill to the current academic year.
        /// </summary>
        private void btnclearyeardb_Click(System.Object sender, System.EventArgs e) {
            try {
                // The whole handler is gated on this global flag; for any value other than 1 the
                // click does nothing and shows no message.
                if (ModMain.gvarshowDeleteOption == 1) {
                    // Four prompts must all be answered Yes; MessageBoxDefaultButton.Button2 makes
                    // No the default, so pressing Enter at any step cancels before any SQL runs.
                    if (MessageBox.Show("Do Not Delete It If You Are Not Administrator !!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                    if (MessageBox.Show("It Will Delete All Data ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                    if (MessageBox.Show("Data Will Lost For Ever ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                    if (MessageBox.Show("Sure To Delete The Database ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                    // Both syspara flags are zeroed in separate statements before any table is
                    // emptied.
                    SSQL = " update syspara set changeYear = 0 ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = " update syspara set VIEWSTUDENT = 0 ";
                    DbConnectObj.GetDataSet(SSQL);

                    // Each statement below uses the T-SQL DELETE ... FROM form with no WHERE
                    // clause, so every row of the named table is removed; the tables are emptied
                    // in exactly the order listed.
                    SSQL = "delete inwardRegister from inwardRegister ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete OutwardRegister from OutwardRegister ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete student From student";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete studentActivity From studentActivity    ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete studentAdmission From studentAdmission ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete sscSubChoice From sscSubChoice";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete DPR From dpr ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete HOLIDAY From holiday ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete mprAvg From mprAvg ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete feechoice From feechoice";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete feeReceipt From feeReceipt";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete feeReceiptDetail From feeReceiptDetail";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete finalResult From finalResult";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete resultEntry From resultEntry";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete markEntry From markEntry";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete subChoice From subChoice";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete resultWeightage From resultWeightage";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete resultSetting From resultSetting";
                    DbConnectObj.GetDataSet(SSQL);
                    // Table names such as ResultStatastic are used as they exist in the database,
                    // so their spelling must not be altered.
                    SSQL = "delete ResultStatastic from ResultStatastic";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete ResultStatasticDetail from    ResultStatasticDetail";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete LC from Lc";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete CHAracter from Character";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete FirstTrial from FirstTrial";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete Bonafied from Bonafied";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete Birth from Birth";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete Caste from Caste";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete TravelPass from TravelPass";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete LCEnglish from LcEnglish";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete CharacterEng from CharacterEng";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete FirstTrialEng from FirstTrialEng";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete BonafiedEng from BonafiedEng";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete BirthEng from BirthEng";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete CasteEng from CasteEng";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete PatrakA from PatrakA";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete PatrakADetail from PatrakADetail";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete patrak5 from patrak5 ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete itemInward from itemInward ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete itemInwardDetail from itemInwardDetail ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete itemOutward from itemOutward ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete itemOutwardDetail from itemOutwardDetail ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete itemIssue from itemIssue ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete itemIssueDetail from itemIssueDetail ";
                    DbConnectObj.GetDataSet(SSQL);
                    // Only issued-book records are cleared here; no other library table appears in
                    // this list.
                    SSQL = "delete libBookIssue from libBookIssue ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyPaybill from pyPaybill ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType1 from pyRecordType1 ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType10 from pyRecordType10 ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType10Detail from pyRecordType10Detail ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType12 from pyRecordType12 ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType12Detail from pyRecordType12Detail ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType3 from pyRecordType3 ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType3Detail from pyRecordType3Detail ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType5 from pyRecordType5 ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyRecordType5Detail from pyRecordType5Detail ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete empTaxEntry from empTaxEntry ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete adApplication from adApplication ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete adCommittee from adCommittee ";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete adEntry from adEntry ";
                    DbConnectObj.GetDataSet(SSQL);

                    // Takes nine characters starting at zero-based index 9 of the current database
                    // name as the academic year, and doubles any apostrophe so the value stays
                    // inside the quoted SQL literal. A name shorter than 18 characters makes
                    // Substring throw ArgumentOutOfRangeException, which skips the remaining
                    // updates and the success message.
                    string accYear = DbConnect.CurrentDBName.Substring(9, 9).Replace("'", "''");
                    // Unlike the unconditional deletes above, ledger rows whose accYear equals the
                    // extracted value are kept; only rows from other years are removed.
                    SSQL = "delete Ledgers from Ledgers where accYear <> '" + accYear + "'";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "delete pyPaybill from pyPaybill where accYear <> '" + accYear + "'";
                    DbConnectObj.GetDataSet(SSQL);
                    // Department and organization rows are stamped with the extracted year; the
                    // organization column is named acdYear, not accYear.
                    SSQL = " update Department set accYear = '" + accYear + "'";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = " update organization set acdYear = '" + accYear + "'";
                    DbConnectObj.GetDataSet(SSQL);
                    // Reached only after every statement above returned without throwing.
                    MessageBox.Show("DataBase Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex) {
                // The final false argument is passed through to ErrorLog unchanged; the handler
                // itself never rethrows, so the form stays open after a failure.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Deletes one row from a master table chosen by cmbDeleteMaster. The row id is read from
        /// the LngId cache entry, and the deletion is then recorded in the user log.
        /// </summary>
        private void btndeletemaster_Click(System.Object sender, System.EventArgs e) {
            try {
                // The first and last of the four prompts have the same text; all four must be
                // answered Yes.
                if (MessageBox.Show("Sure To Delete The Master ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (MessageBox.Show("Date Will Be Lost ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (MessageBox.Show("Permanently Loss the Data ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (MessageBox.Show("Sure To Delete The Master ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                // Starts empty and is set only when SelectedIndex matches a case below.
                string tableName = "";
                // Combo positions 0 to 9 map to the literal cases; the next three cases use the
                // constants Del_hostel, Del_busroute and Del_pickupPoint. The order of items in
                // cmbDeleteMaster must match this mapping, or a different table is targeted.
                switch (cmbDeleteMaster.SelectedIndex) {
                    case 0:
                        tableName = "mstCaste";
                        break;
                    case 1:
                        tableName = "mstSubCaste";
                        break;
                    case 2:
                        tableName = "mstSurname";
                        break;
                    case 3:
                        tableName = "mstSchool";
                        break;
                    case 4:
                        tableName = "mstarea";
                        break;
                    case 5:
                        tableName = "mstCity";
                        break;
                    case 6:
                        tableName = "mstBirthPlace";
                        break;
                    case 7:
                        tableName = "mstHobby";
                        break;
                    case 8:
                        tableName = "mstHostel";
                        break;
                    case 9:
                        tableName = "mstOccupation";
                        break;
                    case Del_hostel:
                        tableName = "mstbusroot";
                        break;
                    case Del_busroute:
                        tableName = "mstPickUpPoint";
                        break;
                    case Del_pickupPoint:
                        tableName = "mstParty";
                        break;
                }
                // The id comes from the LngId entry in AppGlobel.Cache rather than from this
                // form's controls, so some other screen must have stored it before this button is
                // clicked.
                string lngId = AppGlobel.Cache["LngId"].ToString();
                long id;
                // If the cached text is not a whole number, the handler returns without deleting
                // and without a message, even after four Yes answers. With the default integer
                // parsing, surrounding whitespace is accepted, so " 42" parses as 42.
                if (!long.TryParse(lngId, out id))
                    return;
                // Only the parsed long is written into the WHERE clause, so the SQL always
                // receives a plain integer such as 42. The cached text itself never reaches the
                // SQL.
                SSQL = " Delete from " + tableName + " Where lngId = " + id.ToString();
                DbConnectObj.GetDataSet(SSQL);
                // The log records the raw cached string, so " 42" is logged as "lngId- 42". A
                // failure while logging is swallowed, because the delete has already run and
                // should not be reported as an error.
                try {
                    ModMainObj.CreateUserLog(tableName, "lngId-" + lngId, "DELETE-MASTER", "");
                }
                catch {
                }
            }
            catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Empties ProjectMarkEntry entirely after the same four prompts used for master deletion.
        /// </summary>
        private void btndel_projmarkentry_Click(System.Object sender, System.EventArgs e) {
            try {
                if (MessageBox.Show("Sure To Delete The Master ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (MessageBox.Show("Date Will Be Lost ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (MessageBox.Show("Permanently Loss the Data ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (MessageBox.Show("Sure To Delete The Master ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                SSQL = "delete ProjectMarkEntry from ProjectMarkEntry ";
                DbConnectObj.GetDataSet(SSQL);
            }
            catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Empties the scratch and print tables used by reports, time tables and temporary
        /// calculations. It runs immediately when clicked, with no confirmation prompt.
        /// </summary>
        private void btndel_temp_Click(System.Object sender, System.EventArgs e) {
            try {
                // Every statement here has no WHERE clause, so each listed table is emptied in
                // full, in the order written.
                SSQL = "delete aprAvgTemp from aprAvgTemp ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete BoardMarksheet from BoardMarksheet ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete ConResultSheet from ConResultSheet ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete conResultSheetHorizontal from conResultSheetHorizontal ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete FEEPOSTING from FEEPOSTING ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete MPr from MPr ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete monthlyPresence from monthlyPresence ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete oldGr from oldGr ";
                DbConnectObj.GetDataSet(SSQL);
                // PATRAK5 is emptied here as well as in btnclearyeardb; the table name is
                // case-insensitive only if the database collation is.
                SSQL = "delete PATRAK5 from PATRAK5 ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete printDayBook from printDayBook ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete pyTempAnnualSalary from pyTempAnnualSalary ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete RESULTSHEET from RESULTSHEET ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete ResultStatisticTemp from ResultStatisticTemp ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete studentTemp from studentTemp ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete Tbook from Tbook ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempBalanceSheet from tempBalanceSheet ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempDeadStock from tempDeadStock ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempFeeChoice from tempFeeChoice ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempFeeReceipt from tempFeeReceipt ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempFeevasul from tempFeevasul ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempLeave from tempLeave ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempLedger from tempLedger ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempLedgerBook from tempLedgerBook ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempPatrak10 from tempPatrak10 ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempPatrak5 from tempPatrak5 ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempPatrak6 from tempPatrak6 ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempPresence from tempPresence ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempSalaryChange from tempSalaryChange ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempStrengh from tempStrengh ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete tempTrialBalance from tempTrialBalance ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete ttSchoolTimeTablePrint from ttSchoolTimeTablePrint ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete ttTempData from ttTempData ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete ttTimeTablePrint from ttTimeTablePrint ";
                DbConnectObj.GetDataSet(SSQL);

                // Shown only when all the deletes above completed; the explicit return just ends
                // the try block.
                MessageBox.Show("TempData Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Purges data for the scope chosen by the option buttons, then calls keepDivisionData.
        /// Validation of the selection runs before any prompt, and the prompts run before any
        /// delete.
        /// </summary>
        private void btnkeepdiv_Click(System.Object sender, System.EventArgs e) {
            try {
                // Option buttons are tested in this order, and the first checked one decides which
                // selection is validated; if none is checked, the final else stops the handler.
                if (optOrg.Checked) {
                    // Index 0 is treated as "nothing selected", so only a real entry at index 1 or
                    // above passes.
                    if (!(cmborganzation.SelectedIndex > 0)) {
                        MessageBox.Show("Please Select Organization !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDept.Checked) {
                    if (!(cmbdept.SelectedIndex > 0)) {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStandard.Checked) {
                    if (!(cmbstandard.SelectedIndex > 0)) {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDivision.Checked) {
                    if (!(cmbdivision.SelectedIndex > 0)) {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStudent.Checked) {
                    // For the student option, any row in DetailGridView is enough to pass; which
                    // rows are selected is not checked here.
                    if (!(DetailGridView.Rows.Count > 0)) {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else {
                    // Reached when no option button is checked; nothing is deleted.
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Three Yes answers are needed, each defaulting to No.
                if (MessageBox.Show("Delete The All Data ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                // The ten Delete helpers run in this fixed order, and the keep step runs last. An
                // exception in any one skips the rest, including the keep step and the success
                // message.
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
                // This call is the only step that differs from btnkeep_gr_Click, which finishes
                // with keepGrDataOnly instead.
                keepDivisionData();
                MessageBox.Show("All Data Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Same flow as btnkeepdiv_Click, with extra guards for the organization and department
        /// options, and ending with keepGrDataOnly.
        /// </summary>
        private void btnkeep_gr_Click(System.Object sender, System.EventArgs e) {
            try {
                if (optOrg.Checked) {
                    if (!(cmborganzation.SelectedIndex > 0)) {
                        MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Refuses to purge the organization whose id matches the cached OrgId, which
                    // is compared as text against the combo's SelectedValue.
                    if (cmborganzation.SelectedValue.ToString() == AppGlobel.Cache["OrgId"].ToString()) {
                        MessageBox.Show("Can Not Delete ! Organization Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDept.Checked) {
                    if (!(cmbdept.SelectedIndex > 0)) {
                        MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // With the placeholder at index 0, at least three items are needed. For
                    // example, items [placeholder, DeptA] give a count of 2 and are refused,
                    // because the only department cannot be removed on its own.
                    if (!(cmbdept.Items.Count > 2)) {
                        MessageBox.Show("Delete The Organization Because Only One Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The department matching the cached DeptId cannot be chosen. Standard,
                    // division and student options have no such in-use check.
                    if (cmbdept.SelectedValue.ToString() == AppGlobel.Cache["DeptId"].ToString()) {
                        MessageBox.Show("Can Not Delete ! Department Is In Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStandard.Checked) {
                    if (!(cmbstandard.SelectedIndex > 0)) {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optDivision.Checked) {
                    if (!(cmbdivision.SelectedIndex > 0)) {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (optStudent.Checked) {
                    if (!(DetailGridView.Rows.Count > 0)) {
                        MessageBox.Show("Please Select Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else {
                    MessageBox.Show("Please Select Delete Option !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The same three-prompt confirmation as the division variant; the first prompt's
                // text differs only in punctuation.
                if (MessageBox.Show("Delete The All Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (MessageBox.Show("You can not revert back the changes !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (MessageBox.Show("You Permantly Lose The All Data !!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                // The Delete helpers run in the same order as in btnkeepdiv_Click, so changes to
                // that sequence should be made in both handlers.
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
                // Runs only after all ten Delete helpers return normally.
                keepGrDataOnly();
                MessageBox.Show("All Data Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex) {
                // Errors are logged under this form's name and the current method signature, and
                // the user sees no success message.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
    }
}
