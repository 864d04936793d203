/*
 * Decides whether a lecture slot is blocked by one of the cached time-off tables, draws the
 * remaining-timetable grids, and fills the form's selection combo boxes. TimeOffLecture checks the
 * division, subject, teacher and classroom time-off tables in that order. When a division or
 * subject rule applies, it also overwrites the matching editable row of dtTimeTable. The two grid
 * builders add one column per division found in the given table and one row per day/lecture slot
 * from the time-setup cache. They then colour and fill each cell from the given table, using the
 * form field ds as a scratch holder for the cached sets. The combo handlers rebuild dependent
 * lists from SQL held in the shared Squery field.
 */
#region USINGS

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
#endregion USINGS

namespace VidyalayaWin
{
    public partial class TimeTable : Form
    {
        #region TimeOffLecture

        /// <summary>
        /// Returns a code for the first time-off rule matching the slot: 1 for division, 2 for
        /// subject, 3 for teacher, 4 for classroom, and 0 when none match or an exception is
        /// logged. For example, a slot with no division rule but with a subject rule returns 2, and
        /// the teacher and classroom tables are not read.
        /// </summary>
        private short TimeOffLecture(long DivId, long DayNo, int LeactureNumber, long SubId, long EmpId, long SchoolRoomId = 0)
        {
            // Stays 0 unless a rule matches; each assignment is followed at once by a return.
            short IsTimeOff = 0;
            try
            {
                DataSet TempDataSet = new DataSet();
                DataTable dt = new DataTable();
                DataTable dtDivisionTimeOff = new DataTable();
                DataSet ds_Lectures = new DataSet();
                DataTable dtv_Lectures = new DataTable();
                //first chk with timetable open by some one
                DataRow[] dr = dtTimeTable.Select("DayNo=" + DayNo + " AND DayOrder=" + LeactureNumber);
                if (dr.Length > 0)
                {
                    dt = dtTimeTable.Select("DayNo=" + DayNo + " AND DayOrder=" + LeactureNumber).CopyToDataTable();
                }
                //chk with divisiontimeoff
                ds_Lectures = AppGlobel.Cache["DivisionTimeOff"] as DataSet;
                // Division rules are keyed on the division, day and lecture order only, so they
                // block every subject and teacher in that slot.
                dtDivisionTimeOff = new DataTable();
                dr = ds_Lectures.Tables[0].Select("DivId = " + DivId + " AND DayNo=" + DayNo + " AND DayOrder=" + LeactureNumber);
                if (dr.Length > 0)
                {
                    // Only the first unlocked timetable row (LockNo not 1) for this division and
                    // slot is changed, so a locked lecture keeps its subject and teacher.
                    List<DataRow> ls = new List<DataRow>(dtTimeTable.AsEnumerable().Where(x => x.Field<long>("DayNo") == DayNo).Where(x => x.Field<long>("DayOrder") == LeactureNumber).Where(x => x.Field<long>("DivId") == DivId).Where(x => x.Field<long>("LockNo") != 1));
                    if (ls.Count > 0)
                    {
                        // Sets -2 in both EmpId and SubId. The grid builders give this pair no
                        // text, so the cell stays blank and is not listed as vacant.
                        ls[0]["EmpId"] = "-2";
                        ls[0]["SubId"] = "-2";
                        // AcceptChanges commits the overwrite into dtTimeTable at once, so later
                        // reads of the table see the blocked slot.
                        dtTimeTable.AcceptChanges();
                    }
                    IsTimeOff = (short)1;
                    return IsTimeOff;
                }

                //chk with subjecttimeoff
                ds_Lectures = AppGlobel.Cache["SubjectTimeOff"] as DataSet;
                dtv_Lectures = ds_Lectures.Tables[0];
                // Subject rules match on SubId as well as the slot, so only the lecture of that
                // subject in this division is cleared.
                dr = dtv_Lectures.Select("SubId = " + SubId + " AND DayNo=" + DayNo + " AND DayOrder=" + LeactureNumber);
                if (dr.Length > 0)
                {
                    List<DataRow> ls = new List<DataRow>(dtTimeTable.AsEnumerable().Where(x =>x.Field<long>("SubId") == SubId).Where(x=>x.Field<long>("DayNo") == DayNo).Where(x => x.Field<long>("DayOrder") == LeactureNumber).Where(x => x.Field<long>("DivId") == DivId).Where(x => x.Field<long>("LockNo") != 1));
                    if (ls.Count > 0)
                    {
                        // Sets 0 in both EmpId and SubId. The grid builders show this pair as an
                        // empty cell, and the division grid lists it among the vacant positions.
                        ls[0]["EmpId"] = "0";
                        ls[0]["SubId"] = "0";
                        dtTimeTable.AcceptChanges();
                    }
                    
                    IsTimeOff = (short)2;
                    return IsTimeOff;
                }

                //chk with teachertimeoff
                ds_Lectures = AppGlobel.Cache["TeacherTimeOff"] as DataSet;
                dtDivisionTimeOff = new DataTable();
                dtv_Lectures = ds_Lectures.Tables[0];
                // Teacher and classroom matches only report a code; dtTimeTable is left unchanged
                // for them.
                dr = dtv_Lectures.Select("EmpId = " + EmpId + " AND DayNo=" + DayNo + " AND DayOrder=" + LeactureNumber);
                if (dr.Length > 0)
                {
                    IsTimeOff = (short)3;
                    return IsTimeOff;
                }

                //chk with school class room time off
                ds_Lectures = AppGlobel.Cache["TimeTableClassRoomTimeOff"] as DataSet;
                dtDivisionTimeOff = new DataTable();
                dtv_Lectures = ds_Lectures.Tables[0];
                // SchoolRoomId defaults to 0, so a caller that omits it matches only classroom
                // rules stored with ClassRoomId 0.
                dr = dtv_Lectures.Select("ClassRoomId = " + SchoolRoomId + " AND DayNo=" + DayNo + " AND DayOrder=" + LeactureNumber);
                if (dr.Length > 0)
                {
                    IsTimeOff = (short)4;
                    return IsTimeOff;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and the method then returns 0 as if the
                // slot were free.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
            return IsTimeOff;
        }
        #endregion

        #region multisch

        /// <summary>
        /// Moves progressBar1 to the index argument. It can be called from a worker thread.
        /// </summary>
        public void UpdateProgressBar(int index, int value)
        {
            // Invoke runs the assignment on the thread that owns the form and blocks the caller
            // until it finishes. The index must lie within the bar's Minimum and Maximum, or the
            // setter throws.
            this.Invoke((MethodInvoker)(() => progressBar1.Value = index));  // runs on UI thread
        }

        #endregion

        #region ShowReamainTimeTable
        /// <summary>
        /// Rebuilds RemainDivisiondataGridView as a day/lecture by division matrix. Each cell is
        /// filled from dt, the division names come from TimeTableDivision, the slots from
        /// TimeTableTimeSetup and the subject codes from TimeTableTeacherWorkLoad. Blank slots are
        /// collected into lblVacantPostionValue, and a checkbox column is put in front of the grid.
        /// </summary>
        private void ShowRemainTimeTable(DataTable dt)
        {
            // Both grids are unbound and emptied here, so the teacher grid is also blank until
            // ShowRemainTeacherTimeTable runs again.
            RemainDivisiondataGridView.DataSource = null;
            RemainTeacherdataGridView.DataSource = null;
            RemainDivisiondataGridView.Columns.Clear();
            RemainTeacherdataGridView.Columns.Clear();
            DataColumn dc = new DataColumn();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            DataTable dt4 = new DataTable();
            DataRow[] dr;

            RemainDivisiondataGridView.Visible = true;

            try
            {
                // Gives the distinct DivId values of dt in first-seen order; this order fixes the
                // order of the division columns.
                dt3 = dt.DefaultView.ToTable(true, "DivId");

                dc = new DataColumn();
                // Column 0 of the bound table holds the slot label, such as "Mon-3". Each later
                // column is named after a division.
                dc = dt2.Columns.Add("DayDivision", typeof(string));
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    dc = new DataColumn();
                    ds = AppGlobel.Cache["TimeTableDivision"] as DataSet;
                    // The division name is taken from the second column of the cached division row
                    // whose Id equals the DivId.
                    dr = ds.Tables[0].Select("Id = " + dt3.Rows[i][0].ToString());
                    if (dr.Length > 0)
                    {
                        dt4 = ds.Tables[0].Select("Id = " + dt3.Rows[i][0].ToString()).CopyToDataTable();
                        dc = dt2.Columns.Add(dt4.Rows[0][1].ToString(), typeof(string));
                    }
                }
                ds = AppGlobel.Cache["TimeTableTimeSetup"] as DataSet;
                DataRow row = dt2.NewRow();

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // In each time-setup row, column 0 is the number of lectures on that day and
                    // column 1 is the day number.
                    for (int j = 0; j < CommonObj.checknullint(ds.Tables[0].Rows[i][0].ToString()); j++)
                    {
                        row = dt2.NewRow();
                        // The day number is 1-based against DayNames, so in an English culture day
                        // 2 with a count of 3 gives the rows "Mon-1", "Mon-2" and "Mon-3".
                        row["DayDivision"] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames[CommonObj.checknullint(ds.Tables[0].Rows[i][1].ToString()) - 1].Substring(0, 3) + "-" + (j + 1).ToString();
                        dt2.Rows.Add(row);
                    }
                }

                RemainDivisiondataGridView.DataSource = dt2;

                int add = 0;
                // Starts at 1 to skip the label column. The division columns are tagged with DivId
                // values taken in dt3 order, which matches the order the columns were added in.
                for (int i = 1; i < RemainDivisiondataGridView.Columns.Count; i++)
                {
                    RemainDivisiondataGridView.Columns[i].Width = 70;
                    RemainDivisiondataGridView.Columns[i].Tag = dt3.Rows[add++][0].ToString();
                }

                // Walks the setup rows in the same order as the loop that built the grid rows, so
                // row l here is the row created for the same day and lecture.
                ds = AppGlobel.Cache["TimeTableTimeSetup"] as DataSet;
                int l = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < CommonObj.checknullint(ds.Tables[0].Rows[i][0].ToString()); j++)
                    {
                        if (j == 0)
                        {
                            // The first lecture of each day is coloured Ivory to mark where a new
                            // day starts in the grid.
                            RemainDivisiondataGridView.Rows[l].DefaultCellStyle.BackColor = Color.Ivory;
                            RemainDivisiondataGridView.Rows[l].DefaultCellStyle.ForeColor = Color.Black;
                        }

                        // The row Tag holds the day number and the first cell's Tag holds the
                        // 1-based lecture order. The cell loop below uses both to look up dt.
                        RemainDivisiondataGridView.Rows[l].Tag = ds.Tables[0].Rows[i][1].ToString();
                        RemainDivisiondataGridView.Rows[l].Cells[0].Tag = j + 1;
                        l++;
                    }
                }

