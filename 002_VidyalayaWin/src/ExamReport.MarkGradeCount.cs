/*
 * Builds exam summary data in database tables from the form's combo-box selections. Each method
 * writes SQL text into the shared SSQL field and sends it through DbConnectObj. SCE_Mark_Update
 * copies each student's marks from component exams into the matching column of resultEntry, and
 * UpdatePhoto refills the current user's studentTemp rows with photo bytes. StudentCountMarkGrade
 * parses a grade string into falling thresholds, counts students per band and division, writes
 * each result row into ExamStudentCountGradewise and then opens a Crystal report form. Every
 * method catches its own exceptions and hands them to AuditHelperObj.ErrorLog, so work done before
 * a failure stays in the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.IO;

namespace VidyalayaWin
{
    public partial class ExamReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm

    {
        /// <summary>
        /// Returns the substring that starts at zero-based index a and runs for b characters, as
        /// String.Substring does; for example Mid("PERCENT &gt;=75,A", 10, 2) gives "75".
        /// Out-of-range arguments throw ArgumentOutOfRangeException, which reaches the catch of the
        /// calling method.
        /// </summary>
        public string Mid(string s, int a, int b)
        {
            string middle;
            middle = s.Substring(a, b);
            return middle;
        }
        /// <summary>
        /// For every resultEntry row of the selected standard, result and department, looks up the
        /// student's mark in each weighted component exam for that subject. It then writes the mark
        /// into the resultEntry column chosen by the exam's codeNo.
        /// </summary>
        private void SCE_Mark_Update()
        {

            #region FOR UPDATE SCE MARK TO SUBJECT EXAM
            try
            {
                DataSet dsresult = new DataSet();
                DataSet dsweight = new DataSet();
                DataSet dsExam = new DataSet();
                // The weightage rows name the component exams (examId) that feed the selected
                // result; each one is queried separately inside the loop below.
                SSQL = " select resultweightId, examId from resultWeightage " +
                        " where resultId = " + cmbexam.SelectedValue +
                        " and deptId = " + cmbdept.SelectedValue +
                        " and stdId = " + cmbstandard.SelectedValue;
                dsweight = DbConnectObj.GetDataSet(SSQL);
                SSQL = "select resultEntry.* from resultEntry " +
                       " WHERE stdId = " + cmbstandard.SelectedValue + " and resultId = " + cmbexam.SelectedValue +
                       " and deptId = " + cmbdept.SelectedValue;
                // Index 0 is treated as "no student chosen", so the filter is added only for a
                // real selection and otherwise the whole standard is processed.
                if (cmbstudent.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and resultEntry.sid = " + cmbstudent.SelectedValue;
                }
                dsresult = DbConnectObj.GetDataSet(SSQL);
                // The nested loops issue one markEntry query for each result row and each weighted
                // exam; for example, 40 subject rows and 4 weighted exams make 160 lookups and up
                // to 160 updates.
                foreach (DataRow drresult in dsresult.Tables[0].Rows)
                {
                    foreach (DataRow drweightage in dsweight.Tables[0].Rows)
                    {
                        // The join with mstExam supplies codeNo, which picks the target column; of
                        // the selected columns only codeNo and obtain are used below.
                        SSQL = "  select codeNo, examId , obtain,maxiMark from markEntry,mstExam " +
                               " where markEntry.examId = mstExam.id " +
                               " and examId = " + drweightage["examId"].ToString() +
                               " and stdId = " + cmbstandard.SelectedValue +
                               " and subId = " + drresult["subid"].ToString() +
                               " and deptId = " + cmbdept.SelectedValue +
                               " AND sid = " + drresult["sid"].ToString(); ;
                        dsExam = DbConnectObj.GetDataSet(SSQL);
                        // Only the first returned mark row is used; a student with no mark for
                        // that exam leaves the resultEntry column unchanged.
                        if (dsExam.Tables[0].Rows.Count > 0)
                        {
                            // codeNo picks the target column: 1001 goes to FA1, 1002 to FA2, 1003
                            // to SA1, 1004 to FA3, 1005 to FA4 and 1006 to SA2. Any other code
                            // writes nothing.
                            if (dsExam.Tables[0].Rows[0]["codeNo"].ToString() == "1001")
                            {
                                // The obtained mark is written as a quoted string literal, and the
                                // WHERE clause limits the update to the student and subject of the
                                // current resultEntry row.
                                SSQL = "Update resultEntry set FA1 = '" + dsExam.Tables[0].Rows[0]["obtain"].ToString() + "'";

                                SSQL = SSQL + " WHERE stdId = " + cmbstandard.SelectedValue + " and resultId = " + cmbexam.SelectedValue +
                                " and deptId = " + cmbdept.SelectedValue +
                                " AND sid = " + drresult["sid"].ToString() + " and subId = " + drresult["subid"].ToString();
                                // GetDataSet runs the UPDATE statement here, and its returned data
                                // set is discarded.
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            else if (dsExam.Tables[0].Rows[0]["codeNo"].ToString() == "1002")
                            {
                                SSQL = "Update resultEntry set FA2 = '" + dsExam.Tables[0].Rows[0]["obtain"].ToString() + "'";

                                SSQL = SSQL + " WHERE stdId = " + cmbstandard.SelectedValue + " and resultId = " + cmbexam.SelectedValue +
                                " and deptId = " + cmbdept.SelectedValue +
                                " AND sid = " + drresult["sid"].ToString() + " and subId = " + drresult["subid"].ToString();
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            else if (dsExam.Tables[0].Rows[0]["codeNo"].ToString() == "1003")
                            {
                                SSQL = "Update resultEntry set SA1 = '" + dsExam.Tables[0].Rows[0]["obtain"].ToString() + "'";

                                SSQL = SSQL + " WHERE stdId = " + cmbstandard.SelectedValue + " and resultId = " + cmbexam.SelectedValue +
                               " and deptId = " + cmbdept.SelectedValue +
                               " AND sid = " + drresult["sid"].ToString() + " and subId = " + drresult["subid"].ToString();
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            else if (dsExam.Tables[0].Rows[0]["codeNo"].ToString() == "1004")
                            {
                                SSQL = "Update resultEntry set FA3 = '" + dsExam.Tables[0].Rows[0]["obtain"].ToString() + "'";

                                SSQL = SSQL + " WHERE stdId = " + cmbstandard.SelectedValue + " and resultId = " + cmbexam.SelectedValue +
                               " and deptId = " + cmbdept.SelectedValue +
                               " AND sid = " + drresult["sid"].ToString() + " and subId = " + drresult["subid"].ToString();
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            else if (dsExam.Tables[0].Rows[0]["codeNo"].ToString() == "1005")
                            {
                                SSQL = "Update resultEntry set FA4 = '" + dsExam.Tables[0].Rows[0]["obtain"].ToString() + "'";

                                SSQL = SSQL + " WHERE stdId = " + cmbstandard.SelectedValue + " and resultId = " + cmbexam.SelectedValue +
                               " and deptId = " + cmbdept.SelectedValue +
                               " AND sid = " + drresult["sid"].ToString() + " and subId = " + drresult["subid"].ToString();
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            else if (dsExam.Tables[0].Rows[0]["codeNo"].ToString() == "1006")
                            {
                                SSQL = "Update resultEntry set SA2 = '" + dsExam.Tables[0].Rows[0]["obtain"].ToString() + "'";

                                SSQL = SSQL + " WHERE stdId = " + cmbstandard.SelectedValue + " and resultId = " + cmbexam.SelectedValue +
                               " and deptId = " + cmbdept.SelectedValue +
                               " AND sid = " + drresult["sid"].ToString() + " and subId = " + drresult["subid"].ToString();
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the remaining updates, and updates already issued are not
                // undone because each one runs as its own statement.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
            #endregion
        }
        /// <summary>
        /// Rebuilds the studentTemp rows owned by the current user (UserCode from AppGlobel.Cache),
        /// one per matching student, with the student's photo bytes.
        /// </summary>
        private void UpdatePhoto()
        {
            try
            {
                // Clearing this user's earlier rows first stops repeated runs from piling up rows;
                // rows owned by other users are left alone.
                DbConnectObj.GetDataSet("delete studentTemp fROM studentTemp where addUser = " + AppGlobel.Cache["UserCode"].ToString());
                DataSet ds = new DataSet();
                // The department comes from the cached DeptId, not from cmbdept; the combo boxes
                // and roll-number boxes below narrow the selection further.
                SSQL = "select sid ,photoPath from student where deptId = " + AppGlobel.Cache["DeptId"].ToString();

                if (cmbstandard.SelectedIndex > 0)
                {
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
                if (txtrollnofrom.Text != "")
                {
                    long rollNoFrom;
                    // A roll number that does not parse as a long is ignored, so "12a" drops that
                    // bound instead of failing; an empty box adds no bound either.
                    if (long.TryParse(txtrollnofrom.Text, out rollNoFrom))
                        SSQL = SSQL + " and student.rollNo >= " + rollNoFrom;
                }
                if (txtrollnoto.Text != "")
                {
                    long rollNoTo;
                    if (long.TryParse(txtrollnoto.Text, out rollNoTo))
                        SSQL = SSQL + " and student.rollNo <= " + rollNoTo;
                }
                ds = DbConnectObj.GetDataSet(SSQL);
                string photo;
                DataSet dsImage = new DataSet();
                // The always-false condition returns no rows but gives a table with the
                // studentTemp columns, which serves as the shape for the rows to insert.
                SSQL = "select SID,STUDENTPHOTO,addUser FROM studentTemp where 1 = 0";
                dsImage = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dsImage.Tables[0].Rows.Add();

                    dsImage.Tables[0].Rows[0]["SID"] = dr["SID"].ToString();
                    dsImage.Tables[0].Rows[0]["adduser"] = AppGlobel.Cache["UserCode"].ToString();
                    // An empty or null photoPath falls back to NoImage.JPEG in the application's
                    // base directory.
                    if ((VbFunction.CheckNull(dr["PHOTOPATH"], false, "")).ToString() != "")
                    {
                        photo = dr["PHOTOPATH"].ToString();
                    }
                    else
                    {
                        photo = AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                    }

                    // When the file is missing, STUDENTPHOTO is left unset and the row is still
                    // inserted with only SID and addUser.
                    if (File.Exists(photo))
                        dsImage.Tables[0].Rows[0]["STUDENTPHOTO"] = File.ReadAllBytes(photo);
                    // The table is marked unchanged and then passed to InsertDT with the
                    // studentTemp table name, once for each student.
                    dsImage.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(dsImage, "studentTemp");

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        //Start For Student Percentage Range Wise Standard Count
        private void StudentCountMarkGrade()
        {
            // Standard and exam must be chosen first. cmbreport's value then selects the
            // overall-percentage report (839) or the per-subject mark report (840); any other
            // value does nothing after the checks.
            try
            {

                DataSet ds = new DataSet();
                string str;
                string[] arr;
                // brePer holds the band lower limits and gradeTitle the matching grade names at
                // the same index. Both start empty, so an empty formula gives no bands.
                Double[] brePer = new Double[] { };
                string[] gradeTitle = new string[] { };
                string strgrade;
                string strCondition;
                Double maxMark;
                string strGradeFormula;
                DataSet dsStudCont = new DataSet();
                double count;
                DataSet dsrowcount = new DataSet();
                string strRowCount;
                DataSet dsrowcount1 = new DataSet();

                // Index 0 counts as no selection, so the user is prompted and the method returns
                // before touching any table.
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    cmbstandard.Focus();
                    return;
                }
                if (cmbexam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbexam.Focus();
                    return;
                }
                if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == 839)
                {
                    ds = new DataSet();
                    // Only the first distinct GradeFormula is used when the standard's weightage
                    // rows hold more than one.
                    SSQL = "Select distinct GradeFormula from ResultWeightage Where stdId=" + cmbstandard.SelectedValue + " And Resultid=" + cmbexam.SelectedValue;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        strGradeFormula = ds.Tables[0].Rows[0]["GradeFormula"].ToString();
                    }
                    else
                    {
                        strGradeFormula = "";
                    }

                    if (strGradeFormula.Length > 0)
                    {
                        str = strGradeFormula;
                        // Each ';' segment is one band; for example, "PERCENT >=75,A;PERCENT
                        // >=60,B;C" gives brePer {75, 60, 0} and gradeTitle {"A", "B", "C"}.
                        arr = str.Split(';');
                        brePer = new Double[arr.GetUpperBound(0) + 1];
                        gradeTitle = new string[arr.GetUpperBound(0) + 1];

                        String pressPattern = "PERCENT >=";
                        for (int i = arr.GetLowerBound(0); i <= arr.GetUpperBound(0); i++)
                        {
                            String press = arr[i];
                            if (press.IndexOf(pressPattern, 0) >= 0)
                            {
                                // The threshold is the text between the end of "PERCENT >=" and
                                // the segment's first comma. Each such segment must have a comma
                                // after the number, or Mid throws and the whole report stops in
                                // the catch.
                                brePer[i] = CommonObj.checknullint(Mid(press, press.IndexOf(pressPattern, 0) + pressPattern.Length, press.IndexOf(",", 0) - (press.IndexOf(pressPattern, 0) + pressPattern.Length)));
                                if (press.IndexOf(",") > 0)
                                {
                                    gradeTitle[i] = Mid(press, press.IndexOf(",", 0) + 1, press.Length - (press.IndexOf(",", 0) + 1));
                                }
                            }
                            else
                            {
                                // A segment without the pattern keeps brePer at 0 and takes its
                                // title from the text after the formula's last ';', so it acts as
                                // the bottom band that takes everything left.
                                gradeTitle[i] = strGradeFormula.Substring(strGradeFormula.LastIndexOf(";", strGradeFormula.Length) + 1);
                            }
                        }
                    }
                    // The first band is capped at 100; each later band's top is the previous
                    // threshold minus one.
                    maxMark = 100;

                    // The work table is emptied before it is read, so the read returns its column
                    // layout with no rows, and the report holds only rows added by this run.
                    DbConnectObj.GetDataSet("Delete from ExamStudentCountGradewise");
                    dsrowcount = new DataSet();
                    dsrowcount = DbConnectObj.GetDataSet("Select * from ExamStudentCountGradewise");

                    // With thresholds 75, 60 and 0 the ranges are [75, 101), [60, 75) and [0, 60),
                    // so a percentage of 74.5 lands in the middle band. The bands are correct only
                    // when thresholds are listed in falling order.
                    for (int i = 0; i <= brePer.GetUpperBound(0) - brePer.GetLowerBound(0); i++)
                    {
                        dsStudCont = new DataSet();
                        // The first SELECT returns the band's student count per division and tags
                        // it with 1 in the third column.
                        SSQL = "Select COUNT(*),Divid,1 From FinalResult FR Inner join Student ST ON ST.sId = FR.sid AND FR.resultId =" + cmbexam.SelectedValue + " AND FR.stdId = " + cmbstandard.SelectedValue + " And Percentage >= " + (brePer[i]) + " And Percentage < " + (maxMark + 1);
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " And DivId=" + cmbdivision.SelectedValue;
                        }
                        // This status filter is repeated in every query: index 1 keeps active
                        // students, 2 keeps inactive students who have not left, 3 keeps those who
                        // left and 0 adds nothing.
                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SSQL += " and ST.ACTIVE = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SSQL += " and ST.ACTIVE = 0 and ST.bLeft = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SSQL += " and ST.bLeft = 1  ";
                        }
                        SSQL += " Group by DivId,resultId";


                        // The second SELECT, tagged 2, divides the band count by all FinalResult
                        // rows of the same division and result and multiplies by 100, so 12 of 40
                        // gives 30.00. Its denominator has no standard or status filter.
                        SSQL += " Union All Select convert(decimal(10,2),COUNT(*))/(select COUNT(*) From FinalResult FR1 inner join Student S ON S.Sid = FR1.Sid  AND S.DivId = ST.DivId And FR1.resultId = FR.resultId) * 100, Divid,2  From FinalResult FR Inner join Student ST ON ST.sId = FR.sid AND FR.resultId =" + cmbexam.SelectedValue + " AND FR.stdId = " + cmbstandard.SelectedValue + " And Percentage >= " + (brePer[i]) + " And Percentage < " + (maxMark + 1);
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " And DivId=" + cmbdivision.SelectedValue;
                        }
                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SSQL += " and ST.ACTIVE = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SSQL += " and ST.ACTIVE = 0 and ST.bLeft = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SSQL += " and ST.bLeft = 1  ";
                        }
                        SSQL += " Group by DivId,resultId";


                        dsStudCont = DbConnectObj.GetDataSet(SSQL);

                        // Each returned row becomes one table row, and the tag in column 2 tells
                        // count rows apart from percentage rows.
                        foreach (DataRow dr in dsStudCont.Tables[0].Rows)
                        {
                            count = 0;
                            // Column 0 holds either a count or a percentage depending on the tag,
                            // and both are stored in StudentCount.
                            count = CommonObj.checknullDecimal((VbFunction.CheckNull(dr[0], true, "")).ToString());
                            dsrowcount.Tables[0].Rows.Add();
                            dsrowcount.Tables[0].Rows[0]["ResultId"] = cmbexam.SelectedValue;
                            dsrowcount.Tables[0].Rows[0]["DivId"] = CommonObj.checknullint((VbFunction.CheckNull(dr["DivId"], true, "")).ToString());
                            dsrowcount.Tables[0].Rows[0]["SubId"] = 0;
                            dsrowcount.Tables[0].Rows[0]["Grade"] = gradeTitle[i];

                            // Count rows get a range label built from the threshold and the top,
                            // such as "75-100"; percentage rows get the fixed label "Percent".
                            if (CommonObj.checknullint((VbFunction.CheckNull(dr[2], true, "")).ToString()) == 1)
                                dsrowcount.Tables[0].Rows[0]["Percentage"] = brePer[i] + "-" + maxMark;
                            else
                                dsrowcount.Tables[0].Rows[0]["Percentage"] = "Percent";

                            dsrowcount.Tables[0].Rows[0]["StudentCount"] = count;

                            // TotalCount is the number of FinalResult rows for the division and
                            // exam under the same status filter, with no standard filter.
                            strRowCount = "select COUNT(*) as Count From FinalResult FR inner join Student ST1 ON ST1.Sid = FR.Sid And FR.resultId = " + cmbexam.SelectedValue +
                                         " AND ST1.DivId = " + CommonObj.checknullBigint(dr["DivId"]);

                            if (cmbactivestatus.SelectedIndex == 1)
                            {
                                strRowCount += " and ST1.ACTIVE = 1 ";
                            }
                            else if (cmbactivestatus.SelectedIndex == 2)
                            {
                                strRowCount += " and ST1.ACTIVE = 0 and ST1.bLeft = 0  ";
                            }
                            else if (cmbactivestatus.SelectedIndex == 3)
                            {
                                strRowCount += " and ST1.bLeft = 1  ";
                            }

                            dsrowcount1 = new DataSet();
                            dsrowcount1 = DbConnectObj.GetDataSet(strRowCount);
                            // TotalCount is set only when CommonObj.Checknullds accepts the
                            // returned data set.
                            if (CommonObj.Checknullds(dsrowcount1)) dsrowcount.Tables[0].Rows[0]["TotalCount"] = CommonObj.checknullBigint(dsrowcount1.Tables[0].Rows[0]["Count"]);

                            dsrowcount.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(dsrowcount, "ExamStudentCountGradewise");
                        }
                        // The next band's top is one below this threshold, so a threshold of 75
                        // makes the next band end below 75.
                        maxMark = brePer[i] - 1;
                    }
                    // The report path combines the report folder, the version from
                    // Common.getversion and the cached language code in upper case.
                    strgrade = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Exam_StudentCountPercentageGradeWise.rpt";
                    strCondition = "1=1";
                    // crf is a form-level field, so each run replaces the reference to the
                    // previous report window.
                    crf = new CrystalReportForm();
                    crf.GenerateRep(strgrade, strCondition);
                    crf.Show();
                }
                else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == 840)
                {

                    // The same delete-then-read order as above applies: the read returns the empty
                    // work table as the shape for new rows.
                    DbConnectObj.GetDataSet("Delete from ExamStudentCountGradewise");
                    dsrowcount = new DataSet();
                    dsrowcount = DbConnectObj.GetDataSet("Select * from ExamStudentCountGradewise");

                    ds = new DataSet();
                    // Each ResultSetting row describes one subject, giving its grade string
                    // (SubGradeString) and its top mark (Maxi).
                    SSQL = "Select SubGradeString,SubId,Maxi from ResultSetting Where stdId=" + cmbstandard.SelectedValue + " And Resultid=" + cmbexam.SelectedValue;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {


                        strGradeFormula = dr["SubGradeString"].ToString();
                        if (strGradeFormula.Length > 0)
                        {
                            str = strGradeFormula;
                            // The string is parsed like the percentage formula but with "OM >="
                            // and decimal limits; for example, "OM >=40,A1;OM >=30,A2;B" gives
                            // brePer {40, 30, 0} and gradeTitle {"A1", "A2", "B"}. Subjects with
                            // an empty grade string produce no rows.
                            arr = str.Split(';');
                            brePer = new Double[arr.GetUpperBound(0) + 1];
                            gradeTitle = new string[arr.GetUpperBound(0) + 1];

                            String pressPattern = "OM >=";
                            for (int i = arr.GetLowerBound(0); i <= arr.GetUpperBound(0); i++)
                            {
                                String press = arr[i];
                                if (press.IndexOf(pressPattern, 0) >= 0)
                                {
                                    brePer[i] = CommonObj.checknullDecimal(Mid(press, press.IndexOf(pressPattern, 0) + pressPattern.Length, press.IndexOf(",", 0) - (press.IndexOf(pressPattern, 0) + pressPattern.Length)));
                                    if (press.IndexOf(",") > 0)
                                    {
                                        gradeTitle[i] = Mid(press, press.IndexOf(",", 0) + 1, press.Length - (press.IndexOf(",", 0) + 1));
                                    }
                                }
                                else
                                {
                                    gradeTitle[i] = strGradeFormula.Substring(strGradeFormula.LastIndexOf(";", strGradeFormula.Length) + 1);
                                }
                            }
                            // Maxi is the top of the first band for this subject; with Maxi 50 the
                            // bands become 40-50, 30-39 and 0-29.
                            maxMark = CommonObj.checknullint((VbFunction.CheckNull(dr["Maxi"], true, "")).ToString());
                            for (int i = 0; i <= brePer.GetUpperBound(0) - brePer.GetLowerBound(0); i++)
                            {
                                dsStudCont = new DataSet();
                                // Marks are rounded to whole numbers and compared inclusively at
                                // both ends, and only ResultEntry rows with choice = 1 for this
                                // subject are counted.
                                SSQL = "Select COUNT(*),Divid,1 From ResultEntry FR Inner join Student ST ON ST.sId = FR.sid AND FR.resultId =" + cmbexam.SelectedValue + " AND FR.stdId = " + cmbstandard.SelectedValue + " And Round(Obtain,0) >= " + (brePer[i]) + " And Round(Obtain,0) <= " + (maxMark) + " And Fr.choice=1  And Subid = " + (VbFunction.CheckNull(dr["SubId"], true, "")).ToString();
                                if (cmbdivision.SelectedIndex > 0)
                                {
                                    SSQL = SSQL + " And DivId=" + cmbdivision.SelectedValue;
                                }
                                if (cmbactivestatus.SelectedIndex == 1)
                                {
                                    SSQL += " and ST.ACTIVE = 1 ";
                                }
                                else if (cmbactivestatus.SelectedIndex == 2)
                                {
                                    SSQL += " and ST.ACTIVE = 0 and ST.bLeft = 0  ";
                                }
                                else if (cmbactivestatus.SelectedIndex == 3)
                                {
                                    SSQL += " and ST.bLeft = 1  ";
                                }
                                SSQL += " Group by DivId,resultId";


                                // As in the percentage report, the tag-2 row divides this
                                // subject's band count by all FinalResult rows of the division and
                                // result and multiplies by 100.
                                SSQL += " Union All Select convert(decimal(10,2),COUNT(*))/(select COUNT(*) From FinalResult FR1 inner join Student S ON S.Sid = FR1.Sid  AND S.DivId = ST.divId And FR1.resultId =FR.resultId) * 100, Divid,2  From ResultEntry FR Inner join Student ST ON ST.sId = FR.sid AND FR.resultId = " + cmbexam.SelectedValue + " AND FR.stdId = " + cmbstandard.SelectedValue + " And Round(Obtain,0) >= " + (brePer[i]) + " And Round(Obtain,0) <= " + ((maxMark)) + " And Fr.choice=1  And Subid = " + (VbFunction.CheckNull(dr["SubId"], true, "")).ToString();
                                if (cmbdivision.SelectedIndex > 0)
                                {
                                    SSQL = SSQL + " And DivId=" + cmbdivision.SelectedValue;
                                }
                                if (cmbactivestatus.SelectedIndex == 1)
                                {
                                    SSQL += " and ST.ACTIVE = 1 ";
                                }
                                else if (cmbactivestatus.SelectedIndex == 2)
                                {
                                    SSQL += " and ST.ACTIVE = 0 and ST.bLeft = 0  ";
                                }
                                else if (cmbactivestatus.SelectedIndex == 3)
                                {
                                    SSQL += " and ST.bLeft = 1  ";
                                }
                                SSQL += " Group by DivId,resultId";


                                dsStudCont = DbConnectObj.GetDataSet(SSQL);


                                foreach (DataRow dr1 in dsStudCont.Tables[0].Rows)
                                {
                                    count = 0;
                                    count = CommonObj.checknullDecimal((VbFunction.CheckNull(dr1[0], true, "")).ToString());
                                    dsrowcount.Tables[0].Rows.Add();
                                    dsrowcount.Tables[0].Rows[0]["ResultId"] = cmbexam.SelectedValue;
                                    dsrowcount.Tables[0].Rows[0]["DivId"] = CommonObj.checknullint((VbFunction.CheckNull(dr1["DivId"], true, "")).ToString());
                                    dsrowcount.Tables[0].Rows[0]["SubId"] = dr["SubId"];
                                    dsrowcount.Tables[0].Rows[0]["Grade"] = gradeTitle[i];

                                    // Count rows are labelled with the grade title itself, and
                                    // percentage rows get "Percent%".
                                    if (CommonObj.checknullint((VbFunction.CheckNull(dr1[2], true, "")).ToString()) == 1)
                                        dsrowcount.Tables[0].Rows[0]["Percentage"] = gradeTitle[i];
                                    else
                                        dsrowcount.Tables[0].Rows[0]["Percentage"] = "Percent%";

                                    dsrowcount.Tables[0].Rows[0]["StudentCount"] = count;

                                    strRowCount = "select COUNT(*) as Count From FinalResult FR inner join Student ST1 ON ST1.Sid = FR.Sid And FR.resultId = " + cmbexam.SelectedValue +
                                                 " AND ST1.DivId =  " + CommonObj.checknullBigint(dr1["DivId"]);

                                    if (cmbactivestatus.SelectedIndex == 1)
                                    {
                                        strRowCount += " and ST1.ACTIVE = 1 ";
                                    }
                                    else if (cmbactivestatus.SelectedIndex == 2)
                                    {
                                        strRowCount += " and ST1.ACTIVE = 0 and ST1.bLeft = 0  ";
                                    }
                                    else if (cmbactivestatus.SelectedIndex == 3)
                                    {
                                        strRowCount += " and ST1.bLeft = 1  ";
                                    }

                                    dsrowcount1 = new DataSet();
                                    dsrowcount1 = DbConnectObj.GetDataSet(strRowCount);
                                    if (CommonObj.Checknullds(dsrowcount1)) dsrowcount.Tables[0].Rows[0]["TotalCount"] = CommonObj.checknullBigint(dsrowcount1.Tables[0].Rows[0]["Count"]);

                                    string strTotal = string.Empty;
                                    // StudentCount1 receives the FinalResult row count for the
                                    // exam and standard under the status filter. The inner query
                                    // has no GROUP BY, so SUM over its single row returns that
                                    // same count.
                                    strTotal = " select SUM(TotalCount) as Total From (select COUNT(*) as TotalCount From FinalResult FR inner join Student ST1 ON ST1.Sid = FR.Sid " +
                                         " And FR.resultId = " + cmbexam.SelectedValue + " and FR.stdId = " + cmbstandard.SelectedValue;


                                    if (cmbactivestatus.SelectedIndex == 1)
                                    {
                                        strTotal += " and ST1.ACTIVE = 1 ";
                                    }
                                    else if (cmbactivestatus.SelectedIndex == 2)
                                    {
                                        strTotal += " and ST1.ACTIVE = 0 and ST1.bLeft = 0  ";
                                    }
                                    else if (cmbactivestatus.SelectedIndex == 3)
                                    {
                                        strTotal += " and ST1.bLeft = 1  ";
                                    }

                                    strTotal += ") as ES";

                                    DataSet dsSTotal = new DataSet();
                                    dsSTotal = DbConnectObj.GetDataSet(strTotal);
                                    // StudentCount1 is set only when Checknullds accepts the
                                    // total's data set.
                                    if (CommonObj.Checknullds(dsSTotal)) dsrowcount.Tables[0].Rows[0]["StudentCount1"] = CommonObj.checknullBigint(dsSTotal.Tables[0].Rows[0]["Total"]);

                                    dsrowcount.Tables[0].AcceptChanges();
                                    DbConnectObj.InsertDT(dsrowcount, "ExamStudentCountGradewise");
                                }

                                // Lowers the next band's top to one below this threshold, using
                                // the subject's own limits.
                                maxMark = brePer[i] - 1;
                            }
                        }
                    }
                    // A chosen division selects the standard-wise layout; otherwise the
                    // division-wise layout is used.
                    if (cmbdivision.SelectedIndex > 0)
                    {
                        strgrade = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Exam_CntSubtMarksGradeStdWise.rpt";
                    }
                    else
                    {
                        strgrade = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Exam_CntSubtMarksGradeDivWise.rpt";
                    }
                    strCondition = "1=1";
                    crf = new CrystalReportForm();
                    crf.GenerateRep(strgrade, strCondition);
                    crf.Show();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while parsing a grade string, ends the
                // report before the form is shown.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

    }
}
