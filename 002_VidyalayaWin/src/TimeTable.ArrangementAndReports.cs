/*
 * Implements the timetable form's lecture arrangement tools and an employee day-wise lecture
 * report, all working on the in-memory dtTimeTable, whose rows carry DivId, DayNo, DayOrder,
 * EmpId, SubId and LockNo. Ticking rows in the remaining-division grid records a source slot and
 * then a target slot in form fields. ArrangementButton_Click uses those fields to list candidate
 * slots, ReplaceButton_Click swaps or moves the lecture between the two slots and saves, and
 * ClearButton_Click resets the selection. The report handler filters dtTimeTable from the form's
 * combo boxes and period boxes, counts lectures per teacher per day and shows the result by
 * teacher name.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
#endregion

namespace VidyalayaWin
{
    public partial class TimeTable : Form
    {
        #region Arrangement

        /// <summary>
        /// Records the first clicked row as the source slot and the second as the target slot. Day,
        /// period, teacher and subject go into form fields that ReplaceButton_Click and
        /// ArrangementButton_Click read later. Once both labels are filled, further clicks change
        /// nothing until ClearButton_Click empties them.
        /// </summary>
        private void RemainDivisiondataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewCheckBoxCell ActiveCell = new DataGridViewCheckBoxCell();
                // The checkbox is read from the grid's current row, while the slot data below
                // comes from e.RowIndex. The box only has to hold a value; its true or false state
                // is not tested.
                ActiveCell = (DataGridViewCheckBoxCell)RemainDivisiondataGridView.Rows[RemainDivisiondataGridView.CurrentRow.Index].Cells[0];
                if (ActiveCell.Value != null)
                {
                    if (string.IsNullOrEmpty(ReplaceThisLabel.Text.ToString()))
                    {
                        ReplaceThisLabel.Text = RemainDivisiondataGridView.Rows[e.RowIndex].Cells[1].Value.ToString() + "-" + RemainDivisiondataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
                        // The row Tag holds DayNo and the Tag of Cells[1] holds DayOrder, both
                        // passed through checknullint before the timetable lookup.
                        replaceDayNo = CommonObj.checknullint(RemainDivisiondataGridView.Rows[e.RowIndex].Tag.ToString());
                        replaceDayOrder = CommonObj.checknullint(RemainDivisiondataGridView.Rows[e.RowIndex].Cells[1].Tag.ToString());
                        // The division id is read from the tag of grid column 2. The teacher and
                        // subject are read from the timetable row's EmpId and SubId.
                        List<DataRow> lst = dtTimeTable.AsEnumerable()
                        .Where(x => x.Field<Int64>("DivId") == Int64.Parse(RemainDivisiondataGridView.Columns[2].Tag.ToString()))
                        .Where(x => x.Field<Int64>("DayNo") == replaceDayNo)
                        .Where(x => x.Field<Int64>("DayOrder") == replaceDayOrder).ToList();
                        // If the slot has no timetable row in that division, replaceEmpId and
                        // replaceSubId keep whatever values they held before.
                        if (lst.Count > 0)
                        {
                            replaceEmpId = Int64.Parse(lst[0]["EmpId"].ToString());
                            replaceSubId = Int64.Parse(lst[0]["SubId"].ToString());
                        }
                    }
                    else if (string.IsNullOrEmpty(WithLabel.Text.ToString()) && ((string.IsNullOrEmpty(ReplaceThisLabel.Text.ToString()) ? true : false) != (string.IsNullOrEmpty(WithLabel.Text.ToString()) ? true : false)))
                    {
                        // This branch is reached only when ReplaceThisLabel is already filled, so
                        // the compound test reduces to WithLabel being empty, and the second
                        // ticked row becomes the target slot.
                        WithLabel.Text = RemainDivisiondataGridView.Rows[e.RowIndex].Cells[1].Value.ToString() + "-" + RemainDivisiondataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
                        WithDayNo = CommonObj.checknullint(RemainDivisiondataGridView.Rows[e.RowIndex].Tag.ToString());
                        WithDayOrder = CommonObj.checknullint(RemainDivisiondataGridView.Rows[e.RowIndex].Cells[1].Tag.ToString());
                        List<DataRow> lst = dtTimeTable.AsEnumerable()
                        .Where(x => x.Field<Int64>("DivId") == Int64.Parse(RemainDivisiondataGridView.Columns[2].Tag.ToString()))
                        .Where(x => x.Field<Int64>("DayNo") == WithDayNo)
                        .Where(x => x.Field<Int64>("DayOrder") == WithDayOrder).ToList();
                        // As with the source slot, a missing timetable row leaves withEmpId and
                        // WithSubId unchanged.
                        if (lst.Count > 0)
                        {
                            withEmpId = Int64.Parse(lst[0]["EmpId"].ToString());
                            WithSubId = Int64.Parse(lst[0]["SubId"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Resets both selections: labels, day and period fields and teacher ids go back to empty
        /// or zero. Every checkbox is unticked and the candidate list filled by
        /// ArrangementButton_Click is cleared, so the next two ticked rows start a new pair.
        /// </summary>
        private void ClearButton_Click(object sender, EventArgs e)
        {
            try
            {
                ReplaceThisLabel.Text = "";
                WithLabel.Text = "";
                replaceDayNo = 0;
                replaceDayOrder = 0;
                WithDayNo = 0;
                WithDayOrder = 0;
                replaceEmpId = 0;
                withEmpId = 0;
                for (int i = 0; i < RemainDivisiondataGridView.Rows.Count; i++)
                {
                    RemainDivisiondataGridView.Rows[i].Cells[0].Value = false;
                }
                RemainTeacherdataGridView.DataSource = null;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Moves the lecture between the source slot (replace fields) and the target slot (With
        /// fields) of the selected division, then saves and refreshes. Normally the two slots swap
        /// teacher and subject. Example: source Mon-3 holds teacher 12 with subject 5 and target
        /// Tue-1 holds teacher 20 with subject 7; after the swap Mon-3 holds 20/7 and Tue-1 holds
        /// 12/5. With RemainReplace set, the source teacher and subject captured at click time go
        /// to the target and the source slot is emptied to 0.
        /// </summary>
        private void ReplaceButton_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                Int64 empid = 0;
                DataTable dtw = new DataTable();
                Int64 subId = 0;
                // The target slot's row in the selected division drives the checks below. If that
                // slot has no row, the lock, block and engaged checks are all skipped.
                DataRow[] dr = dtTimeTable.Select("DivId = " + CommonObj.checknullint(DivisionComboBox.SelectedValue.ToString()) + " AND DayNo=" + WithDayNo + " And DayOrder=" + WithDayOrder);
                if (dr.Length > 0)
                    dtw = dr.CopyToDataTable();
                if (dtw.Rows.Count > 0)
                {
                    // LockNo 1 marks a locked lecture and EmpId -1 a blocked one; either one stops
                    // the move before any row is changed.
                    if (dtw.Rows[0]["LockNo"].ToString() == "1")
                    {
                        MessageBox.Show("Lecture Is Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (dtw.Rows[0]["EmpId"].ToString() == "-1")
                    {
                        MessageBox.Show("Lecture Is Blocked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Rejects the move when the source teacher already teaches at the target day
                    // and period in any division, since moving them there would give them two
                    // lectures at once. A source teacher id of 0 skips this test.
                    dr = dtTimeTable.Select("EmpId = " + replaceEmpId + " AND DayNo=" + WithDayNo + " And DayOrder=" + WithDayOrder);
                    dt = new DataTable();
                    if (dr.Length > 0)
                        dt = dr.CopyToDataTable();
                    if (dt.Rows.Count > 0 && replaceEmpId != 0)
                    {
                        MessageBox.Show("Employee Is Engaged !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Looks up the source slot of the selected division, leaving out locked rows, so
                // an empty result means that slot is either locked or has no row.
                List<DataRow> lst = dtTimeTable.AsEnumerable()
                       .Where(x => x.Field<Int64>("DivId") == Int64.Parse(DivisionComboBox.SelectedValue.ToString()))
                       .Where(x => x.Field<Int64>("DayNo") == replaceDayNo)
                       .Where(x => x.Field<Int64>("DayOrder") == replaceDayOrder)
                       .Where(x => x.Field<Int64>("LockNo") != 1).ToList();
                if (lst.Count > 0)
                {
                    if (!RemainReplace)
                    {
                        // A blocked source lecture (EmpId -1) cannot be swapped, just like a
                        // blocked target.
                        if (Int64.Parse(lst[0]["EmpId"].ToString()) != -1)
                        {
                            empid = Int64.Parse(lst[0]["EmpId"].ToString());
                            subId = CommonObj.checknullint(lst[0]["SubId"].ToString());
                            // The source row takes the target's teacher and subject, while the
                            // original values are held in empid and subId for the target row
                            // below.
                            lst[0]["EmpId"] = dtw.Rows[0]["EmpId"].ToString();
                            lst[0]["SubId"] = dtw.Rows[0]["SubId"].ToString();
                        }
                        else
                        {
                            MessageBox.Show("Lecture Is Blocked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        // In RemainReplace mode the source lecture is vacated by setting EmpId and
                        // SubId to 0, and its teacher moves only to the target.
                        empid = replaceEmpId;
                        subId = replaceSubId;
                        lst[0]["EmpId"] = 0;
                        lst[0]["SubId"] = 0;
                    }
                    // AcceptChanges commits the in-memory edit before the target row is looked up
                    // and written.
                    dtTimeTable.AcceptChanges();
                }
                else
                {
                    // Without an unlocked source row, only RemainReplace mode can go on, using the
                    // teacher and subject captured when the row was clicked.
                    if (RemainReplace)
                    {
                        empid = replaceEmpId;
                        subId = replaceSubId;
                    }
                    else
                    {
                        MessageBox.Show("Lecture Is Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // RemainReplace is cleared here, so it applies to a single replace call only.
                RemainReplace = false;

                List<DataRow> lstw = dtTimeTable.AsEnumerable()
                     .Where(x => x.Field<Int64>("DivId") == Int64.Parse(DivisionComboBox.SelectedValue.ToString()))
                     .Where(x => x.Field<Int64>("DayNo") == Int64.Parse(WithDayNo.ToString()))
                     .Where(x => x.Field<Int64>("DayOrder") == Int64.Parse(WithDayOrder.ToString()))
                     .Where(x => x.Field<Int64>("LockNo") != 1).ToList();

                if (lstw.Count > 0)
                {
                    // A locked source slot with RemainReplace off has already returned above,
                    // so empid/subId here come from the source slot.
                    lstw[0]["EmpId"] = empid;
                    lstw[0]["SubId"] = subId;
                    dtTimeTable.AcceptChanges();
                }

                // Saving and rebuilding the grids happen only after both rows are written.
                // AcceptChanges has already set every row's RowState to Unchanged, so the table
                // passed here carries no pending-change markers.
                UpdateData(dtTimeTable);
                FillGrid();
                SearchdataGridView.Cursor = Cursors.Default;
                MainDataGridView.Cursor = Cursors.Default;
                // The remaining-division refresh handler is invoked directly with null sender and
                // arguments.
                UpdateReaminButton_Click(null, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Lists in RemainTeacherdataGridView the slots from the remaining-division grid where the
        /// lecture could be arranged. A slot qualifies when the source teacher is free there and
        /// the selected division's teacher at that slot is free at the target slot. dtP's LockNo
        /// column is used as a stage marker: 0 for slots passing the first test, 1 for copies
        /// passing the second. The 0 rows are dropped at the end.
        /// </summary>
        private void ArrangementButton_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtP = new DataTable();
                DataTable dwt = new DataTable();
                DataTable dw = new DataTable();
                DataColumn dc = new DataColumn();
                DataTable dtpTemp = new DataTable();
                DataRow drc;
                int IDC = 0;
                int okNo = 0;
                dc = new DataColumn();
                dc = dtP.Columns.Add("DayNo", typeof(Int64));
                dc = new DataColumn();
                dc = dtP.Columns.Add("DayOrder", typeof(Int64));
                dc = new DataColumn();
                dc = dtP.Columns.Add("LockNo", typeof(Int64));
                dc = new DataColumn();
                dc = dtpTemp.Columns.Add("DayName", typeof(string));
                for (int i = 0; i < RemainDivisiondataGridView.Rows.Count; i++)
                {
                    // Rows are tried as candidate slots: the row Tag holds DayNo and Cells[1].Tag
                    // (the day-period cell, after the checkbox column) holds DayOrder. Only
                    // unlocked slots (LockNo=0) in any division are kept.
                    DataRow[] drw = dtTimeTable.Select(" DayNo=" + RemainDivisiondataGridView.Rows[i].Tag + " And DayOrder=" + Convert.ToInt16(RemainDivisiondataGridView.Rows[i].Cells[1].Tag) + " AND LockNo=0");
                    if (drw.Length > 0)
                        dw = drw.CopyToDataTable();
                    if (dw.Rows.Count > 0)
                    {
                        // A slot is kept at stage 0 only when replaceEmpId is non-zero and does
                        // not appear among the slot's unlocked rows in any division.
                        DataRow[] dwr = dw.Select("EmpId = " + replaceEmpId + " AND DayNo=" + RemainDivisiondataGridView.Rows[i].Tag + " And DayOrder=" + Convert.ToInt16(RemainDivisiondataGridView.Rows[i].Cells[1].Tag));
                        dwt = new DataTable();
                        if (dwr.Length > 0)
                            dwt = dwr.CopyToDataTable();
                        if (dwt.Rows.Count == 0 && replaceEmpId != 0)
                        {
                            drc = dtP.NewRow();
                            drc["DayNo"] = RemainDivisiondataGridView.Rows[i].Tag;
                            drc["DayOrder"] = Convert.ToInt16(RemainDivisiondataGridView.Rows[i].Cells[1].Tag);
                            drc["LockNo"] = 0;
                            dtP.Rows.Add(drc);
                        }
                    }
                }
                // The row count is fixed before the second pass, so stage-1 rows appended inside
                // the loop are not examined again.
                IDC = dtP.Rows.Count;
                for (int i = 0; i < IDC; i++)
                {
                    dw = new DataTable();
                    // Finds the selected division's unlocked lecture at the candidate slot that
                    // has a teacher (EmpId >= 0), which rules out blocked (-1) lectures.
                    DataRow[] dr = dtTimeTable.Select("DivId=" + DivisionComboBox.SelectedValue.ToString() + " AND DayNo=" + dtP.Rows[i][0].ToString() + " And DayOrder=" + dtP.Rows[i][1].ToString() + " And EmpId" + " >=0" + " And " + "LockNo" + "=0");
                    if (dr.Length > 0)
                        dw = dr.CopyToDataTable();
                    if (dw.Rows.Count > 0)
                    {
                        if (okNo == 0)
                        {
                            if (okNo == 0)
                            {
                                // The candidate is confirmed when that division teacher has no
                                // lecture at the target slot in any division, so the two teachers
                                // could trade lectures without a clash.
                                DataRow[] wr = dtTimeTable.Select("EmpId = " + dw.Rows[0]["EmpId"].ToString() + " AND DayNo=" + WithDayNo + " And DayOrder=" + WithDayOrder);
                                dwt = new DataTable();
                                if (wr.Length > 0)
                                    dwt = wr.CopyToDataTable();
                                if (dwt.Rows.Count == 0 && replaceEmpId > 0)
                                {
                                    drc = dtP.NewRow();
                                    drc["DayNo"] = dtP.Rows[i][0].ToString();
                                    drc["DayOrder"] = dtP.Rows[i][1].ToString();
                                    drc["LockNo"] = 1;
                                    dtP.Rows.Add(drc);
                                }
                            }
                        }
                    }
                }
                // Removing the stage-0 rows leaves only confirmed slots, each added once per
                // matching first-pass row.
                DataRow[] drc1 = dtP.Select("LockNo = 0");

                foreach (DataRow row in drc1)
                {
                    dtP.Rows.Remove(row);
                }
                for (int i = 0; i < dtP.Rows.Count; i++)
                {
                    drc = dtpTemp.NewRow();
                    // DayNames is indexed from Sunday, so DayNo counts from 1 at Sunday. For
                    // example, DayNo 3 with DayOrder 4 takes DayNames[2], cut to three letters,
                    // giving "Tue-4" in an English culture.
                    drc["DayName"] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames[CommonObj.checknullint(dtP.Rows[i][0].ToString()) - 1].Substring(0, 3) + "-" + dtP.Rows[i][1].ToString();
                    dtpTemp.Rows.Add(drc);
                }
                RemainTeacherdataGridView.DataSource = dtpTemp;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Save and Sync
        #region Employeewise
        #region Employeewise and Daywise
        /// <summary>
        /// Builds a teacher-by-weekday table of lecture counts from dtTimeTable, filtered by class,
        /// division, day and period range, and shows it in ReportdataGridView with teacher names.
        /// Squery and divId are form fields that this handler rebuilds on each call.
        /// </summary>
        private void employeeWeeklyLectureToolStripMenuItem_Click(object sender, EventArgs e) // Employee Daywise
        {
            try
            {
                DataTable dtd = new DataTable();
                DataTable dw = new DataTable();
                DataTable dtw = new DataTable();
                DataColumn dtc = new DataColumn();
                dtc = new DataColumn();
                dtc = dtw.Columns.Add("EmpId", typeof(Int64));
                dtc = new DataColumn();
                dtc = dtw.Columns.Add("DayNo", typeof(int));
                dtc = new DataColumn();
                dtc = dtw.Columns.Add("Count", typeof(int));
                Squery = "1=1 ";
                divId = string.Empty;
                if (ClassComboBox.SelectedIndex > 0)
                {
                    // The class filter is expanded to the comma-joined ids of the class's
                    // divisions read from the database; for example, ids 4 and 7 give "DivId IN
                    // (4,7)".
                    dtd = DbConnectObj.GetDataSet("SELECT Id FRom Division Where StdId=" + Convert.ToInt64(ClassComboBox.SelectedValue)).Tables[0];
                    if (dtd.Rows.Count > 0)
                    {
                        for (int J = 0; J < dtd.Rows.Count; J++)
                        {
                            divId = divId + dtd.Rows[J][0].ToString() + ",";
                        }
                        if (divId != "")
                            divId = divId.Substring(0, divId.Length - 1);
                    }
                    Squery = Squery + " AND DivId IN (" + divId + ")";
                }
                if (DivisionComboBox.SelectedIndex > 0)
                    Squery += " AND DivId = " + DivisionComboBox.SelectedValue;
                // The day combo's SelectedIndex is used directly as DayNo, so the entry at index 0
                // means no day filter.
                if (DayComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DayNo = " + DayComboBox.SelectedIndex;
                // The period text is put into the filter expression as typed. A non-numeric entry
                // makes Select throw, and the catch logs the error.
                if (PeriodFromTextBox.Text != "")
                    Squery = Squery + " AND DayOrder >= " + PeriodFromTextBox.Text;
                if (PeriodToTextBox.Text != "")
                    Squery = Squery + " AND DayOrder <= " + PeriodToTextBox.Text;
                DataRow[] drc = dtTimeTable.Select(Squery);
                // When the filter matches nothing, the whole timetable is counted instead of
                // showing an empty report.
                if (drc.Length > 0)
                    dw = drc.CopyToDataTable();
                else
                    dw = dtTimeTable;
                // Counts lectures per teacher per day. For example, teacher 12 appearing in five
                // rows with DayNo 2 yields (12, 2, 5).
                var counts = from row in dw.AsEnumerable()
                             group row by new { EmpId = row["EmpId"], DayNo = row["DayNo"] } into grp
                             select new
                             {
                                 EmpId = grp.Key.EmpId,
                                 DayNo = grp.Key.DayNo,
                                 Count = grp.Count(),
                             };
                foreach (var row in counts)
                {
                    dtw.Rows.Add(row.EmpId, row.DayNo, row.Count);
                }
                DataTable dtWeeklyReport = new DataTable();
                DataTable emp = new DataTable();
                DataSet dsEmp = new DataSet();
                dtc = new DataColumn();
                dtc = dtWeeklyReport.Columns.Add("EmpId", typeof(string));
                dtc = new DataColumn();
                dtc = dtWeeklyReport.Columns.Add("Mon", typeof(int));
                dtc = new DataColumn();
                dtc = dtWeeklyReport.Columns.Add("Tue", typeof(int));
                dtc = new DataColumn();
                dtc = dtWeeklyReport.Columns.Add("Wed", typeof(int));
                dtc = new DataColumn();
                dtc = dtWeeklyReport.Columns.Add("Thu", typeof(int));
                dtc = new DataColumn();
                dtc = dtWeeklyReport.Columns.Add("Fri", typeof(int));
                dtc = new DataColumn();
                dtc = dtWeeklyReport.Columns.Add("Sat", typeof(int));
                // Creates one row per distinct teacher, with every day count starting at 0. EmpId
                // -2 entries are grouped and counted but get no report row.
                DataTable dtRows = dtw.DefaultView.ToTable(true, "EmpId");
                for (int i = 0; i < dtRows.Rows.Count; i++)
                {
                    if (!dtRows.Rows[i][0].ToString().Equals("-2"))
                    {
                        DataRow dr1 = dtWeeklyReport.NewRow();
                        dr1[0] = dtRows.Rows[i][0].ToString();
                        dr1["Mon"] = 0;
                        dr1["Tue"] = 0;
                        dr1["Wed"] = 0;
                        dr1["Thu"] = 0;
                        dr1["Fri"] = 0;
                        dr1["Sat"] = 0;
                        dtWeeklyReport.Rows.Add(dr1);
                    }
                }
                string EmpId = string.Empty;
                for (int i = 0; i < dtw.Rows.Count; i++)
                {
                    for (int j = 0; j < dtWeeklyReport.Rows.Count; j++)
                    {
                        if (dtWeeklyReport.Rows[j][0].ToString() == dtw.Rows[i][0].ToString())
                        {
                            // DayNo k is written to column k-1 of the report: DayNo 2 fills column
                            // 1 (Mon), and so on up to DayNo 7 filling column 6 (Sat).
                            for (int k = 2; k <= 8; k++)
                            {
                                if (dtw.Rows[i][1].ToString().Equals(k.ToString()))
                                {
                                    var list = dtWeeklyReport.AsEnumerable().Where(x => x["EmpId"].ToString() == dtw.Rows[i][0].ToString()).ToList();
                                    if (list.Count != 0)
                                    {
                                        list[0][(k - 1)] = dtw.Rows[i][2].ToString();
                                        dtWeeklyReport.AcceptChanges();
                                    }
                                }
                            }
                        }
                    }
                }
                // Teacher names come from the cached TimeTableTeacher data set, held in the ds
                // field. The EmpId cell is overwritten with the first matching TeacherName, and
                // FirstOrDefault returns null when the id has no match.
                ds = AppGlobel.Cache["TimeTableTeacher"] as DataSet;
                emp = ds.Tables[0];
                EmpId = string.Empty;
                foreach (DataRow dr in dtWeeklyReport.Rows)
                {
                    EmpId = dr["EmpId"].ToString();
                    dr["EmpId"] = (from p in emp.AsEnumerable().Where(x => x["EmpId"].ToString() == EmpId) select p["TeacherName"].ToString()).FirstOrDefault();
                    dtWeeklyReport.AcceptChanges();
                }
                // The report panel is shown at a fixed position over the form, with the finished
                // table bound to its grid.
                ReportPanel.Visible = true;
                ReportPanel.Top = 199;
                ReportPanel.Left = 27;
                ReportdataGridView.DataSource = dtWeeklyReport;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion
        #endregion
        #region Print
        #region School Time Table
        /// <summary>
        /// Each print menu item passes PrintTimeTable its own code: "S" here, "ST" and "SD" in the
        /// next two handlers.
        /// </summary>
        private void SchoolTimeTable_Click(object sender, EventArgs e) // School TimeTable
        {
            try
            {
                PrintTimeTable("S");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void SchoolTimeTableTeacherwise_Click(object sender, EventArgs e) // School TimeTable
        {
            try
            {
                PrintTimeTable("ST");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void SchoolTimeTableDivisionwise_Click(object sender, EventArgs e) // School TimeTable
        {
            try
            {
                PrintTimeTable("SD");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