                short SecondLecture = 0;
                // An empty dtTimeTable returns from the whole method, so the checkbox column below
                // is not added in that case.
                if (dtTimeTable.Rows.Count == 0)
                    return;

                // Cleared here so that each call lists only the vacant slots found in this pass.
                lblVacantPostionValue.Text = string.Empty;

                for (int i = 0; i < RemainDivisiondataGridView.Rows.Count; i++)
                {
                    for (int j = 1; j < RemainDivisiondataGridView.Columns.Count; j++)
                    {
                        // The row Tag holds the day number as stored in the timetable, so it is
                        // used as it is. A row tagged "2" produces "DayNo=2".
                        dr = dt.Select("DivId = " + RemainDivisiondataGridView.Columns[j].Tag + " AND DayNo=" +
                            RemainDivisiondataGridView.Rows[i].Tag + " And DayOrder=" + Convert.ToInt16(RemainDivisiondataGridView.Rows[i].Cells[0].Tag));
                        // Only the first matching row of dt is used for the cell.
                        if (dr.Length > 0)
                        {
                            dt2 = dr.CopyToDataTable();
                            if (dt2.Rows.Count > 0)
                            {
                                // LockNo 1 turns the cell purple. A LockColour other than "0" is
                                // applied afterwards, so it replaces the purple.
                                if (long.Parse(dt2.Rows[0]["LockNo"].ToString()) == 1)
                                {
                                    RemainDivisiondataGridView.Rows[i].Cells[j].Style.BackColor = Color.Purple;
                                }

                                if (!dt2.Rows[0]["LockColour"].ToString().Equals("0"))
                                {
                                    // LockColour is read as an HTML colour string, such as
                                    // "#FFC0CB" or a named colour.
                                    RemainDivisiondataGridView.Rows[i].Cells[j].Style.BackColor = ColorTranslator.FromHtml(dt2.Rows[0]["LockColour"].ToString());
                                }

                                if (SecondLecture == 1)
                                {
                                    RemainDivisiondataGridView.Rows[i].Cells[j].Value = "####";
                                }

                                else
                                {
                                    // SubId and EmpId both -1 shows "****". Pairs that match none
                                    // of the three tests, such as the -2 pair set for division
                                    // time off, leave the cell empty.
                                    if (CommonObj.checknullint(dt2.Rows[0]["SubId"].ToString()) == -1 && long.Parse(dt2.Rows[0]["EmpId"].ToString()) == -1)
                                    {
                                        RemainDivisiondataGridView.Rows[i].Cells[j].Value = "****";
                                    }

                                    else
                                    {
                                        // SubId and EmpId both 0 mark a free slot. It is shown
                                        // blank and added to the vacant list.
                                        if (CommonObj.checknullint(dt2.Rows[0]["SubId"].ToString()) == 0 && long.Parse(dt2.Rows[0]["EmpId"].ToString()) == 0)
                                        {
                                            RemainDivisiondataGridView.Rows[i].Cells[j].Value = "";
                                            // The label is built from the row's day number and
                                            // lecture order, with a trailing comma; day 2, lecture
                                            // 3 adds "Mon-3," in an English culture. The division
                                            // is not part of the text.
                                            this.lblVacantPostionValue.Text = lblVacantPostionValue.Text + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames[CommonObj.checknullint(RemainDivisiondataGridView.Rows[i].Tag.ToString()) - 1].Substring(0, 3) + "-" + RemainDivisiondataGridView.Rows[i].Cells[0].Tag.ToString() + ",";
                                        }

                                        else
                                        {
                                            // Both IDs must be positive before the workload lookup
                                            // is made.
                                            if (CommonObj.checknullint(dt2.Rows[0]["SubId"].ToString()) > 0 && long.Parse(dt2.Rows[0]["EmpId"].ToString()) > 0)
                                            {
                                                if (SecondLecture == 0)
                                                {
                                                    ds = AppGlobel.Cache["TimeTableTeacherWorkLoad"] as DataSet;
                                                    dt3 = new DataTable();
                                                    // Finds the workload row for this division, subject
                                                    // and teacher. If there is none, the cell is left
                                                    // without text.
                                                    dr = ds.Tables[0].Select("DivId = " + RemainDivisiondataGridView.Columns[j].Tag + " AND SubId=" + dt2.Rows[0]["SubId"] + " AND EmpId=" + dt2.Rows[0]["EmpId"]);
                                                    if (dr.Length > 0)
                                                    {
                                                        dt3 = dr.CopyToDataTable();
                                                        // The cell shows the workload Code, not a subject or
                                                        // teacher name.
                                                        RemainDivisiondataGridView.Rows[i].Cells[j].Value = dt3.Rows[0]["Code"].ToString();
                                                    }
                                                }
                                                else
                                                {
                                                    List<DataRow> ls = new List<DataRow>(dtTimeTable.AsEnumerable().Where(x => x.Field<long>("DivId") == long.Parse(RemainDivisiondataGridView.Columns[j].Tag.ToString())).Where(x => x.Field<long>("DayNo") == long.Parse(RemainDivisiondataGridView.Rows[i].Tag.ToString())).Where(x => x.Field<long>("DayOrder") == long.Parse(RemainDivisiondataGridView.Rows[i].Cells[0].Tag.ToString())));
                                                    if (ls.Count > 0)
                                                    {
                                                        ls[0]["EmpId"] = "0";
                                                        ls[0]["SubId"] = "0";
                                                        dtTimeTable.AcceptChanges();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception is logged, control still reaches the checkbox column code
                // below, so the grid may show only the rows built so far.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
            // The checkbox column is inserted after data binding at index 0, which shifts the
            // label column to index 1 and the first division column to index 2.
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            chk.HeaderText = "";
            chk.Width = 30;
            chk.Name = "checkBoxColumn";
            RemainDivisiondataGridView.Columns.Insert(0, chk);
            for (int i = 0; i < RemainDivisiondataGridView.Rows.Count; i++)
            {
                // Every row starts unchecked.
                RemainDivisiondataGridView.Rows[i].Cells[0].Value = false;
            }
            RemainDivisiondataGridView.Columns[1].ReadOnly = true;
            RemainDivisiondataGridView.Columns[2].ReadOnly = true;

        }
        #endregion

        #region ShowRemainTeacherTimeTable

        /// <summary>
        /// Builds RemainTeacherdataGridView in the same way as ShowRemainTimeTable, but only for
        /// the two slots held in replaceDayNo/replaceDayOrder and WithDayNo/WithDayOrder. The
        /// division grid and the vacant-position label are left alone, and no checkbox column is
        /// added.
        /// </summary>
        private void ShowRemainTeacherTimeTable(DataTable dt)
        {
            RemainTeacherdataGridView.DataSource = null;
            RemainTeacherdataGridView.Columns.Clear();
            DataColumn dc = new DataColumn();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            DataTable dt4 = new DataTable();
            DataRow[] dr;

            RemainTeacherdataGridView.Visible = true;

            try
            {
                dt3 = dt.DefaultView.ToTable(true, "DivId");

                dc = new DataColumn();
                dc = dt2.Columns.Add("DayDivision", typeof(string));
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    dc = new DataColumn();
                    ds = AppGlobel.Cache["TimeTableDivision"] as DataSet;
                    dr = ds.Tables[0].Select("Id = " + dt3.Rows[i][0].ToString());
                    if (dr.Length > 0)
                    {
                        dt4 = ds.Tables[0].Select("Id = " + dt3.Rows[i][0].ToString()).CopyToDataTable();
                        dc = dt2.Columns.Add(dt4.Rows[0][1].ToString(), typeof(string));
                    }
                }

                ds = AppGlobel.Cache["TimeTableTimeSetup"] as DataSet;
                DataRow row = dt2.NewRow();

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A day is taken if it equals either of the two day numbers.
                    if (CommonObj.checknullint(ds.Tables[0].Rows[i][1].ToString()) == replaceDayNo || CommonObj.checknullint(ds.Tables[0].Rows[i][1].ToString()) == WithDayNo)
                    {
                        for (int j = 0; j < CommonObj.checknullint(ds.Tables[0].Rows[i][0].ToString()); j++)
                        {
                            // Within a taken day, a lecture is kept if its order equals either of
                            // the two orders. For example, day 2 order 3 with day 4 order 5 gives
                            // the rows for day 2 lectures 3 and 5 and for day 4 lectures 3 and 5,
                            // four rows in all. Two equal slots give one row.
                            if (j + 1 == replaceDayOrder || j + 1 == WithDayOrder)
                            {
                                row = dt2.NewRow();
                                row["DayDivision"] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames[CommonObj.checknullint(ds.Tables[0].Rows[i][1].ToString()) - 1].Substring(0, 3) + "-" + (j + 1).ToString();
                                dt2.Rows.Add(row);
                            }
                        }
                    }
                }

                RemainTeacherdataGridView.DataSource = dt2;

                int add = 0;

                for (int i = 1; i < RemainTeacherdataGridView.Columns.Count; i++)
                {
                    RemainTeacherdataGridView.Columns[i].Width = 70;
                    RemainTeacherdataGridView.Columns[i].Tag = dt3.Rows[add++][0].ToString();
                    // Sorting is turned off so the grid rows stay in the same order as the row
                    // tags set below.
                    RemainTeacherdataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                ds = AppGlobel.Cache["TimeTableTimeSetup"] as DataSet;
                int l = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Uses the same day and order filter as the loop that built the rows, so the
                    // counter l stays in step with the bound rows.
                    if (CommonObj.checknullint(ds.Tables[0].Rows[i][1].ToString()) == replaceDayNo || CommonObj.checknullint(ds.Tables[0].Rows[i][1].ToString()) == WithDayNo)
                    {
                        for (int j = 0; j < CommonObj.checknullint(ds.Tables[0].Rows[i][0].ToString()); j++)
                        {
                            // The Ivory style goes to row l, the next row to be tagged, whether or
                            // not lecture 1 of that day is one of the kept slots.
                            if (j == 0)
                            {
                                RemainTeacherdataGridView.Rows[l].DefaultCellStyle.BackColor = Color.Ivory;
                                RemainTeacherdataGridView.Rows[l].DefaultCellStyle.ForeColor = Color.Black;
                            }

                            if ((j + 1) == replaceDayOrder || (j + 1) == WithDayOrder)
                            {
                                RemainTeacherdataGridView.Rows[l].Tag = ds.Tables[0].Rows[i][1].ToString();
                                RemainTeacherdataGridView.Rows[l].Cells[0].Tag = j + 1;
                                l++;
                            }
                        }
                    }
                }

                short SecondLecture = 0;

                // An empty dtTimeTable leaves the cells without values.
                if (dtTimeTable.Rows.Count == 0)
                    return;

                for (int i = 0; i < RemainTeacherdataGridView.Rows.Count; i++)
                {
                    for (int j = 1; j < RemainTeacherdataGridView.Columns.Count; j++)
                    {
                        // Here Tag is parsed to a long and used as the day number.
                        dr = dt.Select("DivId = " + RemainTeacherdataGridView.Columns[j].Tag + " AND DayNo=" +
                        long.Parse(RemainTeacherdataGridView.Rows[i].Tag.ToString()) + " And DayOrder=" + long.Parse(RemainTeacherdataGridView.Rows[i].Cells[0].Tag.ToString()));
                        if (dr.Length > 0)
                        {
                            dt2 = dr.CopyToDataTable();
                            if (dt2.Rows.Count > 0)
                            {
                                if (long.Parse(dt2.Rows[0]["LockNo"].ToString()) == 1)
                                {
                                    RemainTeacherdataGridView.Rows[i].Cells[j].Style.BackColor = Color.Purple;
                                }

                                if (!dt2.Rows[0]["LockColour"].ToString().Equals("0"))
                                {
                                    RemainTeacherdataGridView.Rows[i].Cells[j].Style.BackColor = ColorTranslator.FromHtml(dt2.Rows[0]["LockColour"].ToString());
                                }

                                if (SecondLecture == 1)
                                {
                                    RemainTeacherdataGridView.Rows[i].Cells[j].Value = "####";
                                }

                                else
                                {
                                    // Cell values use the same codes as the division grid: -1/-1
                                    // is "****", 0/0 is blank, and positive IDs show the workload
                                    // Code. Vacant slots are not listed here.
                                    if (CommonObj.checknullint(dt2.Rows[0]["SubId"].ToString()) == -1 && long.Parse(dt2.Rows[0]["EmpId"].ToString()) == -1)
                                    {
                                        RemainTeacherdataGridView.Rows[i].Cells[j].Value = "****";
                                    }

                                    else
                                    {
                                        if (CommonObj.checknullint(dt2.Rows[0]["SubId"].ToString()) == 0 && long.Parse(dt2.Rows[0]["EmpId"].ToString()) == 0)
                                        {
                                            RemainTeacherdataGridView.Rows[i].Cells[j].Value = "";
                                        }

                                        else
                                        {
                                            if (CommonObj.checknullint(dt2.Rows[0]["SubId"].ToString()) > 0 && long.Parse(dt2.Rows[0]["EmpId"].ToString()) > 0)
                                            {
                                                if (SecondLecture == 0)
                                                {
                                                    ds = AppGlobel.Cache["TimeTableTeacherWorkLoad"] as DataSet;
                                                    dt3 = new DataTable();
                                                    dr = ds.Tables[0].Select("DivId = " + RemainTeacherdataGridView.Columns[j].Tag + " AND SubId=" + dt2.Rows[0]["SubId"] + " AND EmpId=" + dt2.Rows[0]["EmpId"]);
                                                    if (dr.Length > 0)
                                                    {
                                                        dt3 = dr.CopyToDataTable();
                                                        RemainTeacherdataGridView.Rows[i].Cells[j].Value = dt3.Rows[0]["Code"].ToString();
                                                    }
                                                }
                                                else
                                                {
                                                    List<DataRow> ls = new List<DataRow>(dtTimeTable.AsEnumerable().Where(x => x.Field<long>("DivId") == long.Parse(RemainTeacherdataGridView.Columns[j].Tag.ToString())).Where(x => x.Field<long>("DayNo") == long.Parse(RemainTeacherdataGridView.Rows[i].Tag.ToString())).Where(x => x.Field<long>("DayOrder") == long.Parse(RemainTeacherdataGridView.Rows[i].Cells[0].Tag.ToString())));
                                                    if (ls.Count > 0)
                                                    {
                                                        ls[0]["EmpId"] = "0";
                                                        ls[0]["SubId"] = "0";
                                                        dtTimeTable.AcceptChanges();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed; the grid keeps whatever was filled before
                // it was thrown.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }
        #endregion ShowRemainTeacherTimeTable

        #region Load Combo

        /// <summary>
        /// Fills the organisation combo box with the single department whose DeptId is in the
        /// cache, and fills the day combo box with a blank entry followed by the seven day names.
        /// </summary>
        public void LoadDropDownList()
        {
            try
            {
                ds = AppGlobel.Cache["TimeTableAssignOrganization"] as DataSet;
                // The cached DeptId is converted to a number before it is joined into the SQL
                // text.
                Squery = "Select DeptId , DeptName from Department  where DeptId = " + CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()) + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(OrganizationcomboBox, Squery, "DeptId", "DeptName", "", 0, "", false);

                DayComboBox.Items.Clear();
                // With the blank entry at index 0, item index n is DayNames[n - 1], which is day
                // number n in the 1-based day numbering used by the grid builders.
                DayComboBox.Items.Insert(0, "");
                for (int i = 1; i <= 7; i++)
                {
                    DayComboBox.Items.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames[i-1]);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }

        #endregion Load Combo

        #region Subject DropDown

        /// <summary>
        /// Reloads the subjects for the selected teacher, narrowed by class and division when those
        /// are chosen, and then calls FillGrid.
        /// </summary>
        private void TeacherComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SubjectComboBox.DataSource = null;
                // Index 0 counts as no choice, so nothing is reloaded until both a teacher and an
                // organisation have been picked. SubjectComboBox is cleared in every case.
                if (TeacherComboBox.SelectedIndex > 0 && OrganizationcomboBox.SelectedIndex > 0)
                {
                    // Subjects are joined to ttTeacherwiseWorkLoad, so only subjects that have a
                    // workload row are offered. Unlike the class handler, this query does not
                    // filter on TWL.deptId.
                    Squery = "SELECT distinct T.Id,T.SortName as Title  FROM MstSubject T , ttTeacherwiseWorkLoad TWL WHERE T.Id = TWL.SubId ";
                    if (ClassComboBox.SelectedIndex > 0)
                    {
                        Squery += " AND TWL.Stdid=" + CommonObj.checknullint(ClassComboBox.SelectedValue);
                    }
                    if (DivisionComboBox.SelectedIndex > 0)
                    {
                        Squery += " AND TWL.DivId=" + CommonObj.checknullint(DivisionComboBox.SelectedValue);
                    }
                    // This check repeats the teacher test of the outer if, so the EmpId filter is
                    // always added here.
                    if (TeacherComboBox.SelectedIndex > 0)
                    {
                        Squery += " AND TWL.EmpId=" + CommonObj.checknullint(TeacherComboBox.SelectedValue);
                    }
                    DbConnectObj.LoadDropDownListValuesWithQuery(SubjectComboBox, Squery, "Id", "Title", "", 0, "", false);

                    // FillGrid runs only after a teacher and an organisation have been selected.
                    FillGrid();
                }
            }
               
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }

        /// <summary>
        /// Reloads the divisions and the subjects for the selected class whenever it changes.
        /// </summary>
        private void ClassComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both dependent lists are cleared first, so they stay empty when the class or
                // organisation is set back to index 0.
                DivisionComboBox.DataSource = null;
                SubjectComboBox.DataSource = null;
                if (ClassComboBox.SelectedIndex > 0 && OrganizationcomboBox.SelectedIndex > 0)
                {
                    DataTable dt1 = new DataTable();
                    // The divisions are filtered only by the class (StdId).
                    Squery = " SELECT DivId,DivName From Division Where StdId  =" +
                            CommonObj.checknullint(ClassComboBox.SelectedValue);
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, Squery, "DivId", "DivName", "", 0, "",
                                                                 false);
                    // The subjects are limited to those with a workload row for the selected
                    // organisation and class. The selected values go through checknullint, so only
                    // numbers are joined into the SQL.
                    Squery = " SELECT distinct Id,SortName as SortName FROM MstSubject T , ttTeacherwiseWorkLoad TWL WHERE T.Id = TWL.SubId " +
                             " AND TWL.deptId = " + CommonObj.checknullint(OrganizationcomboBox.SelectedValue) + " and TWL.stdid = " + CommonObj.checknullint(ClassComboBox.SelectedValue) + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(SubjectComboBox, Squery, "Id", "SortName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion Subject DropDown
    }
}
