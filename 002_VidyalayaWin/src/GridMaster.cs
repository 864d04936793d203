using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// What the exam module's grid masters (Activity, SubActivity, ActivityIndicator, GradeSet, SubjectIndicator)
    /// share: the rows of one table, under the row chosen in a parent combo box or none, typed in a grid and saved
    /// from the toolbar; a row whose key is cleared is deleted. Also the grade set's check that the evaluation
    /// screens make on the grades typed.
    /// </summary>
    public class GridMaster
    {
        Common CommonObj = new Common();
        readonly string MainTable, IdField, ParentField, KeyField, KeyName, ParentName, SavedText;
        readonly string[] Columns, Audit;

        /// <param name="audit">The columns an insert fills besides the grid's (of OrderIndex, LngId, AddUser,
        /// AddDate, boardid); with OrderIndex, rows are kept in the grid's order and an update sets the editor.</param>
        public GridMaster(string mainTable, string idField, string parentField, string keyField, string[] columns, string[] audit,
            string keyName, string parentName, string savedText)
        {
            MainTable = mainTable; IdField = idField; ParentField = parentField; KeyField = keyField; Columns = columns; Audit = audit;
            KeyName = keyName; ParentName = parentName; SavedText = savedText;
        }

        int ParentId(ComboBox parent)
        {
            return parent == null ? 0 : CommonObj.checknullint(parent.SelectedValue);
        }

        public void FillGrid(DataGridView grid, ComboBox parent)
        {
            string where = parent == null ? "" : " and " + ParentField + " = @p1";
            grid.AllowUserToAddRows = true;
            DataTable dt = modExam.ExamData("select " + IdField + " as RowId, " + string.Join(", ", Columns) + " from " + MainTable +
                " where isnull(LngId, @p0) = @p0" + where + " order by " + (Audit.Contains("OrderIndex") ? "OrderIndex, " : "") + IdField,
                AppGlobel.Cache["LngId"], ParentId(parent)).Tables[0];
            // The rows are put in the grid, not bound to it: Mono's grid keeps what is typed in the new row of a
            // bound grid apart from the list's row it adds for it (and, its rows not cleared first, drops rows added
            // after its columns are cleared).
            grid.Rows.Clear();
            grid.Columns.Clear();
            foreach (DataColumn column in dt.Columns)
                grid.Columns.Add(column.ColumnName, column.ColumnName);
            foreach (DataRow dr in dt.Rows)
                grid.Rows.Add(dr.ItemArray);
            grid.Columns["RowId"].Visible = false;
        }

        /// <summary>
        /// The grid's rows, the new row left out, as a table of its columns.
        /// </summary>
        static DataTable Rows(DataGridView grid)
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn column in grid.Columns)
                dt.Columns.Add(column.Name);
            foreach (DataGridViewRow row in grid.Rows)
                if (!row.IsNewRow)
                    dt.Rows.Add(row.Cells.Cast<DataGridViewCell>().Select(c => c.Value ?? DBNull.Value).ToArray());
            return dt;
        }

        /// <summary>
        /// The toolbar's Save: refused without a parent, without a key or with a key typed twice; else each row
        /// is updated, inserted (its id max + 1) or, its key cleared, deleted.
        /// </summary>
        public void Save(DataGridView grid, ComboBox parent)
        {
            grid.EndEdit();
            DataTable dt = Rows(grid);
            if (parent != null && ParentId(parent) <= 0)
            {
                MessageBox.Show("Select The " + ParentName + " !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dt.Select(KeyField + " is not null and " + KeyField + " <> ''").Length == 0)
            {
                MessageBox.Show("Enter The " + KeyName + " !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Repeated(dt) != "")
            {
                MessageBox.Show(KeyName + " " + Repeated(dt) + " Repeated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int order = 0;
            foreach (DataRow dr in dt.Select())
            {
                if (CommonObj.checknullstring(dr[KeyField]).Trim() == "")
                {
                    if (CommonObj.checknullint(dr["RowId"]) > 0)
                        modExam.ExamData("delete from " + MainTable + " where " + IdField + " = @p0", dr["RowId"]);
                    continue;
                }
                order++;
                List<string> names = new List<string>(Columns);
                List<object> values = Columns.Select(c => (object)CommonObj.checknullstring(dr[c]).Trim()).ToList();
                if (CommonObj.checknullint(dr["RowId"]) > 0)
                {
                    if (Audit.Contains("OrderIndex"))
                    {
                        names.AddRange(new[] { "OrderIndex", "EditUser", "EditDate" });
                        values.AddRange(new object[] { order, AppGlobel.Cache["UserCode"], VbFunction.DateToNumber(DateTime.Now.ToString()) });
                    }
                    values.Add(dr["RowId"]);
                    modExam.ExamData("update " + MainTable + " set " + string.Join(", ", names.Select((n, i) => n + " = @p" + i)) +
                        " where " + IdField + " = @p" + names.Count, values.ToArray());
                }
                else
                {
                    names.Add(IdField);
                    values.Add(new DbConnect().GetMaxId(IdField, MainTable, ""));
                    Dictionary<string, object> audit = new Dictionary<string, object>
                    {
                        { "OrderIndex", order }, { "LngId", AppGlobel.Cache["LngId"] }, { "AddUser", AppGlobel.Cache["UserCode"] },
                        { "AddDate", VbFunction.DateToNumber(DateTime.Now.ToString()) }, { "boardid", ModMain.gBoard },
                    };
                    foreach (string column in Audit)
                    {
                        names.Add(column);
                        values.Add(audit[column]);
                    }
                    if (parent != null)
                    {
                        names.Add(ParentField);
                        values.Add(ParentId(parent));
                    }
                    modExam.ExamData("insert into " + MainTable + " (" + string.Join(", ", names) + ") values (" +
                        string.Join(", ", names.Select((n, i) => "@p" + i)) + ")", values.ToArray());
                }
            }
            MessageBox.Show(SavedText, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            FillGrid(grid, parent);
        }

        /// <summary>
        /// The first grade of the grid's Grade column that is not a code of the grade set (mstGradeCode), or "";
        /// while the grade set has no codes, every grade is taken.
        /// </summary>
        public static string NotInGradeSet(DataTable dt)
        {
            Common CommonObj = new Common();
            DataTable codes = modExam.ExamData("select Code from mstGradeCode where isnull(LngId, @p0) = @p0", AppGlobel.Cache["LngId"]).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                string grade = CommonObj.checknullstring(dr["Grade"]).Trim();
                if (grade != "" && codes.Rows.Count > 0 && codes.Select("Code = '" + grade.Replace("'", "''") + "'").Length == 0)
                    return grade;
            }
            return "";
        }

        /// <summary>
        /// The first key typed twice in the grid, or "".
        /// </summary>
        string Repeated(DataTable dt)
        {
            HashSet<string> seen = new HashSet<string>();
            foreach (DataRow dr in dt.Select())
            {
                string key = CommonObj.checknullstring(dr[KeyField]).Trim();
                if (key != "" && !seen.Add(key.ToUpper()))
                    return key;
            }
            return "";
        }
    }
}
