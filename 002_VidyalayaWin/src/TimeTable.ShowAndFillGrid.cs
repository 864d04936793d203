/*
 * Lays out the time table form's main grid from cached schema data, shows each period's
 * teacher-subject code, and lists workload with the periods still left to place. ShowTimeTable
 * builds the columns and rows. The columns are the divisions, optionally narrowed by the division
 * combo. The rows are each day times its period count. Before that, if dtTimeTable is empty, it
 * loads the saved time table from the database, and afterwards it calls FillGrid. FillGrid depends
 * on the column and row tags that ShowTimeTable sets, so it needs that layout in place first. Both
 * methods share dtTimeTable and the cached DataSets, and they log exceptions rather than throw
 * them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class TimeTable : Form
    {
        #region Show Time Table

        /// <summary>
        /// Lays the grid out as the schema's time setup and divisions give it: one column per
        /// division (Tag = division id), one row per day and period (row Tag = the setup's DayId,
        /// which is DayNo - 1; first cell's Tag = the period), then fills it. With no time table
        /// in hand, the saved one of the schema and department is read.
        /// </summary>
        public void ShowTimeTable()
        {
            try
            {
                DataTable dtDivision = (AppGlobel.Cache["TimeTableDivision"] as DataSet).Tables[0];
                DataTable dtSetup = (AppGlobel.Cache["TimeTableTimeSetup"] as DataSet).Tables[0];
                // A dtTimeTable that already has rows is kept as it is. The database is read only
                // when it is empty, and if nothing is saved it stays empty.
                if (dtTimeTable.Rows.Count == 0)
                {
                    DataSet dsSaved = DbConnectObj.GetDataSet("Select * from ttTimeTable Where TimeTableCode=" + Convert.ToInt64(AppGlobel.Cache["TimeTableSchemaId"]) + " and deptid = " + Convert.ToInt64(AppGlobel.Cache["DeptId"]));
                    if (dsSaved != null && dsSaved.Tables[0].Rows.Count > 0)
                        dtTimeTable = dsSaved.Tables[0];
                }
                // Clearing the columns also removes every row, so the whole grid is rebuilt.
                // Column 0 holds the day-period label.
                MainDataGridView.Columns.Clear();
                MainDataGridView.Columns.Add("DayDivision", "Day");
                foreach (DataRow Div in dtDivision.Rows)
                {
                    // Index 0 of the division combo means no filter. Any other choice keeps only
                    // that division's column.
                    if (DivisionComboBox.SelectedIndex > 0 && Div["Id"].ToString() != DivisionComboBox.SelectedValue.ToString())
                        continue;
                    int Col = MainDataGridView.Columns.Add("Div" + Div["Id"], Div["divCode"].ToString());
                    MainDataGridView.Columns[Col].Tag = Div["Id"];
                }
                foreach (DataRow Day in dtSetup.Rows)
                {
                    // The setup row's first column is read as that day's period count, so a count
                    // of zero adds no rows for the day.
                    for (int Period = 1; Period <= CommonObj.checknullint(Day[0].ToString()); Period++)
                    {
                        DataGridViewRow Row = MainDataGridView.Rows[MainDataGridView.Rows.Add()];
                        Row.Tag = Day["DayId"];
                        Row.Cells[0].Tag = Period;
                        // For example, period 3 of a day named Monday is labelled "Mon-3".
                        Row.Cells[0].Value = Day["DayName"].ToString().Substring(0, 3) + "-" + Period;
                    }
                }
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Shows what the time table holds: each period's teacher-subject code (a blocked period
        /// "****", a locked one purple, a coloured one its colour), and the workload of the chosen
        /// division, teacher and subject with the periods each still has to be given.
        /// </summary>
        public void FillGrid()
        {
            try
            {
                DataTable dtWorkLoad = (AppGlobel.Cache["TimeTableTeacherWorkLoad"] as DataSet).Tables[0];
                for (int Row = 0; Row < MainDataGridView.Rows.Count; Row++)
                {
                    for (int Col = 1; Col < MainDataGridView.Columns.Count; Col++)
                    {
                        DataGridViewCell Cell = MainDataGridView.Rows[Row].Cells[Col];
                        // Each cell is cleared and reset to column 0's back colour first, so
                        // values and colours from an earlier fill don't linger.
                        Cell.Value = string.Empty;
                        Cell.Style.BackColor = MainDataGridView.Rows[Row].Cells[0].Style.BackColor;
                        // A dtTimeTable with no columns has no schema for Select to filter on, so
                        // all cells stay blank.
                        if (dtTimeTable.Columns.Count == 0)
                            continue;
                        // The row Tag is the setup's DayId, so adding 1 gives DayNo. For example,
                        // Tag 0 and period 2 select DayNo = 1 AND DayOrder = 2. Several matching
                        // rows have their codes joined in one cell.
                        foreach (DataRow Period in dtTimeTable.Select("DivId = " + MainDataGridView.Columns[Col].Tag + " AND DayNo = " + (CommonObj.checknullint(MainDataGridView.Rows[Row].Tag) + 1) + " AND DayOrder = " + MainDataGridView.Rows[Row].Cells[0].Tag))
                        {
                            if (CommonObj.checknullint(Period["EmpId"]) == -2)
                                Cell.Value = "****";
                            DataRow[] Work = dtWorkLoad.Select("DivId = " + Period["DivId"] + " AND SubId = " + CommonObj.checknullint(Period["SubId"]) + " AND EmpId = " + CommonObj.checknullint(Period["EmpId"]));
                            if (Work.Length > 0)
                                Cell.Value = (Cell.Value.ToString() == "" ? "" : Cell.Value + "/") + Work[0]["Code"];
                            // A lock wins over a colour. A colour is used only when it is exactly
                            // six characters long, and it is read as an HTML hex value after
                            // adding "#".
                            if (CommonObj.checknullint(Period["LockNo"]) == 1)
                                Cell.Style.BackColor = Color.Purple;
                            else if (CommonObj.checknullstring(Period["LockColour"]).Length == 6)
                                Cell.Style.BackColor = ColorTranslator.FromHtml("#" + Period["LockColour"]);
                        }
                    }
                }

                // Starting with an always-true condition lets each chosen filter simply append "
                // AND ...".
                Squery = "1 = 1";
                if (DivisionComboBox.SelectedIndex > 0)
                    Squery += " AND DivId = " + DivisionComboBox.SelectedValue;
                if (TeacherComboBox.SelectedIndex > 0)
                    Squery += " AND EmpId = " + TeacherComboBox.SelectedValue;
                if (SubjectComboBox.SelectedIndex > 0)
                    Squery += " AND SubId = " + SubjectComboBox.SelectedValue;
                DataTable dtSearch = new DataTable();
                foreach (string Column in new[] { "DivisionId", "SubjectId", "EmployeeId", "Division", "Subject", "Teacher", "Code", "Total", "Remain" })
                    dtSearch.Columns.Add(Column);
                foreach (DataRow Work in dtWorkLoad.Select(Squery))
                {
                    // Given counts the time table rows for the same division, subject and teacher
                    // across all days. Remain is NoOfLecture minus Given, so 6 lectures with 4
                    // placed leaves 2, and more placed than due gives a negative number.
                    int Given = dtTimeTable.Columns.Count == 0 ? 0 : dtTimeTable.Select("DivId = " + Work["DivId"] + " AND SubId = " + Work["SubId"] + " AND EmpId = " + Work["EmpId"]).Length;
                    dtSearch.Rows.Add(Work["DivId"], Work["SubId"], Work["EmpId"], Work["divCode"], Work["SubName"], Work["EmpName"], Work["Code"], Work["NoOfLecture"], CommonObj.checknullint(Work["NoOfLecture"]) - Given);
                }
                SearchdataGridView.DataSource = dtSearch;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
    }

    internal static class TimeTableValue
    {
        // A time table cell's number (DayNo, DayOrder ...) as an int.
        public static int AsInt(this object Value)
        {
            // Convert.ToInt32 turns null into 0 and throws on values it cannot convert, such as
            // DBNull or non-numeric text.
            return Convert.ToInt32(Value);
        }
    }
}
