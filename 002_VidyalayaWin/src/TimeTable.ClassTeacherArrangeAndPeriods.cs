/*
 * Fills, edits and displays a school timetable held in the shared dtTimeTable table. Each row of
 * that table is one period of one division, keyed by DivId, DayNo and DayOrder, and carries EmpId,
 * SubId, LockNo and LockColour. The auto-fill method places each division's class teacher into
 * free periods. The erase, lock and block handlers change a single slot picked from
 * MainDataGridView, reading the division from the column Tag, the day from the row Tag and the
 * period from the first cell's Tag. Slots follow one convention throughout: 0/0 is empty, -1/-1 is
 * blocked and shown as ****, positive ids are an assigned lecture, and LockNo 1 keeps a slot out
 * of erase, block and auto-fill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Reporting.WinForms;
using System.Linq;

namespace VidyalayaWin
{
    public partial class TimeTable : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills empty, unlocked periods with each division's class teacher. Each filtered slot
        /// leads to at most one assignment. The slot written is the first free, unlocked,
        /// unassigned period of that division at which the class teacher is not already busy, which
        /// need not be the slot that triggered it.
        /// </summary>
        public void ClassTeacherWiseArrangeTimeTable()
        {
            try
            {
                System.Data.DataSet dsTimeTableArrange = new System.Data.DataSet();

                System.Data.DataTable dtTimeTableDivisionWorkLoad = new System.Data.DataTable();
                System.Data.DataSet dsTimeTableTeacherDivision = new System.Data.DataSet();
                System.Data.DataTable dtTimeTableTeacherDivision = new System.Data.DataTable();

                System.Data.DataTable dtTimeTableDivision = new System.Data.DataTable();
                System.Data.DataSet dsClassTeacher = new System.Data.DataSet();
                System.Data.DataTable dtClassTeacher = new System.Data.DataTable();
                System.Data.DataTable dtTimeTableTeacher = new System.Data.DataTable();

                int Count = 0;
                int TeacherPeriod = 0;

                System.Data.DataSet dsTimeTable = new System.Data.DataSet();

                // Reloads the timetable for the current schema and department; when the query
                // returns no rows, dtTimeTable keeps whatever table it held before.
                dsTimeTable = DbConnectObj.GetDataSet("Select * from ttTimeTable Where TimeTableCode=" + AppGlobel.Cache["TimeTableSchemaId"].ToString() + " and deptid = " + AppGlobel.Cache["DeptId"].ToString());
                if (dsTimeTable.Tables[0].Rows.Count > 0)
                {
                    dtTimeTable = new System.Data.DataTable();
                    dtTimeTable = dsTimeTable.Tables[0];
                }

                // dtTimeTableTeacher starts as the same table object as dtTimeTable. It becomes a
                // separate copy only when the filter below matches rows. When nothing matches, it
                // becomes an empty copy.
                dtTimeTableTeacher = dtTimeTable;

                ds = ((System.Data.DataSet)AppGlobel.Cache["TimeTableDivision"]);
                dtTimeTableDivision = ds.Tables[0];

                // Builds a DataTable.Select filter from the form's choices; index 0 of a combo box
                // means no restriction, and the day filter uses the selected index itself as
                // DayNo. For example, division value 7, day index 2 and periods 1 to 4 give 1=1
                // AND DivId = 7 AND DayNo = 2 AND DayOrder >= 1 AND DayOrder <= 4.
                Squery = "1=1 "
                + ((DivisionComboBox.SelectedIndex > 0) ? " AND DivId = " + DivisionComboBox.SelectedValue : "")
                + ((DayComboBox.SelectedIndex > 0) ? " AND DayNo = " + DayComboBox.SelectedIndex : "")
                + ((PeriodFromTextBox.Text != "") ? " AND DayOrder >= " + PeriodFromTextBox.Text : "")
                + ((PeriodToTextBox.Text != "") ? " AND DayOrder <= " + PeriodToTextBox.Text : "");

                DataRow[] Result = dtTimeTableTeacher.Select(Squery);

                // CopyToDataTable gives detached copies, so assignments made below to dtTimeTable
                // never reach dtTimeTableTeacher; the empty-slot test in the loop reads each slot
                // as it was when filtered.
                if (Result.Length > 0)
                    dtTimeTableTeacher = Result.CopyToDataTable();
                else
                    dtTimeTableTeacher = dtTimeTable.Clone();


                ds = ((System.Data.DataSet)AppGlobel.Cache["TimeTableDivisionWorkLoad"]);
                dtTimeTableDivisionWorkLoad = ds.Tables[0];
                dtTimeTableDivisionWorkLoad = dtTimeTableDivisionWorkLoad.DefaultView.ToTable(true, "SubId");

                // The teacher workload cache supplies the NoOfLecture target per division, teacher
                // and subject, which is used below.
                dsClassTeacher = ((System.Data.DataSet)AppGlobel.Cache["TimeTableTeacherWorkLoad"]);
                dtClassTeacher = dsClassTeacher.Tables[0];

                Squery1 = "1=1 "
                + ((DivisionComboBox.SelectedIndex > 0) ? " AND DivId = " + DivisionComboBox.SelectedValue : "");

                Result = dtClassTeacher.Select(Squery1);

                // When no workload rows match the division, dtClassTeacher keeps the whole
                // unfiltered cache table.
                if (Result.Length > 0)
                    dtClassTeacher = Result.CopyToDataTable();


                for (int TimeTableTeacherCount = 0; TimeTableTeacherCount < dtTimeTableTeacher.Rows.Count; TimeTableTeacherCount++)
                {

                    // Reports the 1-based position of the slot being processed.
                    UpdateProgressBar(1, TimeTableTeacherCount + 1);

                    TeacherPeriod = 0;

                    // Only slots with both EmpId and SubId equal to 0 are candidates, so blocked
                    // (-1) and assigned slots are skipped.
                    if ((long.Parse(dtTimeTableTeacher.Rows[TimeTableTeacherCount]["EmpId"].ToString()) == 0)
                        && (CommonObj.checknullint(dtTimeTableTeacher.Rows[TimeTableTeacherCount]["SubId"].ToString()) == 0))
                    {
                        if (long.Parse(dtTimeTableTeacher.Rows[TimeTableTeacherCount]["LockNo"].ToString()) != 1)
                        {
                            long ClassTeacherId = 0;

                            dsClassTeacher = new System.Data.DataSet();
                            // The class teacher is the Division table's empid for the slot's
                            // division. A missing row or an empid of 0 leaves ClassTeacherId at 0
                            // and the slot is skipped. A null empid makes long.Parse throw, which
                            // ends the whole run in the catch block.
                            dsClassTeacher = DbConnectObj.GetDataSet("SELECT empid as ClassTeacherId from Division Where DivId = " +
                                    dtTimeTableTeacher.Rows[TimeTableTeacherCount]["DivId"].ToString());

                            if (dsClassTeacher.Tables[0].Rows.Count > 0)
                                ClassTeacherId = long.Parse(dsClassTeacher.Tables[0].Rows[0][0].ToString());


                            //Find Division of Teacher

                            if (ClassTeacherId != 0)
                            {
                                Squery = "DivId = " + dtTimeTableTeacher.Rows[TimeTableTeacherCount]["DivId"].ToString() + " AND EmpId =" + ClassTeacherId;

                                // Workload rows for this division and class teacher, one per
                                // subject taught there; with none, the loop moves on to the next
                                // slot.
                                Result = dtClassTeacher.Select(Squery);

                                if (Result.Length > 0)
                                    dtTimeTableTeacherDivision = Result.CopyToDataTable();
                                else
                                    continue;


                                for (Count = 0; Count < dtTimeTableTeacherDivision.Rows.Count; Count++)
                                {
                                    // Narrows the division and teacher filter to this subject,
                                    // then compares the subject's NoOfLecture with the number of
                                    // timetable periods that match the filter.
                                    Squery = Squery + " AND SubId = " + CommonObj.checknullint(dtTimeTableTeacherDivision.Rows[Count]["SubId"].ToString());

                                    //Check Any One of Division Prefered Subject TIme Allocate or Not

                                    //If subject not allocate Seprate Subject wise count allcate Other Subject

                                    if (CommonObj.checknullint(dtTimeTableTeacherDivision.Rows[Count]["NoOfLecture"].ToString()) - dtTimeTable.Select(Squery).Length > 0)
                                    {
                                        System.Data.DataTable dt = new System.Data.DataTable();
                                        // Counts the periods already given to this teacher for
                                        // this subject in this division. With NoOfLecture 6 and 4
                                        // such periods, 6 - 4 = 2 is positive, so one more period
                                        // is placed. At 6 the subject is skipped and the next one
                                        // is tried.
                                        TeacherPeriod = dtTimeTable.Select("SubId ="
                                            + dtTimeTableTeacherDivision.Rows[Count]["SubId"].ToString()
                                            + " AND EmpId =" + ClassTeacherId
                                            + " AND DivId=" + CommonObj.checknullint(dtTimeTableTeacher.Rows[TimeTableTeacherCount]["DivId"].ToString())).Length;

                                        dt = new System.Data.DataTable();

                                        if (CommonObj.checknullint(dtTimeTableTeacherDivision.Rows[Count]["NoOfLecture"].ToString()) - TeacherPeriod > 0)
                                        {
                                            // Candidate slots are in the same division with LockNo
                                            // 0 and SubId 0. Any DayNo and DayOrder at which the
                                            // class teacher already teaches, in any division, is
                                            // excluded, so the teacher is never booked twice in
                                            // one period. Field<long> needs DivId, LockNo and
                                            // SubId stored as Int64, otherwise it throws.
                                            List<DataRow> query = dtTimeTable.AsEnumerable().Where(

                                               x => x.Field<long>("DivId") == long.Parse(dtTimeTableTeacher.Rows[TimeTableTeacherCount]["DivId"].ToString())
                                               && x.Field<long>("LockNo") == 0
                                               && x.Field<long>("SubId") == 0
                                               && !dtTimeTable.AsEnumerable().Any(y =>
                                                   long.Parse(y["EmpId"].ToString()) == ClassTeacherId
                                                   && y["DayNo"].ToString() == x["DayNo"].ToString()
                                                   && y["DayOrder"].ToString() == x["DayOrder"].ToString())
                                                ).ToList();

                                            // Only the first candidate, in table order, is filled.
                                            if (query.Count > 0)
                                            {
                                                query[0]["EmpId"] = ClassTeacherId;
                                                query[0]["SubId"] = dtTimeTableTeacherDivision.Rows[Count]["SubId"];
                                            }

                                            // Commits the assignment in the table's change
                                            // tracking, leaving the row Unchanged.
                                            dtTimeTable.AcceptChanges();

                                            // The break ends the subject loop even when no
                                            // candidate slot was found, so each empty slot leads
                                            // to at most one placement.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // After the loop the grid is redrawn, DoEvents lets the form process pending
                // messages such as repainting, and the changed table is passed to UpdateData.
                ShowTimeTable();
                System.Windows.Forms.Application.DoEvents();
                UpdateData(dtTimeTable);
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                // Any failure, including parsing a non-numeric id or period text, hides the
                // progress bar and logs the error. Assignments made before the failure stay in
                // dtTimeTable.
                progressBar1.Visible = false;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Clears one grid slot back to the empty 0/0 state. The lookup reads DayNo as Int16 and
        /// the other keys as Int64, so a column stored with a different type throws and the error
        /// is logged.
        /// </summary>
        private void ErasePeriod(int RowId, int ColId)
        {
            try
            {
                List<DataRow> query = dtTimeTable.AsEnumerable().Where(

               d => d.Field<long>("DivId") == long.Parse(MainDataGridView.Columns[ColId].Tag.ToString())
                 && d.Field<Int16>("DayNo") == short.Parse(MainDataGridView.Rows[RowId].Tag.ToString())
                 && d.Field<long>("DayOrder") == long.Parse(MainDataGridView.Rows[RowId].Cells[0].Tag.ToString()))
                .Where(x => x.Field<long>("LockNo") != 1).ToList();

                // Locked rows are filtered out above, so this branch runs only for an unlocked
                // slot; the DataRow converts the string "0" values to the column type.
                if (query.Count > 0)
                {
                    MainDataGridView.Rows[RowId].Cells[ColId].Value = string.Empty;
                    query[0]["EmpId"] = "0";
                    query[0]["SubId"] = "0";
                    dtTimeTable.AcceptChanges();
                }
                else
                {
                    // Shown both for a locked slot and when no row matches the cell at all.
                    MessageBox.Show("Lecture is Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                MainDataGridView.Rows[RowId].Cells[ColId].Value = "";

                // FillGrid runs on the changed table before the table goes to UpdateData.
                FillGrid();
                UpdateData(dtTimeTable);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Sets the chosen slot's LockNo to SetValue. A value of 1 also stores purple in LockColour
        /// as an HTML colour string. Any other value stores 0, which ShowViewTimeTable treats as no
        /// lock colour. Unlike erase and block, this lookup does not skip locked rows, so it can
        /// also unlock.
        /// </summary>
        private void LockPeriod(int RowId, int ColId, int SetValue)
        {
            try
            {
                List<DataRow> query = dtTimeTable.AsEnumerable().Where(
               d => d.Field<long>("DivId") == long.Parse(MainDataGridView.Columns[ColId].Tag.ToString())
                 && d.Field<Int16>("DayNo") == short.Parse(MainDataGridView.Rows[RowId].Tag.ToString())
                 && d.Field<long>("DayOrder") == long.Parse(MainDataGridView.Rows[RowId].Cells[0].Tag.ToString())).ToList();

                if (query.Count > 0)
                {
                    query[0]["LockNo"] = SetValue;

                    if (SetValue == 1)
                        query[0]["LockColour"] = System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.Purple);
                    else
                        query[0]["LockColour"] = 0;

                    dtTimeTable.AcceptChanges();
                }

                // The cell colour changes even when no row matched. Unlocking copies the back
                // colour of the row's first cell, and values other than 0 and 1 leave the cell
                // colour as it is.
                if (SetValue == 1)
                    MainDataGridView.Rows[RowId].Cells[ColId].Style.BackColor = Color.Purple;
                if (SetValue == 0)
                    MainDataGridView.Rows[RowId].Cells[ColId].Style.BackColor = MainDataGridView.Rows[RowId].Cells[0].Style.BackColor;

                UpdateData(dtTimeTable);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Collects timetable rows related to the clicked slot and shows them in ViewPanel. Subject
        /// mode gathers every period with the slot's SubId across all divisions, Teacher mode every
        /// period with its EmpId, and Division mode all periods of the clicked column's division.
        /// An unknown mode leaves dtTemp empty, so nothing is shown.
        /// </summary>
        private void ViewPeriod(int RowId, int ColId, string Mode)
        {
            try
            {
                DataRow[] Result;
                DataTable dtTemp = new System.Data.DataTable();

                if (Mode.Equals("Subject"))
                {
                    dtTemp = new System.Data.DataTable();

                    Result = dtTimeTable.Select("DivId = "
                        + long.Parse(MainDataGridView.Columns[ColId].Tag.ToString())
                        + " AND DayNo="
                        + long.Parse(MainDataGridView.Rows[RowId].Tag.ToString())
                        + " AND DayOrder="
                        + long.Parse(MainDataGridView.Rows[RowId].Cells[0].Tag.ToString()));

                    if (Result.Length > 0)
                    {
                        dtTemp = Result.CopyToDataTable();
                        // If the clicked slot holds SubId 12, this returns all SubId 12 periods.
                        // An empty slot holds 0, so it returns every empty slot instead.
                        Result = dtTimeTable.Select("SubId=" + long.Parse(dtTemp.Rows[0]["SubId"].ToString()));

                        if (Result.Length > 0)
                            dtTemp = Result.CopyToDataTable();
                    }
                }
                else if (Mode.Equals("Teacher"))
                {
                    dtTemp = new System.Data.DataTable();

                    Result = dtTimeTable.Select("DivId = "
                    + long.Parse(MainDataGridView.Columns[ColId].Tag.ToString())
                    + " AND DayNo="
                    + long.Parse(MainDataGridView.Rows[RowId].Tag.ToString())
                    + " AND DayOrder="
                    + long.Parse(MainDataGridView.Rows[RowId].Cells[0].Tag.ToString()));

                    if (Result.Length > 0)
                    {
                        dtTemp = Result.CopyToDataTable();
                        // Same lookup keyed on EmpId, so a blocked slot (-1) gathers every blocked
                        // period.
                        Result = dtTimeTable.Select("EmpId=" + long.Parse(dtTemp.Rows[0]["EmpId"].ToString()));

                        if (Result.Length > 0)
                            dtTemp = Result.CopyToDataTable();
                    }
                }
                else if (Mode.Equals("Division"))
                {
                    dtTemp = new System.Data.DataTable();
                    Result = dtTimeTable.Select("DivId = " + long.Parse(MainDataGridView.Columns[ColId].Tag.ToString()));

                    if (Result.Length > 0)
                    {
                        dtTemp = Result.CopyToDataTable();
                    }
                }

                // The panel is placed at a fixed position and shown only when at least one row was
                // found.
                if (dtTemp.Rows.Count > 0)
                {
                    ViewPanel.Top = 54;
                    ViewPanel.Left = 27;
                    ViewPanel.Visible = true;

                    ShowViewTimeTable(dtTemp);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Builds a grid for the rows in dt, with one label column plus one column per distinct
        /// DivId in dt. It adds one row per period of each day from the TimeTableTimeSetup cache,
        /// then fills each cell from dt.
        /// </summary>
        private void ShowViewTimeTable(System.Data.DataTable dt)
        {
            ViewDataGridView.DataSource = null;
            ViewDataGridView.Columns.Clear();

            DataColumn Column = new DataColumn();
            DataTable dtTimeTableView = new DataTable();
            DataTable dtDivision = new DataTable();
            DataTable dtTemp = new DataTable();

            ViewDataGridView.Visible = true;

            try
            {
                // Distinct division ids in dt, in order of first appearance; the same order later
                // sets the column Tags.
                dtDivision = dt.DefaultView.ToTable(true, "DivId");

                Column = new DataColumn();
                Column = dtTimeTableView.Columns.Add("DayDivision", typeof(String));

                for (int Count = 0; Count < dtDivision.Rows.Count; Count++)
                {

                    Column = new DataColumn();
                    ds = ((System.Data.DataSet)AppGlobel.Cache["TimeTableDivision"]);

                    // The column header is the name in column 1 of the cached division row with
                    // this Id. Two divisions with the same name make Columns.Add throw a
                    // DuplicateNameException, which is logged.
                    DataRow[] Result = ds.Tables[0].Select("Id = " + dtDivision.Rows[Count][0].ToString());

                    if (Result.Length > 0)
                    {
                        dtTemp = Result.CopyToDataTable();

                        Column = dtTimeTableView.Columns.Add(dtTemp.Rows[0][1].ToString(), typeof(String));
                    }
                }

                ds = ((System.Data.DataSet)AppGlobel.Cache["TimeTableTimeSetup"]);

                DataRow Row = dtTimeTableView.NewRow();

                // Each setup row holds a period count in column 0 and a day number in column 1,
                // and the day number indexes DayNames with Sunday at 0. Under an English culture,
                // a row (6, 1) gives the labels Mon-1 to Mon-6.
                for (int Count = 0; Count < ds.Tables[0].Rows.Count; Count++)
                {
                    for (int Count1 = 0; Count1 < CommonObj.checknullint(ds.Tables[0].Rows[Count][0].ToString()); Count1++)
                    {
                        Row = dtTimeTableView.NewRow();
                        Row["DayDivision"] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames[CommonObj.checknullint (ds.Tables[0].Rows[Count][1].ToString())].Substring(0, 3)  + "-" + (Count1 + 1);
                        dtTimeTableView.Rows.Add(Row);
                    }
                }

                ViewDataGridView.DataSource = dtTimeTableView;

                int i1 = 0;

                // Column 0 is the label column, so data columns start at 1 and take their DivId
                // Tags from dtDivision in order.
                for (int Count = 1; Count < ViewDataGridView.Columns.Count; Count++)
                {
                    ViewDataGridView.Columns[Count].Width = 70;
                    ViewDataGridView.Columns[Count].Tag = dtDivision.Rows[i1++][0].ToString();
                    ViewDataGridView.Columns[Count].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                #region Set Timetable as per Day

                ds = ((System.Data.DataSet)AppGlobel.Cache["TimeTableTimeSetup"]);

                int RowTraverse = 0;
                // Walks the setup rows in the same order as the row-building loop, so RowTraverse
                // lines up with the labels. The first period of each day is shaded Ivory, the row
                // Tag gets the day number and the first cell Tag gets the period number.
                for (int Count = 0; Count < ds.Tables[0].Rows.Count; Count++)
                {
                    for (int Count1 = 0; Count1 < CommonObj.checknullint(ds.Tables[0].Rows[Count][0].ToString()); Count1++)
                    {
                        if (Count1 == 0)
                        {
                            ViewDataGridView.Rows[RowTraverse].DefaultCellStyle.BackColor = Color.Ivory;
                            ViewDataGridView.Rows[RowTraverse].DefaultCellStyle.ForeColor = Color.Black;
                        }

                        ViewDataGridView.Rows[RowTraverse].Tag = ds.Tables[0].Rows[Count][1].ToString();
                        ViewDataGridView.Rows[RowTraverse].Cells[0].Tag = (Count1 + 1);

                        RowTraverse++;
                    }
                }
                #endregion


                #region Set Timetable Lecture  as per Lec No

                // Checks the main timetable, not dt; when it is empty, the grid keeps only its
                // labels and FillGrid is not reached.
                if (dtTimeTable.Rows.Count == 0)
                    return;

                for (int Count = 0; Count < ViewDataGridView.Rows.Count; Count++)
                {
                    DataRow[] Result;
                    for (int Count1 = 1; Count1 < ViewDataGridView.Columns.Count; Count1++)
                    {
                        // Finds the row of dt for this cell's division, day and period, using the
                        // Tags set above.
                        Result = dt.Select("DivId = "
                            + ViewDataGridView.Columns[Count1].Tag
                            + " AND DayNo="
                            + ViewDataGridView.Rows[Count].Tag
                            + " And DayOrder="
                            + Convert.ToInt16(ViewDataGridView.Rows[Count].Cells[0].Tag));

                        if (Result.Length > 0)
                        {
                            dtTemp = Result.CopyToDataTable();
                            if (dtTemp.Rows.Count > 0)
                            {
                                // When LockColour is not "0", it overrides the purple set for
                                // LockNo 1; LockPeriod writes it with ColorTranslator.ToHtml,
                                // which FromHtml reads back.
                                if (long.Parse(dtTemp.Rows[0]["LockNo"].ToString()) == 1)
                                {
                                    ViewDataGridView.Rows[Count].Cells[Count1].Style.BackColor = Color.Purple;
                                }

                                if (!dtTemp.Rows[0]["LockColour"].ToString().Equals("0"))
                                {
                                    ViewDataGridView.Rows[Count].Cells[Count1].Style.BackColor = ColorTranslator.FromHtml(dtTemp.Rows[0]["LockColour"].ToString());
                                }

                                // Cell text follows the slot convention: -1/-1 shows ****, 0/0
                                // shows blank, and a positive SubId with a positive EmpId shows
                                // the Code from the matching workload cache row. Other mixes, such
                                // as a subject with no teacher, leave the cell unset.
                                if (CommonObj.checknullint(dtTemp.Rows[0]["SubId"].ToString()) == -1 && long.Parse(dtTemp.Rows[0]["EmpId"].ToString()) == -1)
                                {
                                    ViewDataGridView.Rows[Count].Cells[Count1].Value = "****";
                                }
                                else if (CommonObj.checknullint(dtTemp.Rows[0]["SubId"].ToString()) == 0 && long.Parse(dtTemp.Rows[0]["EmpId"].ToString()) == 0)
                                {
                                    ViewDataGridView.Rows[Count].Cells[Count1].Value = "";
                                }
                                else if (CommonObj.checknullint(dtTemp.Rows[0]["SubId"].ToString()) > 0 && long.Parse(dtTemp.Rows[0]["EmpId"].ToString()) > 0)
                                {
                                    ds = ((System.Data.DataSet)AppGlobel.Cache["TimeTableTeacherWorkLoad"]);

                                    DataTable dtWorkLoad = new DataTable();

                                    Result = ds.Tables[0].Select("DivId = "
                                    + ViewDataGridView.Columns[Count1].Tag
                                    + " AND SubId="
                                    + dtTemp.Rows[0]["SubId"]
                                    + " AND EmpId="
                                    + dtTemp.Rows[0]["EmpId"]);

                                    if (Result.Length > 0)
                                    {
                                        dtWorkLoad = Result.CopyToDataTable();
                                        ViewDataGridView.Rows[Count].Cells[Count1].Value = dtWorkLoad.Rows[0]["Code"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Marks one unlocked slot as blocked with EmpId and SubId -1, shown as **** here and in
        /// ShowViewTimeTable. Auto-fill then skips the slot, because it only takes 0/0 slots. The
        /// lookup and the warning for a locked or missing slot match ErasePeriod.
        /// </summary>
        private void BlockPeriod(int RowId, int ColId)
        {
            try
            {
                List<DataRow> query = dtTimeTable.AsEnumerable().Where(

               d => d.Field<long>("DivId") == long.Parse(MainDataGridView.Columns[ColId].Tag.ToString())
                 && d.Field<Int16>("DayNo") == short.Parse(MainDataGridView.Rows[RowId].Tag.ToString())
                 && d.Field<long>("DayOrder") == long.Parse(MainDataGridView.Rows[RowId].Cells[0].Tag.ToString()))
                .Where(x => x.Field<long>("LockNo") != 1).ToList();

                if (query.Count > 0)
                {
                    MainDataGridView.Rows[RowId].Cells[ColId].Value = string.Empty;
                    query[0]["EmpId"] = "-1";
                    query[0]["SubId"] = "-1";
                }
                else
                {
                    MessageBox.Show("Lecture is Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // AcceptChanges runs only on the success path, because the else branch returns
                // first.
                dtTimeTable.AcceptChanges();
                MainDataGridView.Rows[RowId].Cells[ColId].Value = "****";
                UpdateData(dtTimeTable);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
    }
}
