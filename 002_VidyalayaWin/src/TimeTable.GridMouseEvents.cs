/*
 * Handles mouse events on the timetable form's two grids. A click in the search grid records a
 * teacher and subject row, and the mouse-up on the main grid then applies the edit for whichever
 * mode menu item is checked. Each edit is checked and written into the in-memory dtTimeTable
 * first. The main grid cell text is then set from the Code column of the cached teacher workload
 * DataSet, and the table is written back through DbConnectObj, SaveData or UpdateData. DragRow,
 * DragCol and the Drag* strings are the shared state that carries a pick from one event to the
 * next. The remain panel buttons filter dtTimeTable by division or by a pair of teacher slots and
 * pass the rows to the panel's display methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class TimeTable : Form
    {

        /// <summary>
        /// Each main grid cell maps to a timetable slot. The column Tag is the DivId, the row Tag
        /// plus one is the DayNo, and the Tag of the row's first cell is the DayOrder. For example,
        /// a cell in the row tagged 2 under a column tagged 15, with first-cell Tag 4, matches rows
        /// with DivId 15, DayNo 3 and DayOrder 4. The modes are tested in a fixed order, so only
        /// the first checked one runs.
        /// </summary>
        private void MainDataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Drag mode needs DragRow to have been set by SearchdataGridView_CellMouseUp on
                // the same mode; the released main grid cell is the drop target.
                if (drageAndDropModeToolStripMenuItem.Checked)
                {
                    #region Drage and Drop
                    DataTable dt = new DataTable();
                    int result = 0;
                    // Drop mode only fills empty periods; a cell showing any code is rejected
                    // before dtTimeTable is touched.
                    if (!string.IsNullOrEmpty(MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
                    {
                        MessageBox.Show("Period is Busy !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The Remain column of the picked search row is the teacher's outstanding
                    // lecture count; zero or less stops the drop.
                    if (CommonObj.checknullint(SearchdataGridView.Rows[DragRow].Cells["Remain"].Value.ToString()) <= 0)
                    {
                        MessageBox.Show("All Lecture Given For Teacher !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The division of the picked row is read from its first cell and must equal
                    // the target column's DivId Tag.
                    if (CommonObj.checknullint(SearchdataGridView.Rows[DragRow].Cells[0].Value.ToString()) != CommonObj.checknullint(MainDataGridView.Columns[e.ColumnIndex].Tag.ToString()))
                    {
                        MessageBox.Show("Wrong Division ! Check The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // This is the teacher clash check. Any dtTimeTable row for the same EmpId on
                    // this DayNo and DayOrder, in any division, means the teacher already teaches
                    // then.
                    DataRow[] drtemp = dtTimeTable.Select("EmpId = " + SearchdataGridView.Rows[DragRow].Cells[2].Value + " AND DayNo=" + (CommonObj.checknullint(MainDataGridView.Rows[e.RowIndex].Tag) + 1) + " And DayOrder=" + CommonObj.checknullint(MainDataGridView.Rows[e.RowIndex].Cells[0].Tag) + "");
                    // CopyToDataTable throws on an empty row set, so it is only called when Select
                    // found rows; otherwise dt stays an empty table with zero rows.
                    if (drtemp.Length > 0) dt = drtemp.CopyToDataTable<DataRow>();
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("Employee is Engaged !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (result >= 1)
                    {
                        MessageBox.Show("Time off so lecture not set !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    var query = (from x in dtTimeTable.AsEnumerable()
                                 where x.Field<long>("DivId") == long.Parse(MainDataGridView.Columns[e.ColumnIndex].Tag.ToString())
                      && x.Field<long>("DayNo") == long.Parse(MainDataGridView.Rows[e.RowIndex].Tag.ToString()) + 1
                      && x.Field<long>("DayOrder") == long.Parse(MainDataGridView.Rows[e.RowIndex].Cells[0].Tag.ToString())
                                 select x).ToList();

                    //remove the lock periods
                    var query2 = query.Where(x => x.Field<long>("LockNo") != 1).ToList();

                    // Only the first unlocked row at the slot receives the teacher and subject.
                    // When the slot has no row at all, or every row has LockNo 1, the same locked
                    // message is shown.
                    if (query2.Count > 0)
                    {
                        SearchdataGridView.Columns[2].Visible = true;
                        SearchdataGridView.Columns[1].Visible = true;
                        query2[0]["EmpId"] = SearchdataGridView.Rows[DragRow].Cells["EmployeeId"].Value.ToString();
                        query2[0]["SubId"] = SearchdataGridView.Rows[DragRow].Cells["SubjectId"].Value.ToString();
                        SearchdataGridView.Columns["EmployeeId"].Visible = false;
                        SearchdataGridView.Columns["SubjectId"].Visible = false;
                        // AcceptChanges commits the edit in memory and leaves every row Unchanged
                        // before the table is saved below.
                        dtTimeTable.AcceptChanges();
                    }

                    else
                    {
                        MessageBox.Show("Lecture is locked  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    DataTable ab = new DataTable();
                    // The first table of the cached workload DataSet, filtered by DivId, SubId and
                    // EmpId, supplies the short Code text shown in the grid.
                    ds = AppGlobel.Cache["TimeTableTeacherWorkLoad"] as DataSet;

                    ab = new DataTable();
                    DataRow[] drTable2 = ds.Tables[0].Select("DivId = " + MainDataGridView.Columns[e.ColumnIndex].Tag + " AND SubId=" + SearchdataGridView.Rows[DragRow].Cells["SubjectId"].Value.ToString() + " AND EmpId=" + SearchdataGridView.Rows[DragRow].Cells["EmployeeId"].Value.ToString() + "");
                    if (drTable2.Length > 0)
                    {
                        ab = drTable2.CopyToDataTable<DataRow>();
                        MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ab.Rows[0]["Code"].ToString();
                        // DragRow is cleared to -1 only when a Code was found; otherwise the pick
                        // stays recorded.
                        DragRow = -1;
                    }
                    SearchdataGridView.Cursor = Cursors.Default;
                    MainDataGridView.Cursor = Cursors.Default;
                    // All stored ttTimeTable rows for the cached schema id and department are
                    // deleted first. SaveData is then given the whole in-memory table, and
                    // FillGrid redraws from it.
                    Squery = "Delete  from ttTimeTable Where TimeTableCode = " + long.Parse(AppGlobel.Cache["TimeTableSchemaId"].ToString()) + "  and  DeptId = " + long.Parse(AppGlobel.Cache["DeptId"].ToString());
                    DbConnectObj.GetDataSet(Squery);
                    SaveData(dtTimeTable);
                    FillGrid();
                    #endregion

                }
                else if (addInSameLectureToolStripMenuItem.Checked)
                {
                    #region Add In Same Lecture
                    // This mode adds a second teacher to a period. Unlike drag mode, it has no
                    // empty-cell or teacher clash check.
                    DataTable dt = new DataTable();

                    if (CommonObj.checknullint(SearchdataGridView.Rows[DragRow].Cells["Remain"].Value.ToString()) <= 0)
                    {
                        MessageBox.Show("All Lecture Given For Teacher !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The division here comes from the DivisionId column by name, while drag mode
                    // reads the first cell by index.
                    if (CommonObj.checknullint(SearchdataGridView.Rows[DragRow].Cells["DivisionId"].Value.ToString()) != CommonObj.checknullint(MainDataGridView.Columns[e.ColumnIndex].Tag.ToString()))
                    {
                        MessageBox.Show("Wrong Division ! Check The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    int result = 0;
                    if (result >= 1)
                    {
                        MessageBox.Show("Time off so lecture not set !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    dt = new DataTable();
                    dt = DbConnectObj.GetDataSet("Select ttid From ttTimeTable where DivId =" + long.Parse(MainDataGridView.Columns[e.ColumnIndex].Tag.ToString()) + " AND DayNo=" + (long.Parse(MainDataGridView.Rows[e.RowIndex].Tag.ToString()) + 1) + " AND DayOrder=" + long.Parse(MainDataGridView.Rows[e.RowIndex].Cells[0].Tag.ToString()) + "").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        result = 0;
                        result = CommonObj.checknullint(dt.Rows[0][0].ToString());
                    }
                    var query = (from x in dtTimeTable.AsEnumerable()
                                 where x.Field<long>("DivId") == long.Parse(MainDataGridView.Columns[e.ColumnIndex].Tag.ToString())
                      && x.Field<long>("DayNo") == long.Parse(MainDataGridView.Rows[e.RowIndex].Tag.ToString()) + 1
                      && x.Field<long>("DayOrder") == long.Parse(MainDataGridView.Rows[e.RowIndex].Cells[0].Tag.ToString())
                                 select x).ToList();

                    // LockNo 2 marks a shared period. Because it is not 1, the drag and replace
                    // filters still treat this row as unlocked.
                    if (query.Count > 0)
                    {
                        query[0]["LockNo"] = 2;
                        dtTimeTable.AcceptChanges();
                    }



                    ds = AppGlobel.Cache["TimeTableTeacherWorkLoad"] as DataSet;
                    dt = new DataTable();
                    DataRow[] drTable2 = ds.Tables[0].Select("DivId = " + MainDataGridView.Columns[e.ColumnIndex].Tag + " AND SubId=" + SearchdataGridView.Rows[DragRow].Cells["SubjectId"].Value.ToString() + " AND EmpId=" + SearchdataGridView.Rows[DragRow].Cells["EmployeeId"].Value.ToString() + "");
                    if (drTable2.Length > 0)
                    {
                        dt = drTable2.CopyToDataTable<DataRow>();
                        // The new code is appended after a slash, so a cell reading MA becomes
                        // MA/PH; the cell keeps both codes.
                        MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + "/" + dt.Rows[0]["Code"].ToString();
                    }
                    // This path resets the pick to 0, not -1 as drag mode does, and saves through
                    // UpdateData rather than by delete and SaveData.
                    DragRow = 0;
                    DragCol = 0;
                    SearchdataGridView.Cursor = Cursors.Default;
                    MainDataGridView.Cursor = Cursors.Default;
                    UpdateData(dtTimeTable);
                    #endregion
                }
                else if (setLockToolStripMenuItem.Checked)
                {
                    // LockPeriod is passed 1 to lock the clicked cell, and purple is the lock
                    // colour.
                    LockPeriod(e.RowIndex, e.ColumnIndex, 1);
                    MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Purple;
                    // The value -2 puts the remembered hover cell outside any index, including the
                    // -1 that HitTest gives for headers.
                    currentMouseOverRow = -2;
                    currentMouseOverCol = -2;

                }
                else if (unSetLockToolStripMenuItem.Checked)
                {
                    LockPeriod(e.RowIndex, e.ColumnIndex, 0);
                    // Unlocking restores the colour by copying it from the row's first cell.
                    MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = MainDataGridView.Rows[e.RowIndex].Cells[0].Style.BackColor;
                    currentMouseOverRow = -2;
                    currentMouseOverCol = -2;
                }
                else if (replaceCellModeToolStripMenuItem.Checked)
                {
                    // Replace mode swaps the source slot, held in DragDivision, DragDay and
                    // DragDayOrder, with the clicked cell. EmpCode1 and EmpCode2 keep the target's
                    // old EmpId and SubId and stay 0 if the source slot has no row.
                    long EmpCode1 = 0;
                    long EmpCode2 = 0;
                    int result = 0;
                    // Only a right-button release acts here; MainDataGridView_MouseClick skips the
                    // context menu in this mode for that reason.
                    if (e.Button == MouseButtons.Right)
                    {
                        DataTable dt = new DataTable();
                        DataTable dt1 = new DataTable();

                        if (CommonObj.checknullint(DragDivision) != CommonObj.checknullint(MainDataGridView.Columns[e.ColumnIndex].Tag.ToString()))
                        {
                            MessageBox.Show("Wrong Division ! Check The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // DragDay is used as a stored DayNo directly, without the +1 applied to
                        // row Tags.
                        DataRow[] drtemp1 = dtTimeTable.Select("DivId = " + CommonObj.checknullint(DragDivision) + " AND DayNo=" + long.Parse(DragDay) + " And DayOrder=" + long.Parse(DragDayOrder) + "");
                        if (drtemp1.Length > 0) dt = drtemp1.CopyToDataTable<DataRow>();
                        if (dt.Rows.Count > 0)
                        {
                            // The source slot's teacher must be free at the target day and period
                            // in every division.
                            DataRow[] drtemp2 = dtTimeTable.Select("EmpId = " + long.Parse(dt.Rows[0]["EmpId"].ToString()) + " AND DayNo=" + (long.Parse(MainDataGridView.Rows[e.RowIndex].Tag.ToString()) + 1) + " And DayOrder=" + long.Parse(MainDataGridView.Rows[e.RowIndex].Cells[0].Tag.ToString()) + "");
                            dt1 = new DataTable();
                            if (drtemp2.Length > 0) dt1 = drtemp2.CopyToDataTable<DataRow>();
                            if (dt1.Rows.Count > 0)
                            {
                                MessageBox.Show("Employee Is Engaged !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            // The target slot's row in the source division is found next; its
                            // teacher must in turn be free at the source slot.
                            DataRow[] drtemp3 = dtTimeTable.Select("DivId = " + CommonObj.checknullint(DragDivision) + " AND DayNo=" + (long.Parse(MainDataGridView.Rows[e.RowIndex].Tag.ToString()) + 1) + " And DayOrder=" + long.Parse(MainDataGridView.Rows[e.RowIndex].Cells[0].Tag.ToString()) + "");
                            if (drtemp3.Length > 0) dt1 = drtemp3.CopyToDataTable<DataRow>();
                            if (dt1.Rows.Count > 0)
                            {
                                // EmpId <> 0 excludes empty periods, so an empty target never
                                // counts as engaged.
                                DataRow[] drtemp4 = dtTimeTable.Select("EmpId <> 0 AND EmpId = " + long.Parse(dt1.Rows[0]["EmpId"].ToString()) + " AND DayNo=" + long.Parse(DragDay) + " And DayOrder=" + long.Parse(DragDayOrder) + "");
                                dt1 = new DataTable();
                                if (drtemp4.Length > 0) dt1 = drtemp4.CopyToDataTable<DataRow>();
                                if (dt1.Rows.Count > 0)
                                {
                                    MessageBox.Show("Employee Is Engaged !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            // The target row is looked up from the clicked cell's day and period.
                            // Rows with LockNo 1 are then dropped.
                            var query = (from x in dtTimeTable.AsEnumerable()
                                         where x.Field<long>("DivId") == long.Parse(MainDataGridView.Columns[e.ColumnIndex].Tag.ToString())
                              && x.Field<long>("DayNo") == long.Parse(MainDataGridView.Rows[e.RowIndex].Tag.ToString()) + 1
                              && x.Field<long>("DayOrder") == long.Parse(MainDataGridView.Rows[e.RowIndex].Cells[0].Tag.ToString())
                                         select x).ToList();

                            //remove the lock periods
                            var query2 = query.Where(x => x.Field<long>("LockNo") != 1).ToList();


                            if (query2.Count > 0)
                            {
                                if (result >= 1)
                                {
                                    MessageBox.Show("TimeOff set so lecture not Set at this position !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                // The target's old teacher and subject are saved before being
                                // overwritten with the source's pair.
                                EmpCode1 = long.Parse(query2[0]["EmpId"].ToString());
                                EmpCode2 = CommonObj.checknullint(query2[0]["SubId"].ToString());
                                query2[0]["EmpId"] = dt.Rows[0]["EmpId"].ToString();
                                query2[0]["SubId"] = dt.Rows[0]["SubId"].ToString();
                                dtTimeTable.AcceptChanges();
                            }
                            else
                            {
                                MessageBox.Show("Lecture is Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        // The source slot then gets the target's old pair. With source EmpId 7 and
                        // SubId 3 and target EmpId 9 and SubId 4, the target ends as 7/3 and the
                        // source as 9/4.
                        var query3 = (from x in dtTimeTable.AsEnumerable()
                                      where x.Field<long>("DivId") == long.Parse(DragDivision)
                           && x.Field<long>("DayNo") == long.Parse(DragDay)
                           && x.Field<long>("DayOrder") == long.Parse(DragDayOrder)
                                      select x).ToList();

                        if (query3.Count > 0)
                        {
                            if (result >= 1)
                            {
                                MessageBox.Show("TimeOff set so lecture not Set at this position !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            query3[0]["EmpId"] = EmpCode1;
                            query3[0]["SubId"] = EmpCode2;
                            dtTimeTable.AcceptChanges();
                        }

                        dt1 = new DataTable();
                        ds = AppGlobel.Cache["TimeTableTeacherWorkLoad"] as DataSet;
                        dt1 = new DataTable();
                        // The clicked cell shows the Code for the teacher and subject moved into
                        // it.
                        DataRow[] drTable2 = ds.Tables[0].Select("DivId = " + long.Parse(MainDataGridView.Columns[e.ColumnIndex].Tag.ToString()) + " AND SubId=" + dt.Rows[0]["SubId"].ToString() + " AND EmpId=" + long.Parse(dt.Rows[0]["EmpId"].ToString()) + "");
                        if (drTable2.Length > 0)
                        {
                            dt1 = drTable2.CopyToDataTable<DataRow>();
                            MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dt1.Rows[0]["Code"].ToString();
                        }

                        dt1 = new DataTable();
                        // The source cell's Code is looked up for the target's old pair. With no
                        // workload match, for example when the target was an empty period with
                        // EmpId 0, the cell below is blanked.
                        DataRow[] drTable3 = ds.Tables[0].Select("DivId = " + DragDivision + " AND SubId=" + EmpCode2 + " AND EmpId=" + EmpCode1 + "");
                        if (drTable3.Length > 0)
                        {
                            dt1 = drTable3.CopyToDataTable<DataRow>();
                        }
                        // The source cell is found by matching the row Tag to DragDay, the first
                        // cell Tag to DragDayOrder and the column Tag to DragDivision. The break
                        // ends only the column scan, so later rows are still checked.
                        for (int i = 0; i < MainDataGridView.Rows.Count; i++)
                        {
                            for (int j = 1; j < MainDataGridView.Columns.Count; j++)
                            {
                                if (CommonObj.checknullint(MainDataGridView.Rows[i].Tag.ToString()) == CommonObj.checknullint(DragDay) && CommonObj.checknullint(MainDataGridView.Rows[i].Cells[0].Tag.ToString()) == CommonObj.checknullint(DragDayOrder))
                                {
                                    if (DragDivision.Equals(MainDataGridView.Columns[j].Tag.ToString()))
                                    {
                                        if (dt1.Rows.Count > 0)
                                        {
                                            MainDataGridView.Rows[i].Cells[j].Value = dt1.Rows[0]["Code"].ToString();
                                        }
                                        else
                                        {
                                            MainDataGridView.Rows[i].Cells[j].Value = "";
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        // The drag strings return to "0" rather than empty, so later long.Parse
                        // calls on them still succeed.
                        DragDay = "0";
                        DragDivision = "0";
                        DragDayOrder = "0";
                        DragCol = 0;
                        DragRow = 0;
                        UpdateData(dtTimeTable);
                        ShowTimeTable();
                        FillGrid();
                        SearchdataGridView.Cursor = Cursors.Default;
                        MainDataGridView.Cursor = Cursors.Default;

                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the form name and method signature and not rethrown,
                // so the mouse event ends quietly.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Records what was clicked in the search grid, for the next mouse-up on the main grid or
        /// for the remain panel swap.
        /// </summary>
        private void SearchdataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (drageAndDropModeToolStripMenuItem.Checked)
                {
                    // The wait cursor on both grids shows that a pick is pending; the main grid
                    // handler sets them back to Default after an edit.
                    DragRow = e.RowIndex;
                    DragCol = e.ColumnIndex;
                    SearchdataGridView.Cursor = Cursors.WaitCursor;
                    MainDataGridView.Cursor = Cursors.WaitCursor;
                }
                else
                    if (addInSameLectureToolStripMenuItem.Checked)
                    {
                        DragRow = e.RowIndex;
                        DragCol = e.ColumnIndex;
                        SearchdataGridView.Cursor = Cursors.WaitCursor;
                        MainDataGridView.Cursor = Cursors.WaitCursor;
                    }
                    else if (RemainPanel.Visible)
                    {
                        // In the remain panel, cell 8 must be positive. Cell 6 gives the label
                        // text, cell 2 the EmpId (the column the drag clash check also reads) and
                        // cell 1 the SubId.
                        if (CommonObj.checknullint(SearchdataGridView.Rows[e.RowIndex].Cells[8].Value.ToString()) > 0)
                        {
                            ReplaceThisLabel.Text = SearchdataGridView.Rows[e.RowIndex].Cells[6].Value.ToString();
                            replaceDayNo = 0;
                            replaceDayOrder = 0;
                            replaceEmpId = long.Parse(SearchdataGridView.Rows[e.RowIndex].Cells[2].Value.ToString());
                            replaceSubId = long.Parse(SearchdataGridView.Rows[e.RowIndex].Cells[1].Value.ToString());
                            // RemainReplace marks that a valid replace source was chosen; a row
                            // with cell 8 at zero or less clears it.
                            RemainReplace = true;


                        }
                        else
                        {
                            replaceDayNo = 0;
                            replaceDayOrder = 0;
                            replaceEmpId = 0;
                            ReplaceThisLabel.Text = string.Empty;
                            RemainReplace = false;
                        }
                    }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }

        private void MainDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The context menu opens on right click except in replace mode, where the right
                // button performs the swap in MainDataGridView_CellMouseUp.
                if (e.Button == MouseButtons.Right && !replaceCellModeToolStripMenuItem.Checked)
                {
                    contextMenuStrip1.Show(MainDataGridView, new Point(e.X, e.Y));
                }

                // HitTest returns -1 for a row or column when the point is outside the cells;
                // these values are the target the lock menu items use.
                currentMouseOverRow = MainDataGridView.HitTest(e.X, e.Y).RowIndex;
                currentMouseOverCol = MainDataGridView.HitTest(e.X, e.Y).ColumnIndex;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        private void MainDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// Opens the remain panel for the chosen division and resets all replace and with slot
        /// state, so a new swap starts from zero.
        /// </summary>
        private void UpdateReaminButton_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable remaindt = new DataTable();
                // Index 0 of the division list is treated as no selection.
                if (DivisionComboBox.SelectedIndex > 0)
                {
                    remaindt = new DataTable();
                    //Division Wise
                    DataRow[] drTT = dtTimeTable.Select("DivId = " + long.Parse(DivisionComboBox.SelectedValue.ToString()) + "");
                    if (drTT.Length > 0) remaindt = drTT.CopyToDataTable<DataRow>();
                    // A division with no timetable rows leaves the panel as it was, and no message
                    // is shown.
                    if (remaindt.Rows.Count > 0)
                    {
                        RemainPanel.Visible = true;
                        // The panel is placed at a fixed position over the form each time it
                        // opens.
                        RemainPanel.Top = 199;
                        RemainPanel.Left = 27;
                        ReplaceThisLabel.Text = "";
                        WithLabel.Text = "";
                        replaceDayNo = 0;
                        replaceDayOrder = 0;
                        WithDayNo = 0;
                        WithDayOrder = 0;
                        replaceEmpId = 0;
                        withEmpId = 0;
                        ShowRemainTimeTable(remaindt);
                    }


                }
                else
                {
                    MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    RemainPanel.Visible = false;

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }

        }

        private void ReaminPanelClosebutton_Click(object sender, EventArgs e)
        {
            RemainPanel.Visible = false;

        }

        /// <summary>
        /// Shows the rows for both sides of a proposed swap.
        /// </summary>
        private void ShowButton_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable DTREPLACE = new DataTable();
                DTREPLACE = new DataTable();
                // These rows show where replaceEmpId already sits at the with slot. The next query
                // shows where withEmpId sits at the replace slot, so each teacher's clash at the
                // other's period can be seen.
                DataRow[] drTT = dtTimeTable.Select("EmpId=" + replaceEmpId + " AND DayNo=" + WithDayNo + " AND DayOrder=" + WithDayOrder + "");
                if (drTT.Length > 0) DTREPLACE = drTT.CopyToDataTable<DataRow>();

                DataRow[] drTT1 = dtTimeTable.Select("EmpId=" + withEmpId + " AND DayNo=" + replaceDayNo + " AND DayOrder=" + replaceDayOrder + "");
                if (drTT1.Length > 0)
                {
                    // Rows are copied by ItemArray into DTREPLACE, whose columns came from
                    // CopyToDataTable. When DTREPLACE is still the column-less empty table, the
                    // second set is copied whole instead.
                    if (DTREPLACE.Rows.Count > 0)
                    {
                        foreach (var dr in drTT1)
                        {
                            DTREPLACE.Rows.Add(dr.ItemArray);
                        }
                    }
                    else
                    {
                        DTREPLACE = drTT1.CopyToDataTable<DataRow>();
                    }
                }
                // The panel is shown only when at least one clash row was found; with none,
                // nothing changes.
                if (DTREPLACE.Rows.Count > 0)
                {
                    RemainPanel.Visible = true;
                    RemainPanel.Top = 199;
                    RemainPanel.Left = 27;
                    ShowRemainTeacherTimeTable(DTREPLACE);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
    }
}
