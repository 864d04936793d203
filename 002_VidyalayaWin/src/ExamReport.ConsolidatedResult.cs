/*
 * Rebuilds the TempResultConsolidate table with the rows a consolidated exam report reads, and
 * adds PDF export and keyboard helpers for the ExamReport form. AllExamConsolidateResult empties
 * the table and looks up the term-1 and term-2 result ids set for the standard and overall result.
 * It then queries per-exam marks for each configured term, or for the overall result when no term
 * is set, narrowed by the form's student, roll, percentage, rank and status controls. Each mark
 * becomes two rows, maximum and obtained, told apart by MarksOrder, while OrderIndex places exam
 * columns before their subject total. SqlNumber turns filter text into a numeric SQL literal or
 * NULL, and generatePDF runs a Crystal report once per pupil.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using CrystalDecisions.Windows.Forms;
using System.Dynamic;
using System.Reflection;
using System.Linq;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class ExamReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Writes rows for the pupils of division divid in standard stdid under overall result
        /// ResultID. Each value is set on Rows[0] of ds1, and after AcceptChanges the table is
        /// passed to InsertDT. The four branches share OrdDesc, TotOrdId and subid. The term-2 and
        /// combined branches depend on TotOrdId as left by the term-1 branch, so the branch order
        /// matters.
        /// </summary>
        private void AllExamConsolidateResult(int ResultID, int divid, int stdid)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();

                int Term1ResultId = 0;
                int Term2ResultId = 0;
                int subid = 0;
                int OrdDesc = 0;
                int TotOrdId = 0;
                int AllExamIDTotalId = 0;
                int ExistingTableCnt = 0;
                DataSet ds2 = new DataSet();

                // Clears the previous run's rows, so the report only ever sees the current
                // selection.
                DbConnectObj.GetDataSet("Delete from TempResultConsolidate");
                // Read only for its column layout; because the table was just emptied, ds1 starts
                // with the right columns and no rows.
                ds1 = DbConnectObj.GetDataSet("Select * from TempResultConsolidate");
                // ResultSettingDetail links the overall result to up to two term results for this
                // standard. When no row is found, both ids stay 0 and only the last branch runs.
                SSQL = "Select Term1ResultId,Term2ResultId from ResultSettingDetail Where StdId=" + stdid + " And ResultId=" + ResultID;
                ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                // The term ids are read from the first returned row only when the lookup passed
                // Checknullds; otherwise they keep their zero defaults.
                if (CommonObj.Checknullds(ds))
                {
                    Term1ResultId = CommonObj.checknullint(ds.Tables[0].Rows[0]["Term1ResultId"].ToString());
                    Term2ResultId = CommonObj.checknullint(ds.Tables[0].Rows[0]["Term2ResultId"].ToString());
                }

                // Term-1 block: one column per exam weighted into the term-1 result, followed by a
                // term-1 total column for each subject.
                if(Term1ResultId != 0)
                {
                    ds2 = new DataSet();
                    // Counts the exams weighted into the term-1 result for this standard; COUNT
                    // always returns one row.
                    ds2 = DbConnectObj.GetDataSet("select count(1) from ResultWeightage where resultid = " + Term1ResultId + " and stdid = " + stdid);
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        // The total column sits one past the last exam. For example, 3 weighted
                        // exams give the exams OrderIndex 1 to 3 and give the total TotOrdId = 4.
                        TotOrdId = CommonObj.checknullint(VbFunction.CheckNull(ds2.Tables[0].Rows[0][0], true, "").ToString()) + 1;
                    }
                    OrdDesc = 1;

                    // One row per pupil, subject and weighted exam. ME.MaxiMark and ME.Obtain are
                    // the single exam's marks, while RE.Maxi and RE.Obtain (as ResultObtain) are
                    // the subject's result totals.
                    SSQL = "select RE.FinalResultId,RE.Sid,RE.SubId,MEM.cDesc,ME.MaxiMark,ME.Obtain,RS.Term1ResultId,RS.Term2ResultId,MEM.CodeNo, " +
                        "RE.Obtain As ResultObtain,RE.Maxi,isnull(RE.Term1Obtain,0) AS Term1Obtain,isnull(RE.Term2Obtain,0) AS Term2Obtain,ISNULL(RE.Term1Max,0) AS Term1Max,ISNULL(RE.Term2Max,0) AS Term2Max " +
                        "from ResultEntry RE INNER JOIN Student St ON RE.Sid = St.Sid " +
                        "INNER JOIN FinalResult  FinalResult ON FinalResult.finalResultId = RE.finalResultId " +
                        " INNER JOIN ResultWeightage RW ON RW.ResultId = RE.ResultId AND RW.StdId = RE.StdId " +
                        "INNER JOIN MarkEntry ME ON ME.ExamId = RW.ExamId And ME.StdId = St.STdId AND ME.SubId = RE.SubId AND ME.Sid = St.Sid " +
                        "INNER JOIN MstSubject MS ON MS.Id = ME.SubId " +
                        "INNER JOIN MSTExam MEM ON MEM.Id = ME.ExamId " +
                        "Left JOIN ResultSettingDetail RS ON RS.StdId = RE.StdId AND RS.ResultId = RE.ResultId " +
                        "Where ST.DivId = " + divid + " And RE.Resultid = " + Term1ResultId;
                    // Index 0 of the student list acts as "all students", so a filter is added
                    // only for a real selection.
                    if (cmbstudent.SelectedIndex > 0)
                        SSQL += " and St.sID = " + cmbstudent.SelectedValue;
                    // SqlNumber turns non-numeric text into NULL, and a comparison with NULL
                    // matches no rows, so bad input empties the result instead of breaking the SQL
                    // text.
                    if (txtrollnofrom.Text != "")
                        SSQL += " and St.rollno >= " + SqlNumber(txtrollnofrom.Text);
                    if (txtrollnoto.Text != "")
                        SSQL += " and St.rollno <= " + SqlNumber(txtrollnoto.Text);
                    if (txtmarkfrom.Text != "")
                        SSQL += " and finalResult.percentage >= " + SqlNumber(txtmarkfrom.Text);
                    if (txtmarkto.Text != "")
                        SSQL += " and finalResult.percentage <= " + SqlNumber(txtmarkto.Text);
                    if (txtrankfrom.Text != "")
                        SSQL += " and finalResult.rankno >= " + SqlNumber(txtrankfrom.Text);
                    if (txtrankto.Text != "")
                        SSQL += " and finalResult.rankno <= " + SqlNumber(txtrankto.Text);
                    // Status is matched with LIKE; doubling single quotes keeps the selected text
                    // inside the string literal.
                    if (cmbstatus.SelectedIndex > 0)
                        SSQL += " and finalResult.status like '" + cmbstatus.Text.Replace("'", "''") + "'";
                    // Sorting by pupil, then subject, then exam code keeps each subject's exams
                    // together, which the SubId change check below relies on.
                    SSQL += " Order By St.Sid,Me.SubId,MEM.CodeNo";
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // Reset so the first row always counts as a new subject and writes its total
                    // pair.
                    subid = 0;
                    foreach (DataRow itrds in ds.Tables[0].Rows)
                    {
                        // Wraps the exam counter back to 1 once it reaches the total's index. With
                        // TotOrdId = 4, an OrdDesc of 4 becomes 1 on the next row.
                        if (OrdDesc == TotOrdId) OrdDesc = 1;
                        // True on the first row of each run of rows with the same SubId; that row
                        // first writes the subject's term total pair.
                        if (subid!= CommonObj.checknullint(itrds["SubId"].ToString()))
                        {
                            // First total row: MarksOrder 1 carries the subject's maximum (Maxi),
                            // placed at OrderIndex TotOrdId.
                            ds1.Tables[0].Rows.Add();
                            ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                            ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                            // Language id "2" selects a fixed localized label; any other id uses
                            // the English text.
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "ÍýÉÑ ÖÝ";
                            }
                            else
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "Term1Total";
                            }
                            ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                            ds1.Tables[0].Rows[0]["MarksOrder"] = 1;
                            ds1.Tables[0].Rows[0]["Obtain"] = itrds["Maxi"].ToString();
                            ds1.Tables[0].Rows[0]["OrderIndex"] = TotOrdId;
                            ds1.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                            // Second total row: MarksOrder 2 carries the obtained total
                            // (ResultObtain) at the same OrderIndex, so the report pairs it with
                            // the maximum.
                            ds1.Tables[0].Rows.Add();
                            ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                            ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "ÍýÉÑ ÖÝ";
                            }
                            else
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "Term1Total";
                            }
                            ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                            ds1.Tables[0].Rows[0]["MarksOrder"] = 2;
                            ds1.Tables[0].Rows[0]["Obtain"] = itrds["ResultObtain"].ToString();
                            ds1.Tables[0].Rows[0]["OrderIndex"] = TotOrdId;
                            ds1.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                            // Remembers the subject, so later exams of the same subject skip the
                            // total rows.
                            subid = CommonObj.checknullint(itrds["SubId"].ToString());
                            // Exam numbering restarts at 1 for each subject.
                            OrdDesc = 1;
                        }

                        // Per-exam pair: MarksOrder 1 is the exam's MaxiMark and 2 is its Obtain,
                        // both at the current exam index.
                        ds1.Tables[0].Rows.Add();
                        ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                        ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                        ds1.Tables[0].Rows[0]["ExamName"] = itrds["cDesc"].ToString();
                        ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                        ds1.Tables[0].Rows[0]["MarksOrder"] = 1;
                        ds1.Tables[0].Rows[0]["Obtain"] = itrds["MaxiMark"].ToString();
                        ds1.Tables[0].Rows[0]["OrderIndex"] = OrdDesc;
                        ds1.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                        ds1.Tables[0].Rows.Add();
                        ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                        ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                        ds1.Tables[0].Rows[0]["ExamName"] = itrds["cDesc"].ToString();
                        ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                        ds1.Tables[0].Rows[0]["MarksOrder"] = 2;
                        ds1.Tables[0].Rows[0]["Obtain"] = itrds["Obtain"].ToString();
                        ds1.Tables[0].Rows[0]["OrderIndex"] = OrdDesc;
                        ds1.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                        // The next exam of the same subject takes the next column index.
                        OrdDesc++;
                    }
                }

                // Term-2 block: its exam and total columns are numbered after all term-1 columns.
                if(Term2ResultId != 0)
                {
                    ds2 = new DataSet();
                    ds2 = DbConnectObj.GetDataSet("select count(1) from ResultWeightage where resultid = " + Term2ResultId + " and stdid = " + stdid);
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        // Term-2 total index = TotOrdId + term-2 exam count + 1. For example,
                        // TotOrdId 4 with 2 term-2 exams gives exams 5 and 6 and a total at 7.
                        // Without term 1, TotOrdId is 0, so the count + 1 is used.
                        AllExamIDTotalId = TotOrdId + CommonObj.checknullint(VbFunction.CheckNull(ds2.Tables[0].Rows[0][0], true, "").ToString()) + 1;
                    }
                    // Term-2 exams start just past the term-1 total column.
                    OrdDesc = TotOrdId + 1;

                    // Same query and filters as term 1, run against the term-2 result id.
                    SSQL = "select RE.FinalResultId,RE.Sid,RE.SubId,MEM.cDesc,ME.MaxiMark,ME.Obtain,RS.Term1ResultId,RS.Term2ResultId,MEM.CodeNo, " +
                        "RE.Obtain As ResultObtain,RE.Maxi,isnull(RE.Term1Obtain,0) AS Term1Obtain,isnull(RE.Term2Obtain,0) AS Term2Obtain,ISNULL(RE.Term1Max,0) AS Term1Max,ISNULL(RE.Term2Max,0) AS Term2Max " +
                        "from ResultEntry RE INNER JOIN Student St ON RE.Sid = St.Sid " +
                        "INNER JOIN FinalResult  FinalResult ON FinalResult.finalResultId = RE.finalResultId " +
                        "INNER JOIN ResultWeightage RW ON RW.ResultId = RE.ResultId AND RW.StdId = RE.StdId " +
                        "INNER JOIN MarkEntry ME ON ME.ExamId = RW.ExamId And ME.StdId = St.STdId AND ME.SubId = RE.SubId AND ME.Sid = St.Sid " +
                        "INNER JOIN MstSubject MS ON MS.Id = ME.SubId " +
                        "INNER JOIN MSTExam MEM ON MEM.Id = ME.ExamId " +
                        "Left JOIN ResultSettingDetail RS ON RS.StdId = RE.StdId AND RS.ResultId = RE.ResultId " +
                        "Where ST.DivId = " + divid + " And RE.Resultid = " + Term2ResultId;
                    if (cmbstudent.SelectedIndex > 0)
                        SSQL += " and St.sID = " + cmbstudent.SelectedValue;
                    if (txtrollnofrom.Text != "")
                        SSQL += " and St.rollno >= " + SqlNumber(txtrollnofrom.Text);
                    if (txtrollnoto.Text != "")
                        SSQL += " and St.rollno <= " + SqlNumber(txtrollnoto.Text);
                    if (txtmarkfrom.Text != "")
                        SSQL += " and finalResult.percentage >= " + SqlNumber(txtmarkfrom.Text);
                    if (txtmarkto.Text != "")
                        SSQL += " and finalResult.percentage <= " + SqlNumber(txtmarkto.Text);
                    if (txtrankfrom.Text != "")
                        SSQL += " and finalResult.rankno >= " + SqlNumber(txtrankfrom.Text);
                    if (txtrankto.Text != "")
                        SSQL += " and finalResult.rankno <= " + SqlNumber(txtrankto.Text);
                    if (cmbstatus.SelectedIndex > 0)
                        SSQL += " and finalResult.status like '" + cmbstatus.Text.Replace("'", "''") + "'";
                    SSQL += " Order By St.Sid,Me.SubId,MEM.CodeNo";
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    subid = 0;
                    foreach (DataRow itrds in ds.Tables[0].Rows)
                    {
                        if (OrdDesc == TotOrdId) OrdDesc = 1;
                        if (subid != CommonObj.checknullint(itrds["SubId"].ToString()))
                        {
                            ds1.Tables[0].Rows.Add();
                            ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                            ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                            // Language id "2" selects a fixed localized label; other ids use
                            // "Term2Total".
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "ã]ãÈÒ ÖÝ";
                            }
                            else
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "Term2Total";
                            }
                            ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                            ds1.Tables[0].Rows[0]["MarksOrder"] = 1;
                            ds1.Tables[0].Rows[0]["Obtain"] = itrds["Maxi"].ToString();
                            // Both term-2 total rows use AllExamIDTotalId, so they sort after the
                            // term-2 exams.
                            ds1.Tables[0].Rows[0]["OrderIndex"] = AllExamIDTotalId;
                            ds1.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                            ds1.Tables[0].Rows.Add();
                            ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                            ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "ã]ãÈÒ ÖÝ";
                            }
                            else
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "Term2Total";
                            }
                            ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                            ds1.Tables[0].Rows[0]["MarksOrder"] = 2;
                            ds1.Tables[0].Rows[0]["Obtain"] = itrds["ResultObtain"].ToString();
                            ds1.Tables[0].Rows[0]["OrderIndex"] = AllExamIDTotalId;
                            ds1.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                            subid = CommonObj.checknullint(itrds["SubId"].ToString());
                            // Exam numbering for the next subject restarts right after the term-1
                            // total index.
                            OrdDesc = TotOrdId + 1;
                        }
                        ds1.Tables[0].Rows.Add();
                        ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                        ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                        ds1.Tables[0].Rows[0]["ExamName"] = itrds["cDesc"].ToString();
                        ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                        ds1.Tables[0].Rows[0]["MarksOrder"] = 1;
                        ds1.Tables[0].Rows[0]["Obtain"] = itrds["MaxiMark"].ToString();
                        ds1.Tables[0].Rows[0]["OrderIndex"] = OrdDesc;
                        ds1.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                        ds1.Tables[0].Rows.Add();
                        ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                        ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                        ds1.Tables[0].Rows[0]["ExamName"] = itrds["cDesc"].ToString();
                        ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                        ds1.Tables[0].Rows[0]["MarksOrder"] = 2;
                        ds1.Tables[0].Rows[0]["Obtain"] = itrds["Obtain"].ToString();
                        ds1.Tables[0].Rows[0]["OrderIndex"] = OrdDesc;
                        ds1.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                        OrdDesc++;
                    }
                }

                // Only when both terms are configured: adds overall total columns taken from the
                // ResultID entries themselves.
                if (Term1ResultId != 0 && Term2ResultId != 0)
                {
                    // This query has no student, roll, percentage, rank or status filter, so it
                    // returns every ResultID entry for pupils of the division.
                    SSQL = "Select FinalResultId,SubId,r.Sid,Obtain,Maxi from resultEntry r inner join student s on s.sid = r.sid " +
                           " Where s.DivId=" + divid + " and r.ResultId=" + ResultID;

                    ds2 = new DataSet();
                    ds2 = DbConnectObj.GetDataSet(SSQL);

                    // Iterates the overall ResultID rows, so subject ids and marks come from
                    // that result set, one total pair per pupil and subject.
                    subid = 0;
                    foreach(DataRow itrds in ds2.Tables[0].Rows)
                    {
                        if (OrdDesc == TotOrdId) OrdDesc = 1;
                        if (subid != CommonObj.checknullint(itrds["SubId"].ToString()))
                        {
                            // Overall total pair: Maxi as MarksOrder 1 and Obtain as MarksOrder 2,
                            // both at OrderIndex 1000.
                            ds1.Tables[0].Rows.Add();
                            ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                            ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                // Language id "2" selects a fixed localized label; other ids use
                                // "Term Total".
                                ds1.Tables[0].Rows[0]["ExamName"] = "»çÔ";
                            }
                            else
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "Term Total";
                            }
                            ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                            ds1.Tables[0].Rows[0]["MarksOrder"] = 1;
                            ds1.Tables[0].Rows[0]["Obtain"] = itrds["Maxi"].ToString();
                            // A fixed OrderIndex of 1000 puts this column after any term exam or
                            // term total whose index is below 1000.
                            ds1.Tables[0].Rows[0]["OrderIndex"] = 1000;
                            ds1.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                            ds1.Tables[0].Rows.Add();
                            ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                            ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "»çÔ";
                            }
                            else
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "Term Total";
                            }
                            ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                            ds1.Tables[0].Rows[0]["MarksOrder"] = 2;
                            ds1.Tables[0].Rows[0]["Obtain"] = itrds["Obtain"].ToString();
                            ds1.Tables[0].Rows[0]["OrderIndex"] = 1000;
                            ds1.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                        }
                    }
                }
                
                // When no term ids are set, the overall result's own weighted exams are listed,
                // with one total per subject.
                if (Term1ResultId == 0 && Term2ResultId == 0)
                {
                    ds2 = new DataSet();
                    ds2 = DbConnectObj.GetDataSet("select count(1) from ResultWeightage where resultid = " + ResultID + " and stdid = " + stdid);
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        // Total index = exam count + 1. For example, 4 weighted exams take
                        // OrderIndex 1 to 4 and the total takes 5.
                        ExistingTableCnt = CommonObj.checknullint(VbFunction.CheckNull(ds2.Tables[0].Rows[0][0], true, "").ToString()) + 1;
                    }
                    OrdDesc = 1;

                    // Same query and filters as the term blocks, using ResultID directly.
                    SSQL = "select RE.FinalResultId,RE.Sid,RE.SubId,MEM.cDesc,ME.MaxiMark,ME.Obtain,RS.Term1ResultId,RS.Term2ResultId,MEM.CodeNo, " +
                        "RE.Obtain As ResultObtain,RE.Maxi,isnull(RE.Term1Obtain,0) AS Term1Obtain,isnull(RE.Term2Obtain,0) AS Term2Obtain,ISNULL(RE.Term1Max,0) AS Term1Max,ISNULL(RE.Term2Max,0) AS Term2Max " +
                        "from ResultEntry RE INNER JOIN Student St ON RE.Sid = St.Sid " +
                        "INNER JOIN FinalResult  FinalResult ON FinalResult.finalResultId = RE.finalResultId " +
                        "INNER JOIN ResultWeightage RW ON RW.ResultId = RE.ResultId AND RW.StdId = RE.StdId " +
                        "INNER JOIN MarkEntry ME ON ME.ExamId = RW.ExamId And ME.StdId = St.STdId AND ME.SubId = RE.SubId AND ME.Sid = St.Sid " +
                        "INNER JOIN MstSubject MS ON MS.Id = ME.SubId " +
                        "INNER JOIN MSTExam MEM ON MEM.Id = ME.ExamId " +
                        "Left JOIN ResultSettingDetail RS ON RS.StdId = RE.StdId AND RS.ResultId = RE.ResultId " +
                        "Where ST.DivId = " + divid + " And RE.Resultid = " + ResultID;
                    if (cmbstudent.SelectedIndex > 0)
                        SSQL += " and St.sID = " + cmbstudent.SelectedValue;
                    if (txtrollnofrom.Text != "")
                        SSQL += " and St.rollno >= " + SqlNumber(txtrollnofrom.Text);
                    if (txtrollnoto.Text != "")
                        SSQL += " and St.rollno <= " + SqlNumber(txtrollnoto.Text);
                    if (txtmarkfrom.Text != "")
                        SSQL += " and finalResult.percentage >= " + SqlNumber(txtmarkfrom.Text);
                    if (txtmarkto.Text != "")
                        SSQL += " and finalResult.percentage <= " + SqlNumber(txtmarkto.Text);
                    if (txtrankfrom.Text != "")
                        SSQL += " and finalResult.rankno >= " + SqlNumber(txtrankfrom.Text);
                    if (txtrankto.Text != "")
                        SSQL += " and finalResult.rankno <= " + SqlNumber(txtrankto.Text);
                    if (cmbstatus.SelectedIndex > 0)
                        SSQL += " and finalResult.status like '" + cmbstatus.Text.Replace("'", "''") + "'";
                    SSQL += " Order By St.Sid,Me.SubId,MEM.CodeNo";
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    subid = 0;
                    foreach (DataRow itrds in ds.Tables[0].Rows)
                    {
                        if (OrdDesc == TotOrdId) OrdDesc = 1;
                        if (subid != CommonObj.checknullint(itrds["SubId"].ToString()))
                        {
                            ds1.Tables[0].Rows.Add();
                            ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                            ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                // Language id "2" selects a fixed localized label; other ids use
                                // "Total".
                                ds1.Tables[0].Rows[0]["ExamName"] = "»çÔ";
                            }
                            else
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "Total";
                            }
                            ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                            ds1.Tables[0].Rows[0]["MarksOrder"] = 1;
                            ds1.Tables[0].Rows[0]["Obtain"] = itrds["Maxi"].ToString();
                            // Both total rows use ExistingTableCnt, one past the last exam index.
                            ds1.Tables[0].Rows[0]["OrderIndex"] = ExistingTableCnt;
                            ds1.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                            ds1.Tables[0].Rows.Add();
                            ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                            ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "»çÔ";
                            }
                            else
                            {
                                ds1.Tables[0].Rows[0]["ExamName"] = "Total";
                            }
                            ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                            ds1.Tables[0].Rows[0]["MarksOrder"] = 2;
                            ds1.Tables[0].Rows[0]["Obtain"] = itrds["ResultObtain"].ToString();
                            ds1.Tables[0].Rows[0]["OrderIndex"] = ExistingTableCnt;
                            ds1.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                            subid = CommonObj.checknullint(itrds["SubId"].ToString());
                            // Exam numbering restarts at 1 for each subject.
                            OrdDesc = 1;
                        }
                        ds1.Tables[0].Rows.Add();
                        ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                        ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                        ds1.Tables[0].Rows[0]["ExamName"] = itrds["cDesc"].ToString();
                        ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                        ds1.Tables[0].Rows[0]["MarksOrder"] = 1;
                        ds1.Tables[0].Rows[0]["Obtain"] = itrds["MaxiMark"].ToString();
                        ds1.Tables[0].Rows[0]["OrderIndex"] = OrdDesc;
                        ds1.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                        ds1.Tables[0].Rows.Add();
                        ds1.Tables[0].Rows[0]["FinalResultId"] = itrds["FinalResultId"].ToString();
                        ds1.Tables[0].Rows[0]["Sid"] = itrds["Sid"].ToString();
                        ds1.Tables[0].Rows[0]["ExamName"] = itrds["cDesc"].ToString();
                        ds1.Tables[0].Rows[0]["SubId"] = itrds["SubId"].ToString();
                        ds1.Tables[0].Rows[0]["MarksOrder"] = 2;
                        ds1.Tables[0].Rows[0]["Obtain"] = itrds["Obtain"].ToString();
                        ds1.Tables[0].Rows[0]["OrderIndex"] = OrdDesc;
                        ds1.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(ds1, "TempResultConsolidate");
                        OrdDesc++;
                    }
                }
            }
            catch(System.Exception excep)
            {
                // Any failure is logged and not rethrown, so the caller gets no signal beyond the
                // log entry. Rows inserted before the failure are not removed here.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), excep, true);
            }
        }

        /// <summary>
        /// Trims the text and parses it with invariant culture and NumberStyles.Number, which
        /// accepts a sign, a decimal point and group separators. It returns the invariant decimal
        /// form, so "1,200.5 " gives "1200.5". Null or unparsable text gives the SQL keyword NULL,
        /// never raw user text.
        /// </summary>
        private static string SqlNumber(string text)
        {
            decimal value;
            if (text != null && decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Writes one PDF per active pupil of the selected standard and division. Each file is
        /// produced by rptFile with sFormula narrowed to that pupil, in the folder given in
        /// txtpath.
        /// </summary>
        private void generatePDF(string rptFile, string sFormula)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DataSet ds = new DataSet();
                SSQL = "select Student.grno,Student.sid,Student.Rollno,isnull(ExamSeatNo,0) as ExamSeatNo from student where active =1 and  stdid=" + cmbstandard.SelectedValue + " and divid=" + cmbdivision.SelectedValue + "";
                // The roll-number bounds are added only when the text converts to a non-zero
                // integer, so empty text or 0 leaves that side open.
                if (CommonObj.checknullint(txtrollnofrom.Text) != 0)
                {
                    SSQL += " and student.rollNo >= " + SqlNumber(txtrollnofrom.Text);
                }
                if (CommonObj.checknullint(txtrollnoto.Text) != 0)
                {
                    SSQL += " and student.rollNo <= " + SqlNumber(txtrollnoto.Text);
                }
                SSQL += ModMain.gVarExamOrderString;
                ds = DbConnectObj.GetDataSet(SSQL);
                string fSS;
                string dirname;
                string sorder;
                string outfilename;
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    fSS = "";
                    // sFormula must be a Crystal selection formula that can take an extra "and"
                    // clause; this one limits the report to the current pupil's sid.
                    fSS = sFormula + " and {student.sid}=" + item["sid"].ToString();
                    // Mid is given the position just past the first '.' in the order string and
                    // the remaining length. The result is the text used as a column name in the
                    // next line.
                    sorder = Mid(ModMain.gVarExamOrderString, ModMain.gVarExamOrderString.IndexOf(".", 0) + 1, (ModMain.gVarExamOrderString.Length - (ModMain.gVarExamOrderString.IndexOf(".", 0) + 1)));
                    // The named column from the pupil's row becomes the file name. For example, if
                    // sorder is "Rollno", roll number 12 gives "12.pdf".
                    dirname = CommonObj.checknullstring(item[sorder.Trim()]);
                    outfilename = CommonObj.checknullstring(txtpath.Text) + "\\" + dirname + ".pdf";
                    // A new report form is created for each pupil, and GenerateRep writes its
                    // output to outfilename.
                    crf = new CrystalReportForm();
                    crf.GenerateRep(rptFile, fSS, null, 0, null, null, null, false, true, outfilename);
                }
                // Restores the cursor after the loop; the catch block restores it as well, so a
                // failure does not leave the wait cursor showing.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // Logs with the final flag false, where the consolidation method passes true.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        //Key Press Event for validation, allows only number and decimal.

        private void Common_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != (char)46)
                {
                    //'46 is '.' decimal point.
                    e.Handled = true;
                }
            }
            catch
            {

            }
        }

        //Cancel button click event.

        private void cmdCancel_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Sets the shared form mode to "no form" before closing, so the main window sees
                // that no form is active.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Makes Enter act like Tab. On a combo box, the first Enter only records the control's
        /// name, and a second Enter on the same combo box moves on. Escape closes the form and
        /// returns focus to the main window. LastActiveControl is a form field that holds state
        /// between key presses.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // The check uses the exact full type name, so a class derived from ComboBox
                    // takes the plain-Tab path.
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        if (LastActiveControl != CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            LastActiveControl = CommonObj.checknullstring(this.ActiveControl.Name);
                        }
                        else
                        {
                            SendKeys.Send("{Tab}");
                        }
                    }
                    else
                    {
                        // Controls that are not combo boxes tab on every Enter; the Return key
                        // still goes on to the base handling at the end.
                        SendKeys.Send("{Tab}");
                    }
                }
                if (keyData == Keys.Escape)
                {
                    // isModel is set before closing so the main window can read it once this form
                    // is gone.
                    MDIMain.isModel = true;
                    Close();
                    MDIMainObj.Focus();
                    // Returns false right after closing, so Escape skips the base handling.
                    return false;
                }
            }
            catch
            {

            }
            // All keys other than Escape reach the base class, including Return after the Tab has
            // been queued.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
