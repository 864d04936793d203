/*
 * Builds one of many exam reports when the OK button is clicked. The handler first checks the
 * report, the department and six numeric boxes, disables the button, may recalculate presence, and
 * then switches on the selected report's value. Each branch checks the combos it needs, picks an
 * .rpt path under the report root and the upper-cased language folder, and builds a Crystal record
 * selection formula from the combos and boxes. It then hands path and formula to a new
 * CrystalReportForm and shows it, with a PDF export in some branches. Several branches first write
 * data into resultEntry, ResultStatisticTemp, BoardMarksheet or studentTemp, or refresh the
 * student order, and that must finish before the report is generated; per-user rows are tagged and
 * filtered by the cached user code. IsNumberOrEmpty backs the numeric check at the start.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Reflection;
using System.Globalization;
using System.Web.UI.WebControls;
using Sapphire;

namespace VidyalayaWin
{
    public partial class ExamReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit,
       EventMng_Validate, EventMng_Find, EventMng_AfterSave,
       EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        #region "Code Start"

        //call Button OK Event
        private void btnok_Click(object sender, System.EventArgs e)
        {
            // Everything, including each early return, sits inside one try block. An exception
            // from any query, path lookup, registry write or report call therefore ends the click
            // and goes to the error log in the catch at the bottom, rather than escaping the event
            // handler.
            try
            {
                // tmpFormula holds two different kinds of text depending on the branch. In most
                // branches it is a SQL where clause starting with " where deptId = ", which is
                // passed to UpdateStudentOrderId. In the divisionwise result branch it holds the
                // gradeFormula text read from resultWeightage.
                string tmpFormula = "";
                // ReportPath receives the full .rpt file path inside each branch, just before
                // GenerateRep is called. It stays empty when the report value matches none of the
                // cases, and in that case no report form is ever created.
                string ReportPath = "";
                // SelFormula is the Crystal record selection text. Every branch rebuilds it from
                // scratch, and the preprinted marksheet loop rebuilds it on every pass, so no
                // filter from one report or one roll number carries over into the next.
                string SelFormula = "";

                // tempDS is reused by many queries in turn within a branch, so each read of it
                // refers to whatever the most recent GetDataSet call in that branch returned,
                // never to an earlier query.
                DataSet tempDS = new DataSet();
                // ObjResult holds the list of weighted exams in the two detail branches and, in
                // the statistic branch, the result of each single count query in turn.
                DataSet ObjResult = new DataSet();
                // ObjMaxMarks holds the markEntry row fetched for one student, one subject and one
                // exam in the two detail branches; only its first row is ever read.
                DataSet ObjMaxMarks = new DataSet();
                DataSet NxtObj = new DataSet();

                // varRePrint chooses between the full layout (false) and the preprinted layout
                // (true). Its value is read from sysPara only in the student marksheet branch;
                // every other branch sees the false set here.
                bool varRePrint = false;

                // Every combo on this form is tested as SelectedIndex > 0, so index 0 acts as a
                // placeholder that means nothing is chosen. A report list holding only the
                // placeholder therefore always stops at this first check.
                if (!(cmbreport.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Report !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Each validation message is followed by focusing the offending control and
                    // returning, so the user lands on the field to fix and no later step of the
                    // method runs for that click.
                    cmbreport.Focus();
                    return;
                }

                // The department is required for every report, because almost every branch adds a
                // department filter to its formula and the presence calculation below also takes
                // the department as its first argument.
                if (!(cmbdept.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbdept.Focus();
                    return;
                }

                // Each of these six boxes is pasted straight into a report formula as a bare
                // numeric literal, so it is checked here before any other work starts. An empty
                // box is allowed and means that bound is not applied.
                foreach (System.Windows.Forms.Control numberBox in new System.Windows.Forms.Control[] { txtrollnofrom, txtrollnoto, txtmarkfrom, txtmarkto, txtrankfrom, txtrankto })
                {
                    // The boxes are checked in the order listed, so only the first invalid one is
                    // reported and focused. For example, "12a" in the roll-from box stops here
                    // even if the rank-to box also holds bad text; the user sees the second
                    // problem on the next click.
                    if (!IsNumberOrEmpty(numberBox.Text))
                    {
                        MessageBox.Show("Enter A Valid Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        numberBox.Focus();
                        return;
                    }
                }

                // From here on the button stays disabled while the report is built, so a second
                // click cannot start a parallel build of the same shared temp tables.
                Cursor.Current = Cursors.WaitCursor;
                btnok.Enabled = false;

                // Presence must be recalculated before any report reads it, and the calculation is
                // scoped to one department, standard and division. That is why both standard and
                // division are required here, whichever report is chosen.
                if (chkwithattandance.Checked == true)
                {
                    // Standard and division are checked here only when attendance is ticked.
                    // Without the tick, reports that do not need a division, such as the rank
                    // reports, can still run with the division left at its placeholder.
                    if (!(cmbstandard.SelectedIndex > 0))
                    {
                        MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmbstandard.Focus();
                        return;
                    }

                    if (!(cmbdivision.SelectedIndex > 0))
                    {
                        MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmbdivision.Focus();
                        return;
                    }

                    // Each SelectedValue is turned into text and then converted with checknullint,
                    // so PresenceCalculation receives plain integers in the order department,
                    // standard, division. It runs before the switch, so every report branch sees
                    // the recalculated presence.
                    modExam.PresenceCalculation(CommonObj.checknullint(cmbdept.SelectedValue.ToString()),
                        CommonObj.checknullint(cmbstandard.SelectedValue.ToString()),
                        CommonObj.checknullint(cmbdivision.SelectedValue.ToString()));
                }

                // The chosen department is remembered in the registry only when the
                // department-selection mode is 3. In other modes it is not persisted.
                if (ModMain.gVarDeptSelection == 3)
                {
                    // The raw SelectedValue object of the department combo is stored under the
                    // application's product name with the key "cmbdept".
                    Common.SaveSettingInRegistry(Application.ProductName, "cmbdept", cmbdept.SelectedValue);
                }

                // The switch uses the report's value, not its list position, so reordering the
                // report list does not change which branch runs.
                switch (CommonObj.checknullint(cmbreport.SelectedValue.ToString()))
                    {
                    // The checklist, fail list and hall ticket share one branch. They need the
                    // same combos and the same roll and student filters, and differ only in the
                    // report file, in whether a subject is required and in the table their exam
                    // filter uses.
                    case (int)enuExamwise.enuCheckListForMarkEntry:
                    case (int)enuExamwise.enuFailStudentList:
                    case (int)enuExamwise.enuHallTicket:

                        #region "Generate Exam Reports"

 
                        // Standard and division are checked again inside the branch because the
                        // earlier check only runs when attendance is ticked; without these, an
                        // unticked run would reach the formula with no division.
                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        // The exam combo's value is used as an exam id for the checklist and hall
                        // ticket, and as a result id for the fail list, as the formula lines
                        // further down show.
                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // Only the checklist (804) needs a subject. The fail list (837) and hall
                        // ticket (838) share this branch and filter on exam only.
                        if (cmbsubject.SelectedIndex <= 0 && CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuCheckListForMarkEntry)
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbsubject.Focus();
                            return;
                        }

                        // The report value is converted again for every test in this branch. All
                        // three tests compare the same number, so exactly one of the three paths
                        // is chosen for the three cases that reach this branch.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuCheckListForMarkEntry)
                        {
                            // Report files resolve as report root + "Report" + version + "\" +
                            // upper-case language + "\" + file name. A missing language or version
                            // folder means the file is not found at load time.
                            ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_checkList.rpt";
                        }
                        else if  (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuFailStudentList)
                        {
                            // Fail list report file, resolved by the same root, version and
                            // language folder rule as the checklist above.
                            ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_FailStudentList.rpt";
                        }
                        else if  (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuHallTicket)
                        {
                            // Hall ticket report file, resolved by the same rule; a language value
                            // with no matching folder leaves this path pointing at a file that is
                            // not there.
                            ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_HallTicket.rpt";
                        }

                        // The formula starts with "1=1" so that every optional filter below can be
                        // appended with a leading " and " whether or not an earlier filter was
                        // added.
                        SelFormula = "1=1";

                        // Active status index 1 means active only, 2 means inactive but not left,
                        // and 3 means left. Index 0 adds no filter and shows all three groups.
                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // The division filter is always added in this branch. Traced for
                        // active-only status and a division value of 12, the formula so far reads
                        // "1=1 and {STUDENT.ACTIVE} = 1  and {student.divId} = 12".
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;


                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuCheckListForMarkEntry)
                        {
                            // The checklist reads markEntry rows, so department, exam and subject
                            // are all matched on markEntry. The subject was required above for
                            // this report, so the subject line always receives a real value.
                            SelFormula = SelFormula + " and {markEntry.deptId} = " + cmbdept.SelectedValue;
                            SelFormula = SelFormula + " and {markEntry.examId} = " + cmbexam.SelectedValue;
                            SelFormula = SelFormula + " and {markEntry.subId} = " + cmbsubject.SelectedValue;

                            if (txtmarkfrom.Text != "")
                            {
                                // Mark bounds are inclusive and independent of each other. From 35
                                // alone keeps every mark of 35 or more; from 35 together with to
                                // 50 keeps marks 35 through 50.
                                SelFormula = SelFormula + " and {markEntry.obtain} >= " + txtmarkfrom.Text;
                            }
                            if (txtmarkto.Text != "")
                            {
                                SelFormula = SelFormula + " and {markEntry.obtain} <= " + txtmarkto.Text;
                            }
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuFailStudentList)
                        {
                            // For the fail list the exam combo value is matched against
                            // FinalResult.ResultId, so the list contains students whose final
                            // result row belongs to that result.
                            SelFormula = SelFormula + " and {FinalResult.ResultId} = " + cmbexam.SelectedValue;
                        }
                        else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuHallTicket)
                        {
                            // For the hall ticket the same combo value is matched against
                            // MarkSetting.ExamId instead of a mark or result table.
                            SelFormula = SelFormula + " and {MarkSetting.ExamId} = " + cmbexam.SelectedValue;
                        }

                        if (txtrollnofrom.Text != "")
                        {
                            // Roll bounds are added only when their box has text. The numeric
                            // check at the start has already ensured that any text here is a plain
                            // number, so appending it keeps the formula well formed.
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            // Choosing one student narrows the report to that sID on top of the
                            // division and roll filters. Every condition is joined with "and", so
                            // a chosen student outside the roll range gives an empty report.
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }

                        // A new report form is created on every click, so each generated report
                        // opens in its own window and earlier windows stay open.
                        CrystalReportForm CrystalRepFormObj = new CrystalReportForm();

                        // Only the hall ticket passes the remark text through as an extra report
                        // argument.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuHallTicket)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                // The remark box text is passed unchanged as the third argument,
                                // after the path and the formula.
                                CrystalRepFormObj.GenerateRep(ReportPath, SelFormula, txtremark.Text);
                            }
                            else
                            {
                                CrystalRepFormObj.GenerateRep(ReportPath, SelFormula, txtremark.Text);
                            }
                        }
                        else
                        {
                            // The checklist and fail list are generated with only the path and the
                            // formula, with no extra argument.
                            CrystalRepFormObj.GenerateRep(ReportPath, SelFormula);
                        }


                        // Show opens the report window without blocking, so the handler continues
                        // straight on to the break and then to the dataset reset at the end of the
                        // method.
                        CrystalRepFormObj.Show();



                        #endregion

                        break;

                    // The multi-subject checklist refreshes the student order first and then
                    // filters markEntry rows like the single checklist, except that the subject is
                    // optional here.
                    case (int)enuExamwise.enuCheckListForMarkEntryMultiSubject:

                        #region "Checklist Multiple Subject"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // This where clause is SQL for UpdateStudentOrderId, not a Crystal
                        // formula, so it uses bare column names with no braces. With department 3,
                        // standard 5 and division 12 it reads " where deptId = 3 and stdId = 5 and
                        // divId = 12", followed by the global order string.
                        tmpFormula = " where deptId = " + cmbdept.SelectedValue;

                        // Standard and division were required a few lines above, so both
                        // conditions always hold in this branch and both columns are always added
                        // to the where clause.
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            tmpFormula = tmpFormula + " and stdId = " + cmbstandard.SelectedValue;
                        }

                        if (cmbdivision.SelectedIndex > 0)
                        {
                            tmpFormula = tmpFormula + " and divId = " + cmbdivision.SelectedValue;
                        }

                        // The where clause plus the global exam order string is handed to
                        // UpdateStudentOrderId before the report opens, so that the report prints
                        // students in the refreshed order.
                        tmpFormula = tmpFormula + ModMain.gVarExamOrderString;

                        modPublic.UpdateStudentOrderId(tmpFormula);

                        // Multi-subject checklist file, resolved under the versioned Report folder
                        // and the upper-cased language folder like the other report files.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_ChecklistMultiSubject.rpt";

                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department and exam filter the markEntry rows, while the division filter
                        // is applied to the student table; a row must satisfy both to appear.
                        SelFormula = SelFormula + " and {markEntry.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {markEntry.examId} = " + cmbexam.SelectedValue;

                        // Unlike the single-subject checklist, the subject is optional here. With
                        // the subject left at the placeholder, every subject of the chosen exam
                        // appears on the sheet.
                        if (cmbsubject.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {markEntry.subId} = " + cmbsubject.SelectedValue;
                        }

                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }

                        CrystalReportForm CrystalRepFormObj2 = new CrystalReportForm();

                        // The report is generated from the path and formula and then shown. This
                        // branch has no PDF export.
                        CrystalRepFormObj2.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj2.Show();

                        #endregion

                        break;

                    // Both blank-sheet report values run this one branch, which uses a single
                    // report file and a single formula for either value.
                    case (int)enuExamwise.enuSubjectwiseBlankMarksheet:
                    case (int)enuExamwise.enuSubjectchoicewiseBlankMarksheet:

                        #region "Blank mark Entry Sheet subjectwise/ Barcode"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // A subject is required for the blank sheet, so the subject filter a few
                        // lines below is always added for this report.
                        if (!(cmbsubject.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbsubject.Focus();
                            return;
                        }

                        // Blank subjectwise sheet file, resolved by the usual root, version and
                        // language folder rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_BlankMarksheetSubjectwise.rpt";

                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department, division and exam are always filtered here, since all three
                        // were required above; department and exam apply to markEntry and division
                        // to student.
                        SelFormula = SelFormula + " and {markEntry.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {markEntry.examId} = " + cmbexam.SelectedValue;

                        if (cmbsubject.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {markEntry.subId} = " + cmbsubject.SelectedValue;
                        }

                        // Only rows with CHOICE = 1 appear on the blank sheet, so students who did
                        // not choose the subject get no line.
                        SelFormula = SelFormula + " and {markEntry.CHOICE} = 1 ";

                        // The student filter is added before the roll bounds here, unlike some
                        // other branches, but the order of "and" terms does not change which rows
                        // match.
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        // This report adds a roll-number bound only when the box parses to more
                        // than zero. An empty box or "0" therefore adds no bound, unlike the other
                        // reports, which test for non-empty text.
                        if (CommonObj.checknullint(txtrollnofrom.Text) > 0)
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (CommonObj.checknullint(txtrollnoto.Text) > 0)
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        // A new report form is created for the blank sheet; it is generated and
                        // shown with no PDF export.
                        CrystalReportForm CrystalRepFormObj3 = new CrystalReportForm();

                        CrystalRepFormObj3.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj3.Show();

                        #endregion

                        break;

                    // The all-subject blank sheet refreshes the student order like the
                    // multi-subject checklist and keeps the subject optional, so leaving the
                    // subject at the placeholder lists every subject of the exam.
                    case (int)enuExamwise.enuAllSubjectBlankMarksheet:

                        #region "Blank mark Entry Sheet all Subjectwise"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // This is the same order where clause as in the other order-refreshing
                        // branches. Standard and division were required above, so both are always
                        // included before the global order string is appended.
                        tmpFormula = " where deptId = " + cmbdept.SelectedValue;

                        if (cmbstandard.SelectedIndex > 0)
                        {
                            tmpFormula = tmpFormula + " and stdId = " + cmbstandard.SelectedValue;
                        }

                        if (cmbdivision.SelectedIndex > 0)
                        {
                            tmpFormula = tmpFormula + " and divId = " + cmbdivision.SelectedValue;
                        }

                        tmpFormula = tmpFormula + ModMain.gVarExamOrderString;

                        modPublic.UpdateStudentOrderId(tmpFormula);

                        // All-subject blank sheet file. The order refresh above has already run by
                        // the time this path is set.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_BlankMarksheetAllSubject.rpt";

                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department and exam are matched on markEntry and the division on
                        // student, as in the other markEntry-based reports.
                        SelFormula = SelFormula + " and {markEntry.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {markEntry.examId} = " + cmbexam.SelectedValue;

                        if (cmbsubject.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {markEntry.subId} = " + cmbsubject.SelectedValue;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }

                        // Roll bounds here are tested for non-empty text, so "0" in a roll box
                        // does add a bound in this report.
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        CrystalReportForm CrystalRepFormObj4 = new CrystalReportForm();

                        // The path and formula are handed to the new form; this branch has no PDF
                        // export.
                        CrystalRepFormObj4.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj4.Show();

                        #endregion

                        break;

                    // The subject marksheet reads result-level rows from resultEntry rather than
                    // exam marks from markEntry, so its exam combo is matched against
                    // resultEntry.resultId.
                    case (int)enuExamwise.enuSubjectwiseResult:

                        #region "Subject Marksheet"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        if (!(cmbsubject.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbsubject.Focus();
                            return;
                        }

                        // Subjectwise result file, resolved by the usual rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_subjectwiseResult.rpt";

                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department, result, subject and CHOICE = 1 are all matched on
                        // resultEntry, so only students for whom the subject is chosen appear on
                        // the marksheet.
                        SelFormula = SelFormula + " and {resultEntry.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {resultEntry.resultId} = " + cmbexam.SelectedValue;
                        SelFormula = SelFormula + " and {resultEntry.subId} = " + cmbsubject.SelectedValue;
                        SelFormula = SelFormula + " and {resultEntry.CHOICE} = 1 ";

                        if (cmbstatus.SelectedIndex > 0)
                        {
                            // Single quotes in the status text are doubled so that the value stays
                            // inside its quoted literal. Without a wildcard in the text, "like"
                            // matches only the exact status.
                            SelFormula = SelFormula + " and {finalResult.status} like '" +
                                         cmbstatus.Text.Trim().Replace("'", "''") + "'";
                        }

                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        // Here the mark boxes bound resultEntry.obtain, the result-level mark for
                        // the subject, inclusive at both ends; for example 40 to 60 keeps marks 40
                        // through 60.
                        if (txtmarkfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {resultEntry.obtain} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {resultEntry.obtain} <= " + txtmarkto.Text;
                        }
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        CrystalReportForm CrystalRepFormObj5 = new CrystalReportForm();

                        // The subject marksheet is generated and shown; it has no PDF export.
                        CrystalRepFormObj5.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj5.Show();


                        #endregion

                        break;

                    // The divisionwise result reads FinalResult rows, so its filters use
                    // percentage and rank from finalResult rather than subject marks.
                    case (int)enuExamwise.enuDivisionwiseResult:

                        #region "Student Reports "

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // tmpFormula is set empty here so that it only ever holds the gradeFormula
                        // found by the lookup below in this branch.
                        tmpFormula = "";

                        // The grade formula row for this exam, standard and department is read
                        // first. If no row exists, tmpFormula stays empty.
                        SSQL = "SELECT resultweightId, gradeFormula from resultWeightage where resultId = " +
                               cmbexam.SelectedValue + " and stdId = " + cmbstandard.SelectedValue + " and deptId = " +
                               cmbdept.SelectedValue;

                        // resultWeightage is looked up by result, standard and department, the
                        // same three values chosen on the form.
                        tempDS = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(tempDS) == true)
                        {
                            // Only the first returned row is read, so if several weighting rows
                            // match, the first one in the returned order supplies the grade
                            // formula.
                            tmpFormula = tempDS.Tables[0].Rows[0]["gradeFormula"].ToString();
                        }



                        // Divisionwise result file, resolved by the usual rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_Result.rpt";
                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department, division and result are always filtered, matching the three
                        // combos required at the top of this branch.
                        SelFormula = SelFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;

                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }
                        if (txtmarkfrom.Text != "")
                        {
                            // For result reports the mark boxes mean percentage. From 60 to 75
                            // keeps students whose finalResult.percentage is between 60 and 75
                            // inclusive.
                            SelFormula = SelFormula + " and {finalResult.percentage} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} <= " + txtmarkto.Text;
                        }
                        if (txtrankfrom.Text != "")
                        {
                            // Rank bounds work the same way on finalResult.rankno. From 1 to 10
                            // keeps ranks 1 through 10, and students sharing a rank inside that
                            // range are all kept.
                            SelFormula = SelFormula + " and {finalResult.rankno} >= " + txtrankfrom.Text;
                        }
                        if (txtrankto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} <= " + txtrankto.Text;
                        }
                        if (cmbstatus.SelectedIndex > 0)
                            {
                            SelFormula = SelFormula + " and {finalResult.status} like '" +
                                         cmbstatus.Text.Trim().Replace("'", "''") + "'";
                        }

                        CrystalReportForm CrystalRepFormObj6 = new CrystalReportForm();

                        // The result report is generated and shown with no PDF export.
                        CrystalRepFormObj6.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj6.Show();


                        #endregion

                        break;

                    // The resultsheet uses the same filters as the divisionwise result, but first
                    // refreshes the student order through UpdateStudentOrderId so the sheet reads
                    // the refreshed order.
                    case (int)enuExamwise.enuDivisionwiseResultDetail:

                        #region "Resultsheet"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        tmpFormula = " where deptId = " + cmbdept.SelectedValue;

                        if (cmbstandard.SelectedIndex > 0)
                        {
                            tmpFormula = tmpFormula + " and stdId = " + cmbstandard.SelectedValue;
                        }

                        if (cmbdivision.SelectedIndex > 0)
                        {
                            tmpFormula = tmpFormula + " and divId = " + cmbdivision.SelectedValue;
                        }

                        tmpFormula = tmpFormula + ModMain.gVarExamOrderString;

                        // The order update runs before the report path is even set, so it
                        // completes before GenerateRep reads the data.
                        modPublic.UpdateStudentOrderId(tmpFormula);

                        // Resultsheet file, resolved by the usual rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_Resultsheet.rpt";
                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // The FinalResult and student filters match those of the divisionwise
                        // result, so both reports select the same students for the same choices.
                        SelFormula = SelFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;


                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }
                        if (txtmarkfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} <= " + txtmarkto.Text;
                        }
                        if (txtrankfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} >= " + txtrankfrom.Text;
                        }
                        if (txtrankto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} <= " + txtrankto.Text;
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {finalResult.status} like '" +
                                         cmbstatus.Text.Trim().Replace("'", "''") + "'";
                        }

                        CrystalReportForm CrystalRepFormObj7 = new CrystalReportForm();

                        // The resultsheet is generated and shown with no PDF export.
                        CrystalRepFormObj7.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj7.Show();



                        #endregion

                        break;

                    // The grade variant repeats the resultsheet steps, including the order
                    // refresh, and differs only in its report file.
                    case (int)enuExamwise.enuDivisionwiseResultGrade:

                        #region "Divisionwise Result Report with Grade"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        tmpFormula = " where deptId = " + cmbdept.SelectedValue;

                        if (cmbstandard.SelectedIndex > 0)
                        {
                            tmpFormula = tmpFormula + " and stdId = " + cmbstandard.SelectedValue;
                        }

                        if (cmbdivision.SelectedIndex > 0)
                        {
                            tmpFormula = tmpFormula + " and divId = " + cmbdivision.SelectedValue;
                        }

                        tmpFormula = tmpFormula + ModMain.gVarExamOrderString;

                        modPublic.UpdateStudentOrderId(tmpFormula);

                        // The path is split over three lines but follows the same versioned Report
                        // and language folder rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" +
                                     (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                     "\\Exam_DivisionwiseResultGrade.rpt";
                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        SelFormula = SelFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;


                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }
                        if (txtmarkfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} <= " + txtmarkto.Text;
                        }
                        if (txtrankfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} >= " + txtrankfrom.Text;
                        }
                        if (txtrankto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} <= " + txtrankto.Text;
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {finalResult.status} like '" +
                                         cmbstatus.Text.Trim().Replace("'", "''") + "'";
                        }

                        CrystalReportForm CrystalRepFormObj8 = new CrystalReportForm();

                        // The grade report is generated and shown with no PDF export.
                        CrystalRepFormObj8.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj8.Show();

                        #endregion

                        break;

                    // The three student marksheet values share this branch. The report value only
                    // decides the file name, and sysPara decides between the full and the
                    // preprinted layout.
                    case (int)enuExamwise.enuStudentMarksheet:
                    case (int)enuExamwise.enuStudentMarksheetWithPhoto:
                    case (int)enuExamwise.enuStudentMarksheetWithPhoto_page2:

                        #region "Marksheet"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }


                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // With PDF export ticked an output path must be browsed before anything
                        // else happens, so neither the sysPara read nor the photo refresh runs
                        // when the path is missing.
                        if (chkGeneratepdf.Checked == true)
                        {
                            if (CommonObj.checknullstring(txtpath.Text) == "")
                            {
                                MessageBox.Show("Please Browse Path !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                btnbrowse.Focus();
                                return;
                            }
                        }

                        // The preprinted flag is reset before sysPara is read. If sysPara returns
                        // no row, the full-layout marksheet is used.
                        varRePrint = false;

                        // sysPara is read without a where clause, and only the first returned row
                        // is consulted.
                        SSQL = "Select MarksheetPrePrinted from sysPara ";

                        tempDS = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(tempDS) == true)
                        {
                            // Only the exact text "1" selects the preprinted layout; any other
                            // value, including an empty one, keeps the full layout.
                            if (CommonObj.checknullstring(tempDS.Tables[0].Rows[0]["MarksheetPrePrinted"].ToString()) ==
                                "1")
                                varRePrint = true;
                            else
                                varRePrint = false;
                        }

                        // Photos are refreshed before the report is generated so that the photo
                        // marksheets read current images.
                        if (chkwithphoto.Checked == true) UpdatePhoto();

                        // Full layout prints the whole marksheet from the reportUser folder, which
                        // has no version in its path. The preprinted layout prints one student per
                        // report.
                        if (varRePrint == false)
                        {
                            // In the full layout the photo and second-page photo values each get
                            // their own file, and every other value that reaches here uses the
                            // plain full marksheet.
                            if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuStudentMarksheetWithPhoto)
                            {
                                ReportPath = ModMain.gStrReportPath + "reportUser\\" +
                                             (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                             "\\EXAM_FULL_Marksheet_photo.rpt";
                            }
                            else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuStudentMarksheetWithPhoto_page2)
                            {
                                ReportPath = ModMain.gStrReportPath + "reportUser\\" +
                                             (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                             "\\EXAM_FULL_MARKSHEET_photo_page2.rpt";
                            }
                            else
                            {
                                ReportPath = ModMain.gStrReportPath + "reportUser\\" +
                                             (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                             "\\EXAM_FULL_Marksheet.rpt";
                            }

                            // The full layout builds one formula covering the whole selection, so
                            // a single report window holds every matching student.
                            SelFormula = " 1 = 1 ";

                            if (cmbactivestatus.SelectedIndex == 1)
                            {
                                SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                            }
                            else if (cmbactivestatus.SelectedIndex == 2)
                            {
                                SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                            }
                            else if (cmbactivestatus.SelectedIndex == 3)
                            {
                                SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                            }

                            if (cmbstudent.SelectedIndex > 0)
                            {
                                SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                            }

                            // Standard, division and exam were required above, so these three
                            // guards always pass. Standard is matched on FinalResult and division
                            // on student.
                            if (cmbstandard.SelectedIndex > 0)
                            {
                                SelFormula = SelFormula + " and {FinalResult.stdId} = " + cmbstandard.SelectedValue;
                            }

                            if (cmbdivision.SelectedIndex > 0)
                            {
                                SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                            }
                            if (cmbexam.SelectedIndex > 0)
                            {
                                SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;
                            }

                            // Roll bounds are optional in the full layout, unlike the preprinted
                            // layout below, where both are required.
                            if (txtrollnofrom.Text != "")
                            {
                                SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                            }
                            if (txtrollnoto.Text != "")
                            {
                                SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                            }
                            // Percentage and rank bounds come from finalResult, as in the result
                            // reports.
                            if (txtmarkfrom.Text != "")
                            {
                                SelFormula = SelFormula + " and {finalResult.percentage} >= " + txtmarkfrom.Text;
                            }
                            if (txtmarkto.Text != "")
                            {
                                SelFormula = SelFormula + " and {finalResult.percentage} <= " + txtmarkto.Text;
                            }
                            if (txtrankfrom.Text != "")
                            {
                                SelFormula = SelFormula + " and {finalResult.rankno} >= " + txtrankfrom.Text;
                            }
                            if (txtrankto.Text != "")
                            {
                                SelFormula = SelFormula + " and {finalResult.rankno} <= " + txtrankto.Text;
                            }

                            // Only subjects flagged to show on the marksheet are printed.
                            SelFormula = SelFormula + " and {resultEntry.showInMarksheet} = 1 ";

                            // When optional subjects are hidden (flag 0), only chosen subject rows
                            // are kept.
                            if (ModMain.gVarDisplayOptionalSubject == 0)
                            {
                                SelFormula = SelFormula + " and {resultEntry.CHOICE} = 1";
                            }

                            if (cmbstatus.SelectedIndex > 0)
                            {
                                SelFormula = SelFormula + " and {finalResult.status} like '" +
                                             cmbstatus.Text.Trim().Replace("'", "''") + "'";
                            }

                            // The department filter uses the student table here, while the result
                            // reports filter on FinalResult.deptId.
                            SelFormula = SelFormula + " and {Student.deptId} = " + cmbdept.SelectedValue;

                            CrystalReportForm CrystalRepFormObj9 = new CrystalReportForm();

                            // The window is generated and shown first; then, when export is
                            // ticked, generatePDF receives the identical path and formula, so the
                            // export is built from the same selection as the window.
                            CrystalRepFormObj9.GenerateRep(ReportPath, SelFormula);

                            CrystalRepFormObj9.Show();

                            if (chkGeneratepdf.Checked == true) generatePDF(ReportPath, SelFormula);
                        }
                        else
                        {
                            // Preprinted sheets are produced one roll number at a time, so both
                            // ends of the range are mandatory.
                            if (txtrollnofrom.Text == "")
                            {
                                // In the preprinted layout the from and to roll numbers bound the
                                // loop below, so each must be filled in.
                                MessageBox.Show("Enter The From Roll No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txtrollnofrom.Focus();
                                return;
                            }

                            if (txtrollnoto.Text == "")
                            {
                                // A missing "to" number stops here with its own message and focus
                                // on the to box.
                                MessageBox.Show("Enter The To Roll No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txtrollnoto.Focus();
                                return;
                            }

                            if (chkGeneratepdf.Checked == true)
                            {
                                if (CommonObj.checknullstring(txtpath.Text) == "")
                                {
                                    MessageBox.Show("Please Browse Path !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    btnbrowse.Focus();
                                    return;
                                }
                            }

                            // One report window, and one PDF when export is on, is produced per
                            // roll number. For example, from 5 to 7 yields 3 reports. If "to" is
                            // smaller than "from", nothing is produced. The bounds are re-read
                            // from the boxes on every pass.
                            for (int i = CommonObj.checknullint(txtrollnofrom.Text);
                                 i <= CommonObj.checknullint(txtrollnoto.Text);
                                 i++)
                            {
                                // The file is chosen again on every pass. The report value does
                                // not change during the loop, so every pass uses the same file.
                                if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuStudentMarksheetWithPhoto)
                                {
                                    ReportPath = ModMain.gStrReportPath + "reportUser\\" +
                                                 (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                                 "\\EXAM_PRINT_Marksheet_photo.rpt";
                                }
                                else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuStudentMarksheetWithPhoto_page2)
                                {
                                    ReportPath = ModMain.gStrReportPath + "reportUser\\" +
                                                 (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                                 "\\EXAM_PRINT_MARKSHEET_photo_page2.rpt";
                                }
                                else
                                {
                                    ReportPath = ModMain.gStrReportPath + "reportUser\\" +
                                                 (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                                 "\\EXAM_PRINT_Marksheet.rpt";
                                }

                                SelFormula = " 1 = 1 ";
                                // The formula is rebuilt from scratch each pass, so the filter
                                // matches exactly one roll number in the chosen division.
                                SelFormula = SelFormula + " and {student.rollno} = " + i;
                                // The preprinted formula has no active-status, student, mark or
                                // rank terms; roll number, division, result and department alone
                                // pick the student for each pass.
                                SelFormula = SelFormula + " and {student.divid} = " + cmbdivision.SelectedValue;
                                // The exam combo value is matched as a result id on FinalResult,
                                // as in the full layout.
                                SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;

                                // Only subjects flagged to show on the marksheet are printed, as
                                // in the full layout.
                                SelFormula = SelFormula + " and {resultEntry.showInMarksheet} = 1 ";

                                if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuStudentMarksheetWithPhoto ||
                                    CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuStudentMarksheetWithPhoto_page2)
                                {
                                    // Photo layouts read studentTemp, whose rows are tagged with
                                    // the user code. Filtering on it keeps other users' temp rows
                                    // out of this report.
                                    SelFormula = SelFormula + " and {studentTemp.addUser} = " +
                                                 (AppGlobel.Cache["UserCode"]).ToString();
                                }

                                // As in the full layout, hiding optional subjects keeps only
                                // chosen resultEntry rows.
                                if (ModMain.gVarDisplayOptionalSubject == 0)
                                {
                                    SelFormula = SelFormula + " and {resultEntry.CHOICE} = 1";
                                }
                                // The department filter is added last on each pass and, like the
                                // others, uses the student table.
                                SelFormula = SelFormula + " and {Student.deptId} = " + cmbdept.SelectedValue;

                                // Each pass creates a separate report window, so a range of 30
                                // roll numbers opens 30 windows.
                                CrystalReportForm CrystalRepFormObj10 = new CrystalReportForm();

                                CrystalRepFormObj10.GenerateRep(ReportPath, SelFormula);

                                CrystalRepFormObj10.Show();

                                // With export on, each roll number also gets its own generatePDF
                                // call with that pass's path and formula.
                                if (chkGeneratepdf.Checked == true) generatePDF(ReportPath, SelFormula);
                            }
                        }
                        #endregion

                        break;

                    // The seat number report filters on student fields only: department, division,
                    // active status, chosen student and roll range.
                    case (int)enuExamwise.enuExamSeatNoGenertion:

                        #region "Generate Seatno"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }


                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // The PDF output path is checked before the report path is built, so a
                        // missing path stops the branch early.
                        if (chkGeneratepdf.Checked == true)
                        {
                            if (CommonObj.checknullstring(txtpath.Text) == "")
                            {
                                MessageBox.Show("Please Browse Path !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                btnbrowse.Focus();
                                return;
                            }
                        }

                        // Seat number file, resolved by the usual rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_SeatNo.rpt";

                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department and division are both matched on the student table here.
                        SelFormula = SelFormula + " and {Student.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;

                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        CrystalReportForm CrystalRepFormObj11 = new CrystalReportForm();

                        // The seat number report is generated and shown, then exported when PDF is
                        // ticked.
                        CrystalRepFormObj11.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj11.Show();

                        if (chkGeneratepdf.Checked == true) generatePDF(ReportPath, SelFormula);


                        #endregion

                        break;

                    // The divisionwise rank report needs only an exam. Standard and division
                    // narrow it when chosen and are otherwise left out of the formula.
                    case (int)enuExamwise.enuRankReportDivisionwise:

                        #region "Rank Report"

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        if (chkGeneratepdf.Checked == true)
                        {
                            if (CommonObj.checknullstring(txtpath.Text) == "")
                            {
                                MessageBox.Show("Please Browse Path !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                btnbrowse.Focus();
                                return;
                            }
                        }

                        // Divisionwise rank file, resolved by the usual rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_RankReportDivisionwise.rpt";
                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department comes from the student table and is always applied, whatever
                        // else is chosen.
                        SelFormula = SelFormula + " and {Student.deptId} = " + cmbdept.SelectedValue;

                        // Standard is matched on FinalResult.stdId, and only when one is chosen.
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {FinalResult.stdId} = " + cmbstandard.SelectedValue;
                        }
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        // The exam was required above, so the result filter is always present in
                        // this formula.
                        if (cmbexam.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;
                        }
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        if (txtmarkfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} <= " + txtmarkto.Text;
                        }
                        // Rank bounds here use finalResult.rankno, the rank stored with the final
                        // result.
                        if (txtrankfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} >= " + txtrankfrom.Text;
                        }
                        if (txtrankto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} <= " + txtrankto.Text;
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {finalResult.status} like '" +
                                         cmbstatus.Text.Trim().Replace("'", "''") + "'";
                        }

                        CrystalReportForm CrystalRepFormObj12 = new CrystalReportForm();

                        // The rank report is generated and shown, then exported when PDF is
                        // ticked.
                        CrystalRepFormObj12.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj12.Show();

                        if (chkGeneratepdf.Checked == true) generatePDF(ReportPath, SelFormula);


                        #endregion

                        break;

                    // The standardwise rank report and the departmentwise merit list share this
                    // branch. Only the standardwise report requires a standard, and both
                    // recalculate standard ranks before the report is built.
                    case (int)enuExamwise.enuRankReportStandardwise:
                    case (int)enuExamwise.enuRankReportDepartmentwise:

                        #region "Rank Report Standardwise/ Merit List"

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuRankReportStandardwise)
                        {
                            if (!(cmbstandard.SelectedIndex > 0))
                            {
                                MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                cmbstandard.Focus();
                                return;
                            }
                        }

                        // Standard ranks are recalculated before the rank report reads them.
                        // Passing 0 as the standard covers every standard in the exam; that only
                        // happens for the merit list, because 819 has already required a standard.
                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            modExam.updateRankNoStandardwise(0, CommonObj.checknullint(cmbexam.SelectedValue.ToString()));
                        }
                        else
                        {
                            // With a standard chosen, only that standard's ranks are recalculated,
                            // passed as standard id then exam id.
                            modExam.updateRankNoStandardwise(
                                CommonObj.checknullint(cmbstandard.SelectedValue.ToString()),
                                CommonObj.checknullint(cmbexam.SelectedValue.ToString()));
                        }

                        // 819 is the standardwise rank report and 820 the departmentwise merit
                        // list.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuRankReportStandardwise)
                        {
                            // Standardwise rank file for the standardwise report value.
                            ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_RankReportStandardwise.rpt";
                        }
                        else
                        {
                            // Every other value reaching this branch, which is only the merit
                            // list, uses the departmentwise file.
                            ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_RankReportDepartmentwise.rpt";
                        }

                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // The department is always applied on the student table, so the merit list
                        // stays within one department even with no standard chosen.
                        SelFormula = SelFormula + " and {Student.deptId} = " + cmbdept.SelectedValue;

                        if (cmbstandard.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {FinalResult.stdId} = " + cmbstandard.SelectedValue;
                        }
                        // Division is optional for both reports. Without it the report spans the
                        // whole standard, or, for the merit list with no standard either, the
                        // whole department.
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        if (cmbexam.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;
                        }
                        // Roll and percentage bounds are shared by both reports; only the rank
                        // bounds below depend on which report was chosen.
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        if (txtmarkfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} <= " + txtmarkto.Text;
                        }
                        // The merit list filters on the rank stored in FinalResult, while the
                        // standardwise report filters on the rank held in studentTemp.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuRankReportDepartmentwise)
                        {
                            if (txtrankfrom.Text != "")
                            {
                                SelFormula = SelFormula + " and {FinalResult.RankNo} >= " + txtrankfrom.Text;
                            }
                            if (txtrankto.Text != "")
                            {
                                SelFormula = SelFormula + " and {FinalResult.RankNo} <= " + txtrankto.Text;
                            }
                        }
                        else
                        {
                            if (txtrankfrom.Text != "")
                            {
                                SelFormula = SelFormula + " and {studentTemp.rankno} >= " + txtrankfrom.Text;
                            }
                            if (txtrankto.Text != "")
                            {
                                SelFormula = SelFormula + " and {studentTemp.rankno} <= " + txtrankto.Text;
                            }
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {finalResult.status} like '" +
                                         cmbstatus.Text.Trim().Replace("'", "''") + "'";
                        }

                        // studentTemp is shared between users, so the report is limited to rows
                        // added under the current user code.
                        SelFormula = SelFormula + " and {studentTemp.addUser} = " +
                                     (AppGlobel.Cache["UserCode"]).ToString();

                        // This branch ends after showing the window; the rank reports produce no
                        // PDF here.
                        CrystalReportForm CrystalRepFormObj13 = new CrystalReportForm();

                        CrystalRepFormObj13.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj13.Show();

                        #endregion

                        break;

                    // Subjectwise rank needs a standard, an exam and a subject, but division is
                    // optional, so the ranking can span every division of the standard.
                    case (int)enuExamwise.enuSubjectwiseRank:

                        #region "Subjectwise Rank Report"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        if (!(cmbsubject.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbsubject.Focus();
                            return;
                        }

                        // Subjectwise rank file, resolved by the usual rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_SubjectwiseRankReport.rpt";
                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department on the student table is always applied; standard, division
                        // and student are added only when chosen.
                        SelFormula = SelFormula + " and {Student.deptId} = " + cmbdept.SelectedValue;

                        if (cmbstandard.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {FinalResult.stdId} = " + cmbstandard.SelectedValue;
                        }
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        if (cmbexam.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;
                        }
                        if (cmbsubject.SelectedIndex > 0)
                        {
                            // The subject filter is on mstSubject.Id, the subject master table,
                            // rather than on a mark or result table.
                            SelFormula = SelFormula + " and {mstSubject.Id} = " + cmbsubject.SelectedValue;
                        }
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        // Percentage and rank bounds here still use the overall finalResult
                        // figures, not subject marks.
                        if (txtmarkfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} <= " + txtmarkto.Text;
                        }
                        if (txtrankfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} >= " + txtrankfrom.Text;
                        }
                        if (txtrankto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} <= " + txtrankto.Text;
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {finalResult.status} like '" +
                                         cmbstatus.Text.Trim().Replace("'", "''") + "'";
                        }

                        CrystalReportForm CrystalRepFormObj14 = new CrystalReportForm();

                        // The subjectwise rank report is generated and shown with no PDF export.
                        CrystalRepFormObj14.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj14.Show();


                        #endregion

                        break;

                    // Before its report, this branch copies each weighted exam's marks into
                    // resultEntry columns for every subject row of the standard, so the report can
                    // print all exams side by side.
                    case (int)enuExamwise.enuSTUDENTWISEFinalResultInDetail:

                        #region "StudentwiseFinalResultInDetail"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // ROW_NUMBER ordered by the exam's OrderIndex numbers the weighted exams
                        // 1, 2, 3 and so on. That number picks the column pair below: 1 is first,
                        // 2 second, 3 annual, 4 internal, and 5 to 8 are the extra exams. An exam
                        // numbered 9 or higher is written to no column.
                        SSQL = " select resultweightId, examId,ROW_NUMBER() OVER (ORDER BY OrderIndex ASC) AS CodeNo from resultWeightage RW inner join MstExam ME ON ME.Id = RW.ExamId where resultId = " +
                               cmbexam.SelectedValue + " and deptId = " + cmbdept.SelectedValue + " and stdId = " +
                               cmbstandard.SelectedValue;

                        // ObjResult now holds one row per weighted exam, with its examId and its
                        // CodeNo position from the ordered numbering.
                        ObjResult = DbConnectObj.GetDataSet(SSQL);

                        // All resultEntry rows of the standard, result and department are read.
                        // Choosing a student limits the copying to that student, and the report
                        // formula later applies the same limit.
                        SSQL = "select resultEntry.* from resultEntry  WHERE stdId = " + cmbstandard.SelectedValue +
                               " and resultId = " + cmbexam.SelectedValue + " and deptId = " + cmbdept.SelectedValue;

                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and resultEntry.sid = " + cmbstudent.SelectedValue;
                        }

                        // tempDS now holds the subject rows to fill, one per student and subject.
                        tempDS = DbConnectObj.GetDataSet(SSQL);

                        // For every subject row of every student, each weighted exam's mark is
                        // copied into resultEntry before the report reads those columns.
                        foreach (DataRow dataRow1 in tempDS.Tables[0].Rows)
                        {
                            // One markEntry query runs per weighted exam for each subject row. A
                            // standard with 40 students, 8 subject rows each and 3 weighted exams
                            // issues 960 mark queries and up to 960 updates.
                            foreach (DataRow dataRow in ObjResult.Tables[0].Rows)
                            {
                                // The markEntry query is keyed by exam, standard, subject,
                                // department and student. Its own codeNo column is fetched too,
                                // but the column pair below is chosen by CodeNo from the weighting
                                // query.
                                SSQL = "  select codeNo, examId , obtain,maxiMark from markEntry,mstExam " +
                                       " where markEntry.examId = mstExam.id " + " and examId = " +
                                       dataRow["examId"].ToString() + " and stdId = " + cmbstandard.SelectedValue +
                                       " and subId = " + dataRow1["subid"].ToString() + " and deptId = " +
                                       cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                // ObjMaxMarks holds the matching mark rows; only the first one
                                // supplies the maximum and obtained marks.
                                ObjMaxMarks = DbConnectObj.GetDataSet(SSQL);

                                // When the student has no mark for that exam and subject, the
                                // matching columns are left unchanged.
                                if (ObjMaxMarks.Tables[0].Rows.Count > 0)
                                {
                                    if (dataRow["codeNo"].ToString() == "1")
                                    {
                                        // This update is keyed by result, subject, department and
                                        // student, so it touches every resultEntry row for that
                                        // student and subject in this result.
                                        SSQL = " Update resultEntry set firstMax = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,firstObtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where  resultId = " + cmbexam.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        // GetDataSet also executes the update statement; whatever
                                        // it returns is not kept.
                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else if (dataRow["codeNo"].ToString() == "2")
                                    {
                                        // Position 2 fills the Second pair. For example, a mark of
                                        // 18 out of 25 writes SecondMax = 25 and SecondObtain =
                                        // 18.
                                        SSQL = " Update resultEntry set SecondMax = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,SecondObtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where  resultId = " + cmbexam.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else if (dataRow["codeNo"].ToString() == "3")
                                    {
                                        // Position 3 fills the Annual pair with the same maximum
                                        // and obtained values.
                                        SSQL = " Update resultEntry set AnnualMax = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,AnnualObtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where  resultId = " + cmbexam.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else if (dataRow["codeNo"].ToString() == "4")
                                    {
                                        // Position 4 fills the Internal pair.
                                        SSQL = " Update resultEntry set InternalMax = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,InternalObtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where  resultId = " + cmbexam.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else if (dataRow["codeNo"].ToString() == "5")
                                    {
                                        // Positions 5 to 8 fill ExtraExam1 to ExtraExam4 in order,
                                        // so position 5 maps to ExtraExam1 and position 8 to
                                        // ExtraExam4.
                                        SSQL = " Update resultEntry set ExtraExam1Max = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,ExtraExam1Obtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where  resultId = " + cmbexam.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else if (dataRow["codeNo"].ToString() == "6")
                                    {
                                        // Position 6 fills the ExtraExam2 pair under the same
                                        // result, subject, department and student key.
                                        SSQL = " Update resultEntry set ExtraExam2Max = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,ExtraExam2Obtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where  resultId = " + cmbexam.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else if (dataRow["codeNo"].ToString() == "7")
                                    {
                                        // Position 7 fills the ExtraExam3 pair.
                                        SSQL = " Update resultEntry set ExtraExam3Max = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,ExtraExam3Obtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where  resultId = " + cmbexam.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else if (dataRow["codeNo"].ToString() == "8")
                                    {
                                        // Position 8 fills the ExtraExam4 pair, the last column
                                        // pair available for weighted exams.
                                        SSQL = " Update resultEntry set ExtraExam4Max = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,ExtraExam4Obtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where  resultId = " + cmbexam.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                }
                            }
                        }

                        //Report
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_StudentwiseFinalResultInDetail.rpt";
                        // The report filters FinalResult and student like the divisionwise result
                        // and reads the resultEntry columns just written.
                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        SelFormula = SelFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;

                        // Roll, percentage and rank bounds here behave as in the result reports.
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        if (txtmarkfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} <= " + txtmarkto.Text;
                        }
                        if (txtrankfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} >= " + txtrankfrom.Text;
                        }
                        if (txtrankto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} <= " + txtrankto.Text;
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {finalResult.status} like '" +
                                         cmbstatus.Text.Trim().Replace("'", "''") + "'";
                        }

                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }

                        CrystalReportForm CrystalRepFormObj15 = new CrystalReportForm();

                        // The detail report is generated and shown with no PDF export.
                        CrystalRepFormObj15.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj15.Show();

                        #endregion

                        break;

                    // The subjectwise detail copies marks only for the chosen subject and, unlike
                    // the studentwise version, maps each exam to a column pair by its mstExam
                    // codeNo.
                    case (int)enuExamwise.enuSubjectwiseFinalResultInDetail:

                        #region "SubjectwiseFinalResultInDetail"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        if (!(cmbsubject.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbsubject.Focus();
                            return;
                        }

                        // When export is ticked, the output path is checked before any marks are
                        // copied, so a missing path leaves resultEntry untouched.
                        if (chkGeneratepdf.Checked == true)
                        {
                            if (CommonObj.checknullstring(txtpath.Text) == "")
                            {
                                MessageBox.Show("Please Browse Path !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                btnbrowse.Focus();
                                return;
                            }
                        }

                        // Only exam ids are read from resultWeightage, with no ordering, because
                        // the column choice below does not depend on position.
                        SSQL = " select examId from resultWeightage " + " where resultId = " + cmbexam.SelectedValue +
                               " and deptId = " + cmbdept.SelectedValue + " and stdId = " + cmbstandard.SelectedValue;

                        ObjResult = DbConnectObj.GetDataSet(SSQL);

                        // resultEntry rows are limited to the chosen subject, so that one
                        // subject's marks are copied for every student of the standard.
                        SSQL = "select resultEntry.* from resultEntry  WHERE stdId = " + cmbstandard.SelectedValue +
                               " and resultId = " + cmbexam.SelectedValue + " and deptId = " + cmbdept.SelectedValue +
                               " and subId = " + cmbsubject.SelectedValue;

                        tempDS = DbConnectObj.GetDataSet(SSQL);

                        foreach (DataRow dataRow1 in tempDS.Tables[0].Rows)
                        {
                            // Each subject row is paired with every weighted exam of the result,
                            // one markEntry query per pair.
                            foreach (DataRow dataRow in ObjResult.Tables[0].Rows)
                            {
                                // Here the column pair is chosen by the exam's own codeNo from
                                // mstExam, not by its position, and only codes 1 to 4 are written.
                                SSQL = "  select codeNo, examId , obtain,maxiMark from markEntry,mstExam " +
                                       " where markEntry.examId = mstExam.id " + " and examId = " +
                                       dataRow["examId"].ToString() + " and stdId = " + cmbstandard.SelectedValue +
                                       " and subId = " + dataRow1["subid"].ToString() + " and deptId = " +
                                       cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                ObjMaxMarks = DbConnectObj.GetDataSet(SSQL);

                                // Columns are written only when Checknullds accepts the mark
                                // dataset; otherwise that student's columns for that exam keep
                                // their previous values.
                                if (CommonObj.Checknullds(ObjMaxMarks) == true)
                                {
                                    // codeNo is converted with checknullint before comparing. A
                                    // code outside 1 to 4 matches no branch and writes nothing.
                                    if (CommonObj.checknullint(ObjMaxMarks.Tables[0].Rows[0]["codeNo"]) == 1)
                                    {
                                        SSQL = " Update resultEntry set firstMax = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,firstObtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        // This update is keyed by finalresultId plus standard,
                                        // subject, department and student, which narrows it to the
                                        // row just read.
                                        SSQL = SSQL + " where finalresultId = " + dataRow1["finalresultId"].ToString() +
                                               " and stdId = " + cmbstandard.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else if (CommonObj.checknullint(ObjMaxMarks.Tables[0].Rows[0]["codeNo"]) == 2)
                                    {
                                        // Code 2 writes SecondMax and SecondObtain under the same
                                        // narrow key.
                                        SSQL = " Update resultEntry set SecondMax = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,SecondObtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where finalresultId = " + dataRow1["finalresultId"].ToString() +
                                               " and stdId = " + cmbstandard.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else if (CommonObj.checknullint(ObjMaxMarks.Tables[0].Rows[0]["codeNo"]) == 3)
                                    {
                                        // Code 3 writes the Annual pair.
                                        SSQL = " Update resultEntry set AnnualMax = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,AnnualObtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where finalresultId = " + dataRow1["finalresultId"].ToString() +
                                               " and stdId = " + cmbstandard.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else if (CommonObj.checknullint(ObjMaxMarks.Tables[0].Rows[0]["codeNo"]) == 4)
                                    {
                                        // Code 4 writes the Internal pair, the last one this
                                        // branch fills.
                                        SSQL = " Update resultEntry set InternalMax = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["maxiMark"].ToString() +
                                               " ,InternalObtain = " +
                                               ObjMaxMarks.Tables[0].Rows[0]["obtain"].ToString();
                                        SSQL = SSQL + " where finalresultId = " + dataRow1["finalresultId"].ToString() +
                                               " and stdId = " + cmbstandard.SelectedValue + " and subId = " +
                                               dataRow1["subid"].ToString() + " and deptId = " +
                                               cmbdept.SelectedValue + " AND sid = " + dataRow1["sid"].ToString();

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                }
                            }
                        }



                        // Photos are refreshed after the marks are copied and before the report
                        // opens.
                        if (chkwithphoto.Checked == true) UpdatePhoto();

                        //Report
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_SubjectwiseFinalResultInDetail.rpt";
                        // The formula starts the same way as the other FinalResult-based reports.
                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        SelFormula = SelFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;
                        // The subject filter on ResultEntry keeps the report to the subject whose
                        // marks were just copied.
                        SelFormula = SelFormula + " and {ResultEntry.SubId} = " + cmbsubject.SelectedValue;
                        

                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        if (txtmarkfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentage} <= " + txtmarkto.Text;
                        }
                        if (txtrankfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} >= " + txtrankfrom.Text;
                        }
                        if (txtrankto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.rankno} <= " + txtrankto.Text;
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {finalResult.status} like '" +
                                         cmbstatus.Text.Trim().Replace("'", "''") + "'";
                        }

                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }

                        CrystalReportForm CrystalRepFormObj16 = new CrystalReportForm();

                        // The subject detail is generated and shown, then exported when PDF is
                        // ticked.
                        CrystalRepFormObj16.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj16.Show();

                        if (chkGeneratepdf.Checked == true) generatePDF(ReportPath, SelFormula);

                        #endregion

                        break;

                    // The statistic report fills ResultStatisticTemp with one row per subject for
                    // each division, or for the whole standard, and then prints only this user's
                    // rows.
                    case (int)enuExamwise.enuResultStat:

                        #region "Exam Statistic Report"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // The status strings are taken from ModMain. The "passed" count uses the
                        // status held in AppearStu (mVarResultPass), "fails" uses PassStu
                        // (mVarResultFail), and "promote" uses PromotedStu (mVarResultPromoted).
                        string AppearStu = "";
                        string PassStu = "";
                        string PromotedStu = "";
                        // The overall counts are long values refreshed at the start of each
                        // division pass, before that pass's subject rows are written.
                        long Total = 0;
                        long passed = 0;
                        long Appear = 0;
                        long fails = 0;
                        long promote = 0;
                        long repeator = 0;
                        DataSet objresultstat = new DataSet();

                        AppearStu = ModMain.mVarResultPass;
                        PassStu = ModMain.mVarResultFail;
                        PromotedStu = ModMain.mVarResultPromoted;

                        DataSet tempDt1 = new DataSet();
                        // The subject-level counts are reassigned for every subject from its own
                        // count queries.
                        long subappcount = 0;
                        long subpasscount = 0;

                        // This user's previous statistic rows are removed before new ones are
                        // inserted, so reruns do not add duplicates. Other users' rows are kept.
                        SSQL = " delete ResultStatisticTemp from ResultStatisticTemp where addUser =  " + (AppGlobel.Cache["UserCode"]).ToString();
                        // Clearing runs before the empty-shape select and before all inserts; in
                        // the opposite order the delete would remove the rows just inserted.
                        DbConnectObj.GetDataSet(SSQL);

                        // "where 1 = 0" returns no rows but gives an empty table with
                        // ResultStatisticTemp's columns, which is then filled and inserted.
                        SSQL = "select ResultStatisticTemp.* from ResultStatisticTemp where 1 = 0 ";
                        // objresultstat starts as an empty table with ResultStatisticTemp's
                        // columns, ready for rows to be added.
                        objresultstat = DbConnectObj.GetDataSet(SSQL);

                        #region "Call ResultStaticData"

                        DataSet DivDt = new DataSet();

                        // When grouping by division, the loop runs once per division of the
                        // standard, or once for the single chosen division. Otherwise it runs once
                        // for the whole standard.
                        if (chkgroupbydivision.Checked == true)
                        {
                            // When grouped by division, the query returns one row per division of
                            // the standard, or just the chosen division when one is picked.
                            SSQL = "select divId from division where stdId = " + cmbstandard.SelectedValue;

                            if (cmbdivision.SelectedIndex > 0)
                            {
                                SSQL = SSQL + " and divid = " + cmbdivision.SelectedValue;
                            }
                        }
                        else
                        {
                            // When not grouped, this query returns the standard itself as a single
                            // row, so the loop body runs once and the division column of DivRow is
                            // never read.
                            SSQL = "select stdId from standard where stdId = " + cmbstandard.SelectedValue;
                        }

                        DivDt = DbConnectObj.GetDataSet(SSQL);

                        // Each pass computes the standard-wide counts for its division, or for the
                        // whole standard, before the subject rows.
                        foreach (DataRow DivRow in DivDt.Tables[0].Rows)
                        {
                            // Total counts active students of the standard who have a final result
                            // row for this exam.
                            SSQL =
                                " SELECT isnull(COUNT(*),0) AS TOTALSTUDENT " +
                                "   FROM STUDENT,finalResult " +
                                "  WHERE Student.sid = finalResult.sid " +
                                "  and finalResult.resultid = " + cmbexam.SelectedValue +
                                " and student.active = 1 " +
                                " and student.stdId = " + cmbstandard.SelectedValue;

                            if (chkgroupbydivision.Checked == true)
                            {
                                SSQL = SSQL + " and STUDENT.DIVID = " + DivRow["divId"].ToString();
                            }

                            ObjResult = DbConnectObj.GetDataSet(SSQL);

                            if (ObjResult.Tables[0].Rows.Count > 0)
                            {
                                // When the count query returns a row, Total takes its first
                                // column; the isnull wrapper in the query turns a null count into
                                // 0.
                                Total = CommonObj.checknullint(ObjResult.Tables[0].Rows[0][0].ToString());
                            }

                            // Appear is the same count but also requires the final result row
                            // itself to belong to the chosen standard.
                            SSQL =
                                " SELECT isnull(COUNT(*),0) AS TOTALSTUDENT " +
                                "   FROM STUDENT,finalResult " +
                                "  WHERE student.sId = finalResult.sId " +
                                "  and finalResult.stdId = " + cmbstandard.SelectedValue +
                                " and finalResult.resultid = " + cmbexam.SelectedValue +
                                " and student.active = 1 " +
                                " and student.stdId = " + cmbstandard.SelectedValue;

                            if (chkgroupbydivision.Checked == true)
                            {
                                SSQL = SSQL + " and STUDENT.DIVID = " + DivRow["divId"].ToString();
                            }

                            ObjResult = DbConnectObj.GetDataSet(SSQL);

                            if (ObjResult.Tables[0].Rows.Count > 0)
                            {
                                Appear = CommonObj.checknullint(ObjResult.Tables[0].Rows[0][0].ToString());
                            }

                            // The passed count matches finalresult.status exactly against the
                            // AppearStu text, so a status stored with different spelling or
                            // spacing is not counted.
                            SSQL =
                                " SELECT isnull(COUNT(*),0) AS passSTUDENT " +
                                "   FROM STUDENT ,FINALRESULT " +
                                "  WHERE STUDENT.SID = FINALRESULT.SID " +
                                "  and finalresult.status = '" + AppearStu + "' " +
                                "  and finalResult.resultId = " + cmbexam.SelectedValue +
                                " and student.active = 1 " +
                                " and student.stdId = " + cmbstandard.SelectedValue;

                            if (chkgroupbydivision.Checked == true)
                            {
                                SSQL = SSQL + " and STUDENT.DIVID = " + DivRow["divId"].ToString();
                            }

                            ObjResult = DbConnectObj.GetDataSet(SSQL);

                            if (ObjResult.Tables[0].Rows.Count > 0)
                            {
                                passed = CommonObj.checknullint(ObjResult.Tables[0].Rows[0][0].ToString());
                            }


                            // The fails count uses the status held in PassStu, with the same exact
                            // match.
                            SSQL =
                                " SELECT isnull(COUNT(*),0) AS passSTUDENT " +
                                "   FROM STUDENT ,FINALRESULT " +
                                "  WHERE STUDENT.SID = FINALRESULT.SID " +
                                "  and finalresult.status = '" + PassStu + "' " +
                                "  and finalResult.resultId = " + cmbexam.SelectedValue +
                                " and student.active = 1 " +
                                " and student.stdId = " + cmbstandard.SelectedValue;

                            if (chkgroupbydivision.Checked == true)
                            {
                                SSQL = SSQL + " and STUDENT.DIVID = " + DivRow["divId"].ToString();
                            }
                            ObjResult = DbConnectObj.GetDataSet(SSQL);

                            if (ObjResult.Tables[0].Rows.Count > 0)
                            {
                                fails = CommonObj.checknullint(ObjResult.Tables[0].Rows[0][0].ToString());
                            }


                            // The promote count uses the status held in PromotedStu and is stored
                            // in the GracedStudent column below.
                            SSQL =
                                " SELECT isnull(COUNT(*),0) AS passSTUDENT " +
                                "   FROM STUDENT ,FINALRESULT " +
                                "  WHERE STUDENT.SID = FINALRESULT.SID " +
                                "  and finalresult.status = '" + PromotedStu + "' " +
                                "  and finalResult.resultId = " + cmbexam.SelectedValue +
                                " and student.active = 1 " +
                                " and student.stdId = " + cmbstandard.SelectedValue;

                            if (chkgroupbydivision.Checked == true)
                            {
                                SSQL = SSQL + " and STUDENT.DIVID = " + DivRow["divId"].ToString();
                            }
                            ObjResult = DbConnectObj.GetDataSet(SSQL);

                            if (ObjResult.Tables[0].Rows.Count > 0)
                            {
                                promote = CommonObj.checknullint(ObjResult.Tables[0].Rows[0][0].ToString());
                            }


                            // Repeaters are active students with more than one attempt who have a
                            // final result for this exam.
                            SSQL =
                                " SELECT isnull(COUNT(*),0) AS RepeatorStudent " +
                                "   FROM STUDENT ,FINALRESULT " +
                                "  WHERE STUDENT.SID = FINALRESULT.SID " +
                                "  and finalResult.resultId = " + cmbexam.SelectedValue +
                                " and student.noOfAttempt > 1 " +
                                " and student.active = 1 " +
                                " and student.stdId = " + cmbstandard.SelectedValue;

                            // The repeater count is narrowed to the division like every other
                            // count when grouping is on.
                            if (chkgroupbydivision.Checked == true)
                            {
                                SSQL = SSQL + " and STUDENT.DIVID = " + DivRow["divId"].ToString();
                            }
                            ObjResult = DbConnectObj.GetDataSet(SSQL);

                            if (ObjResult.Tables[0].Rows.Count > 0)
                            {
                                repeator = CommonObj.checknullint(ObjResult.Tables[0].Rows[0][0].ToString());
                            }

                            // Statistics are built per subject set up in resultSetting for this
                            // standard, exam and department. If no subject is set up, no rows are
                            // inserted.
                            SSQL =
                                "Select subid , cdesc from resultSetting , mstSubject " +
                                " where mstSubject.id = resultSetting.subId " + " and stdId = " +
                                cmbstandard.SelectedValue + " and resultId = " + cmbexam.SelectedValue +
                                " and deptId = " + cmbdept.SelectedValue;

                            // tempDS now holds the subjects set up for this standard, result and
                            // department.
                            tempDS = DbConnectObj.GetDataSet(SSQL);

                            // One statistic row is written and inserted per subject, so 6 set-up
                            // subjects grouped over 3 divisions insert 18 rows.
                            foreach (DataRow dataRow in tempDS.Tables[0].Rows)
                            {
                                //Resultstatistics
                                objresultstat.Tables[0].Rows.Add();
                                // The row is tagged with the subject and the current user code so
                                // the report formula at the end finds it.
                                objresultstat.Tables[0].Rows[0]["subid"] = dataRow["subId"].ToString();
                                objresultstat.Tables[0].Rows[0]["addUser"] =
                                    (AppGlobel.Cache["UserCode"]).ToString();

                                // A student counts as appearing in a subject only when the subject
                                // is chosen and marked present.
                                SSQL = "select isnull(count(*),0) from resultEntry,student where " +
                                       " ResultEntry.sId = Student.sId " + " and resultEntry.resultId = " +
                                       cmbexam.SelectedValue + " and resultEntry.choice = 1 " +
                                       " and resultEntry.subId = " + dataRow["subId"].ToString() +
                                       " and resultentry.present = 1 " + " AND student.active = 1 " +
                                       " and student.stdId = " + cmbstandard.SelectedValue;

                                // With grouping on, the subject counts are limited to the current
                                // division, matching the standard-wide counts of the same pass.
                                if (chkgroupbydivision.Checked == true)
                                {
                                    SSQL = SSQL + " and STUDENT.DIVID = " + DivRow["divId"].ToString();
                                }

                                // tempDt1 is reused for both subject count queries in turn.
                                tempDt1 = DbConnectObj.GetDataSet(SSQL);

                                if (tempDt1.Tables[0].Rows.Count > 0)
                                {
                                    subappcount = CommonObj.checknullint(tempDt1.Tables[0].Rows[0][0].ToString());
                                }


                                // A pass requires the obtained mark to be at least the row's
                                // minimum. Presence is not checked here.
                                SSQL = "select count(*) from resultEntry,student where " +
                                       " ResultEntry.sId = Student.sId " + " and resultEntry.resultId = " +
                                       cmbexam.SelectedValue + " and resultEntry.choice = 1 " +
                                       " and resultEntry.subId = " + dataRow["subId"].ToString() +
                                       " and resultEntry.obtain >= resultEntry.Mini " +
                                       " and student.active = 1 " + " and student.stdId = " +
                                       cmbstandard.SelectedValue;

                                // The pass count is narrowed to the division in the same way as
                                // the appearance count.
                                if (chkgroupbydivision.Checked == true)
                                {
                                    SSQL = SSQL + " and STUDENT.DIVID = " + DivRow["divId"].ToString();
                                }

                                tempDt1 = DbConnectObj.GetDataSet(SSQL);

                                if (tempDt1.Tables[0].Rows.Count > 0)
                                {
                                    subpasscount = CommonObj.checknullint(tempDt1.Tables[0].Rows[0][0].ToString());
                                }


                                // The two subject counts are stored before the percentage, which
                                // is derived from them.
                                objresultstat.Tables[0].Rows[0]["AppearedStuSub"] = subappcount;
                                objresultstat.Tables[0].Rows[0]["PassedStuSub"] = subpasscount;

                                // Integer division truncates the percentage. For example, 17
                                // passed of 23 appeared gives 1700 / 23 = 73. When nobody
                                // appeared, the percentage is not set.
                                if (subappcount != 0)
                                {
                                    objresultstat.Tables[0].Rows[0]["percentage"] = subpasscount*100/subappcount;
                                }

                                // The standard and, below, the result are stored on every row so
                                // the report can group or title by them.
                                objresultstat.Tables[0].Rows[0]["StdId"] = cmbstandard.SelectedValue;

                                if (chkgroupbydivision.Checked == true)
                                {
                                    // DivId is filled only when grouping by division; ungrouped
                                    // rows leave it unset.
                                    objresultstat.Tables[0].Rows[0]["DivId"] = DivRow["divId"].ToString();
                                }

                                objresultstat.Tables[0].Rows[0]["ResultId"] = cmbexam.SelectedValue;


                                // The standard-wide counts are the same for every subject row of
                                // one pass, so the report can print them beside each subject.
                                objresultstat.Tables[0].Rows[0]["PassedStudent"] = passed;
                                objresultstat.Tables[0].Rows[0]["TotalStudent"] = Total;
                                objresultstat.Tables[0].Rows[0]["AppearedStudent"] = Appear;

                                objresultstat.Tables[0].Rows[0]["FailStudent"] = fails;
                                // The promoted count is stored in the GracedStudent column.
                                objresultstat.Tables[0].Rows[0]["GracedStudent"] = promote;
                                // The repeater count goes into the column named ReteatorStudent.
                                objresultstat.Tables[0].Rows[0]["ReteatorStudent"] = repeator;

                                // Same truncation on the whole-standard figures. For example, 45
                                // passed of 60 gives 75. A zero total stores 0 instead of
                                // dividing.
                                if (Total != 0)
                                {
                                    objresultstat.Tables[0].Rows[0]["TotalResult"] = passed*100/Total;
                                }
                                else
                                {
                                    objresultstat.Tables[0].Rows[0]["TotalResult"] = 0;
                                }

                                if (Appear != 0)
                                {
                                    // ResultOnAppeared divides by Appear; for example 45 passed of
                                    // 50 appeared gives 90.
                                    objresultstat.Tables[0].Rows[0]["ResultOnAppeared"] = passed*100/Appear;
                                }
                                else
                                {
                                    objresultstat.Tables[0].Rows[0]["ResultOnAppeared"] = 0;
                                }

                                // Changes are accepted before the insert, so the row goes to
                                // ResultStatisticTemp in the state just written.
                                objresultstat.Tables[0].AcceptChanges();
                                // InsertDT writes the prepared table into ResultStatisticTemp.
                                DbConnectObj.InsertDT(objresultstat, "ResultStatisticTemp");
                            }
                        }

                        #endregion

                        SelFormula = " 1 = 1 ";
                        // The report reads only rows added under this user's code, which were
                        // rebuilt above.
                        SelFormula = SelFormula + " and {ResultStatisticTemp.adduser} = " +
                                     (AppGlobel.Cache["UserCode"]).ToString();

                        // Statistic report file, resolved by the usual rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" +
                                     (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                     "\\EXAM_ResultStatisticReport.rpt";

                        CrystalReportForm CrystalRepFormObj17 = new CrystalReportForm();

                        // The statistic report is generated and shown with no PDF export.
                        CrystalRepFormObj17.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj17.Show();


                        #endregion

                        break;

                    // Both board marksheet values rebuild this user's BoardMarksheet and
                    // studentTemp rows from markEntry, resultEntry and finalResult, then print
                    // them from the reportUser folder.
                    case (int)enuExamwise.enuBoardMarksheet:
                    case (int)enuExamwise.enuBoardMarksheetWithPhoto:

                        #region "Gujarati Marksheet"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        if (chkGeneratepdf.Checked == true)
                        {
                            if (CommonObj.checknullstring(txtpath.Text) == "")
                            {
                                MessageBox.Show("Please Browse Path !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                btnbrowse.Focus();
                                return;
                            }
                        }

                        // The board marksheet and studentTemp rows for this user are cleared
                        // before being rebuilt for the current selection.
                        DbConnectObj.GetDataSet("DELETE BoardMarksheet FROM BoardMarksheet where addUser =  " +
                                                (AppGlobel.Cache["UserCode"]).ToString());
                        // This user's studentTemp rows are cleared as well, because the loop below
                        // inserts one per student.
                        DbConnectObj.GetDataSet("delete studentTemp fROM studentTemp where addUser = " +
                                                (AppGlobel.Cache["UserCode"]).ToString());

                        int Totalstudent = 0;

                        DataSet tempDSCount = new DataSet();
                        DataSet tempDSMarks = new DataSet();

                        // The count covers all active students of the division, regardless of the
                        // roll or student filters that decide who gets a row.
                        SSQL = "Select isnull(count(sid),0) as sid from student where divId = " +
                               cmbdivision.SelectedValue +
                               " and student.active = 1 ";

                        tempDSCount = DbConnectObj.GetDataSet(SSQL);

                        // Totalstudent is the count of active students in the division. It is
                        // written unchanged into every student's board marksheet row.
                        Totalstudent =
                            CommonObj.checknullint(
                                Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(tempDSCount.Tables[0].Rows[0][0], true, String.Empty).ToString());

                        // This empty select gives a BoardMarksheet-shaped table to fill for each
                        // student.
                        SSQL = "select boardMarksheet.* from BoardMarksheet where 1 = 0 ";

                        // tempDSMarks now holds an empty BoardMarksheet-shaped table to be filled
                        // per student.
                        tempDSMarks = DbConnectObj.GetDataSet(SSQL);

                        // The student list uses the department held in the application cache, not
                        // the department combo.
                        SSQL = "select sid ,photoPath from student where deptId = " + (AppGlobel.Cache["DeptId"]).ToString();

                        if (cmbstandard.SelectedIndex > 0)
                        {
                            // Standard, division and student filters are added only when chosen,
                            // though standard and division were required above.
                            SSQL = SSQL + " and student.stdId = " + cmbstandard.SelectedValue;
                        }
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and student.divId = " + cmbdivision.SelectedValue;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and student.SID = " + cmbstudent.SelectedValue;
                        }

                        // Roll bounds are converted with checknullint before being added to the
                        // query.
                        if (txtrollnofrom.Text != "")
                        {
                            SSQL = SSQL + " and student.rollNo >= " + CommonObj.checknullint(txtrollnofrom.Text);
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SSQL = SSQL + " and student.rollNo <= " + CommonObj.checknullint(txtrollnoto.Text);
                        }

                        // tempDS now holds the students who get a board marksheet row, each with
                        // its photo path.
                        tempDS = DbConnectObj.GetDataSet(SSQL);

                        DataSet objTempstudent = new DataSet();

                        // This empty select gives a studentTemp-shaped table with sId,
                        // studentPhoto and addUser.
                        SSQL = "select sId,studentPhoto,addUser FROM studentTemp where 1 = 0";

                        objTempstudent = DbConnectObj.GetDataSet(SSQL);

                        string StudentPhotoPath = "";

                        // For each student, a studentTemp row is inserted, a photo is loaded, and
                        // up to 44 exam marks, 11 subject results and the final result are
                        // gathered into one BoardMarksheet row.
                        foreach (DataRow dataRow in tempDS.Tables[0].Rows)
                        {
                            objTempstudent.Tables[0].Rows.Add();
                            objTempstudent.Tables[0].Rows[0]["SID"] = dataRow["SID"].ToString();
                            objTempstudent.Tables[0].Rows[0]["adduser"] = (AppGlobel.Cache["UserCode"]).ToString();

                            // Only the photo variant (810) picks a photo path. It falls back to
                            // NoImage.JPEG next to the executable when the student has no path.
                            // For 809 the variable is not set in this loop.
                            if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuBoardMarksheetWithPhoto)
                            {
                                // A blank or missing photo path falls back to the default image
                                // file beside the executable.
                                if (Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dataRow["PHOTOPATH"], false, String.Empty).ToString() != "")
                                {
                                    StudentPhotoPath = dataRow["PhotoPath"].ToString();
                                }
                                else
                                {
                                    StudentPhotoPath = AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                                }
                            }

                            objTempstudent.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(objTempstudent, "studentTemp");

                            // The photo is loaded into studentTemp's studentPhoto column after the
                            // temp row is inserted.
                            modPhotoObj.GetPhoto(StudentPhotoPath, "studentPhoto", "photoPath", "studentTemp");

                            // The marks row is tagged with the student and user code so the report
                            // formula can join it to this user's studentTemp row.
                            tempDSMarks.Tables[0].Rows.Add();
                            tempDSMarks.Tables[0].Rows[0]["SID"] = dataRow["SID"].ToString();
                            tempDSMarks.Tables[0].Rows[0]["adduser"] = (AppGlobel.Cache["UserCode"]).ToString();

                            // Subjects are matched by codeNo 1 to 11 and exams by codeNo 1 to 4,
                            // both in the cached language. Each mark goes to column
                            // T{exam}S{subject}; for example, exam 2 of subject 5 goes to T2S5.
                            for (int i = 1; i <= 11; i++)
                            {
                                // GrandTotobs restarts at 0 for each subject.
                                long GrandTotobs = 0;

                                for (int j = 1; j <= 4; j++)
                                {
                                    // markEntry is matched by subject and exam codeNo rather than
                                    // by id, within the cached department and language.
                                    SSQL =
                                        " select obtain from markEntry,mstSubject,mstExam " +
                                        " where markEntry.subId = mstSubject.id " +
                                        " and markEntry.ExamId = mstExam.Id " +
                                        " and markEntry.sId = " + dataRow["sid"].ToString() +
                                        " and mstSubject.codeNo = " + i + " and mstExam.codeNo = " + j +
                                        " and markEntry.deptId = " + (AppGlobel.Cache["DeptId"]).ToString() +
                                        " and mstSubject.lngId = " + (AppGlobel.Cache["LngId"]).ToString() +
                                        " and mstExam.lngId = " + (AppGlobel.Cache["LngId"]).ToString();

                                    // Reassigning tempDS here does not disturb the outer foreach,
                                    // which already holds the row collection of the student list.
                                    tempDS = DbConnectObj.GetDataSet(SSQL);

                                    if (tempDS.Tables[0].Rows.Count > 0)
                                    {
                                        tempDSMarks.Tables[0].Rows[0]["T" + j + "S" + i] =
                                            tempDS.Tables[0].Rows[0]["obtain"].ToString();
                                        // TOS{subject} is the sum of the four exam marks. For
                                        // example, 20 + 18 + 35 + 0 gives 73. A missing mark adds
                                        // nothing.
                                        GrandTotobs = GrandTotobs +
                                                      CommonObj.checknullint(
                                                          tempDS.Tables[0].Rows[0]["obtain"].ToString());
                                    }
                                }

                                // TOS is written even when no mark exists, so a subject with no
                                // marks gets a total of 0.
                                tempDSMarks.Tables[0].Rows[0]["TOS" + i] = GrandTotobs;

                                // The subject's result-level marks come from resultEntry for this
                                // result, matched again by subject codeNo and language.
                                SSQL =
                                    " Select obtain,obtainSiddhi,obtainkrupa,obtainSpecial,subGrade from resultEntry ,mstSubject " +
                                    " where resultEntry.subId = mstSubject.Id  " + " and resultEntry.sid = " +
                                    dataRow["sid"].ToString() + " and resultEntry.resultId = " +
                                    cmbexam.SelectedValue + " and mstSubject.codeNo = " + i +
                                    " and mstSubject.lngId = " + (AppGlobel.Cache["LngId"]).ToString();

                                tempDSCount = DbConnectObj.GetDataSet(SSQL);

                                if (tempDSCount.Tables[0].Rows.Count > 0)
                                {
                                    // The result-level figures for the subject come from
                                    // resultEntry. OBS holds the obtained mark, SIS the siddhi
                                    // mark, KRS the krupa mark, SpS the special mark and GRS the
                                    // grade.
                                    tempDSMarks.Tables[0].Rows[0]["OBS" + i] =
                                        tempDSCount.Tables[0].Rows[0]["OBTAIN"].ToString();
                                    tempDSMarks.Tables[0].Rows[0]["SIS" + i] =
                                        tempDSCount.Tables[0].Rows[0]["obtainSiddhi"].ToString();
                                    tempDSMarks.Tables[0].Rows[0]["KRS" + i] =
                                        tempDSCount.Tables[0].Rows[0]["obtainkrupa"].ToString();
                                    tempDSMarks.Tables[0].Rows[0]["SpS" + i] =
                                        tempDSCount.Tables[0].Rows[0]["obtainSpecial"].ToString();
                                    tempDSMarks.Tables[0].Rows[0]["GRS" + i] =
                                        tempDSCount.Tables[0].Rows[0]["subGrade"].ToString();
                                }
                            }

                            // finalResult supplies the student's totals, status, rank, percentage
                            // and grade for this result.
                            SSQL =
                                " Select totalobtain,totalSiddhi,totalkrupa,status,rankno,grade,PERCENTAGE,totalSpecial,Grade " +
                                "  from finalResult " + "  where finalResult.sid = " + dataRow["sid"].ToString() +
                                " and finalResult.resultId = " + cmbexam.SelectedValue;

                            tempDSCount = DbConnectObj.GetDataSet(SSQL);

                            if (tempDSCount.Tables[0].Rows.Count > 0)
                            {
                                tempDSMarks.Tables[0].Rows[0]["GRANDOBTAIN"] =
                                    tempDSCount.Tables[0].Rows[0]["totalobtain"].ToString();
                                tempDSMarks.Tables[0].Rows[0]["GRANDSIDDHI"] =
                                    tempDSCount.Tables[0].Rows[0]["totalSiddhi"].ToString();
                                tempDSMarks.Tables[0].Rows[0]["GRANDKRUPA"] =
                                    tempDSCount.Tables[0].Rows[0]["totalkrupa"].ToString();
                                tempDSMarks.Tables[0].Rows[0]["GRANDSPECIAL"] =
                                    tempDSCount.Tables[0].Rows[0]["totalSpecial"].ToString();
                                tempDSMarks.Tables[0].Rows[0]["PASSSTATUS"] =
                                    tempDSCount.Tables[0].Rows[0]["status"].ToString();
                                tempDSMarks.Tables[0].Rows[0]["RANKNO"] =
                                    tempDSCount.Tables[0].Rows[0]["rankno"].ToString();
                                tempDSMarks.Tables[0].Rows[0]["percentage"] =
                                    tempDSCount.Tables[0].Rows[0]["percentage"].ToString();
                                tempDSMarks.Tables[0].Rows[0]["STUDENTGRADE"] =
                                    tempDSCount.Tables[0].Rows[0]["Grade"].ToString();
                                // TOTALSTUDENT is only filled when a finalResult row exists for
                                // the student.
                                tempDSMarks.Tables[0].Rows[0]["TOTALSTUDENT"] = Totalstudent;
                            }

                            // Each student's row is accepted and inserted before the loop moves to
                            // the next student.
                            tempDSMarks.Tables[0].AcceptChanges();
                            // InsertDT writes the student's row into BoardMarksheet before the
                            // next student starts.
                            DbConnectObj.InsertDT(tempDSMarks, "BoardMarksheet");
                        }

                        SelFormula = " 1 = 1 ";
                        // The report joins the student, BoardMarksheet and studentTemp tables, and
                        // both temp tables are limited to this user's rows.
                        SelFormula = SelFormula + " and  {student.divId} = " + cmbdivision.SelectedValue;
                        // Both temp tables are limited to this user's rows, so other users' board
                        // marksheets never appear.
                        SelFormula = SelFormula + " and  {BoardMarksheet.adduser} = " +
                                     (AppGlobel.Cache["UserCode"]).ToString();
                        SelFormula = SelFormula + " and  {studentTemp.adduser} = " +
                                     (AppGlobel.Cache["UserCode"]).ToString();

                        // varRePrint is only set in the marksheet branch. Here it still holds the
                        // false it was given at the start of the method, so the FULL layout is
                        // picked.
                        if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == (int)enuExamwise.enuBoardMarksheetWithPhoto)
                        {
                            // For the photo variant, false picks the FULL photo file and true the
                            // PRINT file.
                            if (varRePrint == false)
                            {
                                ReportPath = ModMain.gStrReportPath + "reportUser\\" +
                                             (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                             "\\EXAM_FULL_BoardMarksheetphoto.rpt";
                            }
                            else
                            {
                                ReportPath = ModMain.gStrReportPath + "reportUser\\" +
                                             (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                             "\\EXAM_PRINT_BoardMarksheetphoto.rpt";
                            }
                        }
                        else
                        {
                            // For the plain variant the same flag chooses between the FULL and
                            // PRINT board marksheet files.
                            if (varRePrint == false)
                            {
                                ReportPath = ModMain.gStrReportPath + "reportUser\\" +
                                             (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                             "\\EXAM_FULL_BoardMarksheet.rpt";
                            }
                            else
                            {
                                ReportPath = ModMain.gStrReportPath + "reportUser\\" +
                                             (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                             "\\EXAM_PRINT_BoardMarksheet.rpt";
                            }
                        }
                        CrystalReportForm CrystalRepFormObj18 = new CrystalReportForm();

                        // The board marksheet is generated and shown, then exported when PDF is
                        // ticked.
                        CrystalRepFormObj18.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj18.Show();

                        if (chkGeneratepdf.Checked == true)
                        {
                            generatePDF(ReportPath, SelFormula);
                        }

                        #endregion

                        break;

                    // The examwise subject report takes several exams from a checked list and
                    // filters markEntry for one subject across all of them.
                    case (int)enuExamwise.enuExamwiseSubjectMarks:

                        #region "Subjectwise Mark Report Exam wise"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbsubject.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbsubject.Focus();
                            return;
                        }

                        // The exam choice for this report comes from the checked list, not the
                        // exam combo.
                        if (!(lstExam.SelectedItems.Count > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            lstExam.Focus();
                            return;
                        }

                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_ExamwiseSubjectMark.rpt";

                        tmpFormula = " where deptId = " + cmbdept.SelectedValue;

                        if (cmbstandard.SelectedIndex > 0)
                        {
                            tmpFormula = tmpFormula + " and stdId = " + cmbstandard.SelectedValue;
                        }

                        if (cmbdivision.SelectedIndex > 0)
                        {
                            tmpFormula = tmpFormula + " and divId = " + cmbdivision.SelectedValue;
                        }

                        tmpFormula = tmpFormula + ModMain.gVarExamOrderString;

                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department on markEntry and division on student are always applied.
                        SelFormula = SelFormula + " and {markEntry.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;

                        // Each checked exam adds "examId = id or". The final "examId = -1" closes
                        // the trailing "or" so the bracket stays valid. For example, with exams 3
                        // and 7 checked the text is ( examId = 3 or examId = 7 or examId = -1 ).
                        if (lstExam.Items.Count > 0)
                        {
                            SelFormula = SelFormula + " and ( ";
                            // Each checked item is a DataRowView whose "id" column is the exam id.
                            // If nothing is checked, the bracket holds only the examId = -1 term.
                            foreach (DataRowView rowview in lstExam.CheckedItems)
                            {
                                SelFormula = SelFormula + " {markEntry.examId} = " + rowview["id"].ToString() + " or ";
                            }
                            SelFormula = SelFormula + " {markEntry.examId} =  -1 ) ";
                        }

                        // The subject filter on markEntry is always added, since the subject was
                        // required above.
                        SelFormula = SelFormula + " and {markEntry.subId} = " + cmbsubject.SelectedValue;
                      
                        // Mark bounds apply to markEntry.obtain of each checked exam separately.
                        if (txtmarkfrom.Text != "")
                            SelFormula = SelFormula + " and {markEntry.obtain} >= " + txtmarkfrom.Text;
                        if (txtmarkto.Text != "")
                            SelFormula = SelFormula + " and {markEntry.obtain} <= " + txtmarkto.Text;
                        if (txtrollnofrom.Text != "")
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        if (txtrollnoto.Text != "")
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        if (cmbstudent.SelectedIndex > 0)
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;

                        CrystalReportForm CrystalRepFormObj20 = new CrystalReportForm();

                        // The examwise report is generated and shown with no PDF export.
                        CrystalRepFormObj20.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj20.Show();

                        #endregion

                        break;

                    // The SCE final result first updates SCE marks, then prints included, chosen
                    // subjects filtered by percentile.
                    case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetail:

                        #region "SCE Student wise Final Result"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // SCE marks are updated before the report reads them.
                        SCE_Mark_Update();

                        //Report
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\EXAM_SCE_StudentwiseFinalResultInDetail.rpt";
                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // Department and result are matched on FinalResult and division on
                        // student, as in the other result reports.
                        SelFormula = SelFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;
                        // Only included and chosen subject rows are printed.
                        SelFormula = SelFormula + " and {ResultEntry.Include} = 1 ";
                        SelFormula = SelFormula + " and {ResultEntry.Choice} = 1 ";

                        if (txtmarkfrom.Text != "")
                        {
                            // The SCE reports filter the mark range on percentile rather than
                            // percentage.
                            SelFormula = SelFormula + " and {finalResult.percentile} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentile} <= " + txtmarkto.Text;
                        }
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }

                        CrystalReportForm CrystalRepFormObj21 = new CrystalReportForm();

                        // The SCE final report is generated and shown with no PDF export.
                        CrystalRepFormObj21.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj21.Show();

                        #endregion

                        break;

                    // The SCE term result repeats the SCE final steps with its own report file.
                    case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail:

                        #region "SCE Student wise Term Result"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        // SCE marks are updated before the report reads them, as for the final
                        // result.
                        SCE_Mark_Update();

                        //Report
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\EXAM_SCE_StudentwiseTermResultInDetail.rpt";
                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        // The same FinalResult and student filters as the SCE final result are
                        // applied.
                        SelFormula = SelFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;
                        SelFormula = SelFormula + " and {ResultEntry.Include} = 1 ";
                        SelFormula = SelFormula + " and {ResultEntry.Choice} = 1 ";

                        if (txtmarkfrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentile} >= " + txtmarkfrom.Text;
                        }
                        if (txtmarkto.Text != "")
                        {
                            SelFormula = SelFormula + " and {finalResult.percentile} <= " + txtmarkto.Text;
                        }
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }

                        CrystalReportForm CrystalRepFormObj22 = new CrystalReportForm();

                        // The SCE term report is generated and shown with no PDF export.
                        CrystalRepFormObj22.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj22.Show();

                        #endregion

                        break;

                    // The optional subject list needs no exam; it lists students of the division
                    // who chose the subject.
                    case (int)enuExamwise.enuStudentListOptionalSubject:

                        #region "Optional Subject list"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbsubject.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbsubject.Focus();
                            return;
                        }

                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        SelFormula = SelFormula + " and {Student.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;

                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }
                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }

                        // The list is limited to students who chose the selected subject.
                        SelFormula = SelFormula + " and {subChoice.SubId}=" + cmbsubject.SelectedValue;

                        // Optional subject list file, resolved by the usual rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" +
                                     (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\Exam_StudentListOptionalSubjectwise.rpt";

                        CrystalReportForm CrystalRepFormObj23 = new CrystalReportForm();

                        // Language id "2" selects a different label text for the header argument;
                        // the subject name is appended in both cases.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            CrystalRepFormObj23.GenerateRep(ReportPath, SelFormula, "Õì»ãlÍ» ãÕØÒ ð" + cmbsubject.Text);
                        }
                        else
                        {
                            // The report header argument carries the subject name after a
                            // language-specific label.
                            CrystalRepFormObj23.GenerateRep(ReportPath, SelFormula,
                                                            "Optional Subject : " + cmbsubject.Text);
                        }

                        // The list is shown after GenerateRep in either language.
                        CrystalRepFormObj23.Show();

                        #endregion

                        break;

                    // The conversion mark report needs an exam and a subject and filters by the
                    // main exam of the merge.
                    case (int)enuExamwise.enuMarkEntryConversion:

                        #region "Conversion Mark"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        if (!(cmbsubject.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbsubject.Focus();
                            return;
                        }

                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" +
                                     (AppGlobel.Cache["Lng"]).ToString().ToUpper() + "\\EXAM_ConversionMark.rpt";

                        // This formula has no active-status filter, so active, inactive and left
                        // students all appear.
                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {markEntry.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        // The exam filter is applied to the main exam of the conversion merge, so
                        // all exams merged into it are included.
                        SelFormula = SelFormula + " and {ExamConversionMerge.MainexamId} =  " + cmbexam.SelectedValue;
                        // The subject is matched on the subject master, MstSubject.Id.
                        SelFormula = SelFormula + " and {MstSubject.Id} =  " + cmbsubject.SelectedValue;
                        if (txtrollnofrom.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        }
                        if (txtrollnoto.Text != "")
                        {
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;
                        }

                        CrystalReportForm CrystalRepFormObj24 = new CrystalReportForm();

                        // The conversion report is generated and shown with no PDF export.
                        CrystalRepFormObj24.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj24.Show();

                        #endregion

                        break;

                    case (int)enuExamwise.enuStudentCountPercentageGrade:
                    case (int)enuExamwise.enuStudentCountSubjectMarkGrade:

                        #region "COUNTMARKGRADE"

                        // 839 and 840 are both handled by StudentCountMarkGrade, which reads its
                        // own selections.
                        StudentCountMarkGrade();

                        break;

                    #endregion

                    case (int)enuExamwise.enuStudentCountPercentageGenderPercent:
                    case (int)enuExamwise.enuStudentCountSubjectMarkGenderPercent:

                        #region "StudentCount Gender wise"

                        // 843 and 844 are both handled by the gender-wise count.
                        StudentCountGenderWisePercent();

                        #endregion

                        break;

                    // Category-wise grade count is a single report value handled entirely by
                    // StudentCountCategoryGrade.
                    case (int)enuExamwise.enuStudentCountCategoryGrade:

                        #region "StudentCount Category wise"

                        StudentCountCategoryGrade();

                        #endregion

                        break;

                    // The consolidated result sheet builds its formula from FinalResult like the
                    // divisionwise result, then prepares consolidated data before loading the
                    // report.
                    case (int)enuExamwise.enuDivisionwiseResultWithSubjectExam:

                        #region "Consolidate Result"

                        if (!(cmbstandard.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbstandard.Focus();
                            return;
                        }

                        if (!(cmbdivision.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbdivision.Focus();
                            return;
                        }

                        if (!(cmbexam.SelectedIndex > 0))
                        {
                            MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbexam.Focus();
                            return;
                        }

                        SelFormula = "1=1";

                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {STUDENT.bLeft} = 1  ";
                        }

                        SelFormula = SelFormula + " and {FinalResult.deptId} = " + cmbdept.SelectedValue;
                        SelFormula = SelFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                        SelFormula = SelFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue;

                        if (cmbstudent.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {sTUDENT.sID} = " + cmbstudent.SelectedValue;
                        }
                        if (txtrollnofrom.Text != "")
                            SelFormula = SelFormula + " and {student.rollno} >= " + txtrollnofrom.Text;
                        if (txtrollnoto.Text != "")
                            SelFormula = SelFormula + " and {student.rollno} <= " + txtrollnoto.Text;

                        if (txtmarkfrom.Text != "")
                            SelFormula = SelFormula + " and {finalResult.percentage} >= " + txtmarkfrom.Text;
                        if (txtmarkto.Text != "")
                            SelFormula = SelFormula + " and {finalResult.percentage} <= " + txtmarkto.Text;
                        if (txtrankfrom.Text != "")
                            SelFormula = SelFormula + " and {finalResult.rankno} >= " + txtrankfrom.Text;
                        if (txtrankto.Text != "")
                            SelFormula = SelFormula + " and {finalResult.rankno} <= " + txtrankto.Text;
                        if (cmbstatus.SelectedIndex > 0)
                            SelFormula = SelFormula + " and {finalResult.status} like '" +
                                         cmbstatus.Text.Trim().Replace("'", "''") + "'";

                        // The consolidated data is built for this exam, division and standard
                        // after the formula is assembled and before the report is loaded.
                        AllExamConsolidateResult(CommonObj.checknullint(cmbexam.SelectedValue.ToString()),
                            CommonObj.checknullint(cmbdivision.SelectedValue.ToString()),
                            CommonObj.checknullint(cmbstandard.SelectedValue.ToString()));

                        // Consolidated resultsheet file, resolved by the usual rule.
                        ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" +
                                     (AppGlobel.Cache["Lng"]).ToString().ToUpper() +
                                     "\\EXAM_RESULTSHEETConsolidate.rpt";

                        CrystalReportForm CrystalRepFormObj25 = new CrystalReportForm();

                        // The consolidated sheet is generated and shown with no PDF export.
                        CrystalRepFormObj25.GenerateRep(ReportPath, SelFormula);

                        CrystalRepFormObj25.Show();

                        #endregion

                        break;
                }

                // The working datasets are replaced with empty ones once the chosen report is
                // built.
                tempDS = new DataSet();
                // If the report value matched no case, the switch does nothing and control comes
                // straight here.
                ObjResult = new DataSet();
                ObjMaxMarks = new DataSet();
                NxtObj = new DataSet();

            }
            catch (Exception ex)
            {
                // Any failure in any branch is logged against this form and method instead of
                // reaching the user as an unhandled exception.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Accepts an empty string, or a plain decimal number in invariant culture with an optional
        /// sign, an optional decimal point and surrounding spaces. For example, " 12.5 " and "-3"
        /// pass, while "1,000", "1e3" and "12.5.1" fail. Any text that passes can be appended to a
        /// formula without breaking its syntax.
        /// </summary>
        private static bool IsNumberOrEmpty(string text)
        {
            // Only whether parsing succeeds matters; the parsed number is discarded. Text too
            // large for decimal, such as a 40-digit number, fails like any other invalid text.
            decimal value;
            // Empty text is checked first, so an empty box never reaches TryParse and always
            // counts as valid.
            return text == "" || decimal.TryParse(text,
                NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out value);
        }

        #endregion
    }
}
