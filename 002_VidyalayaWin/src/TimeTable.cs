/*
 * Runs a Windows Forms screen for editing a school time table held in memory in dtTimeTable, where
 * each grid column's Tag holds a division id, each row's Tag holds a zero-based day number and the
 * row's first cell Tag holds the period order within that day. Context-menu handlers act on the
 * cell stored in currentMouseOverRow and currentMouseOverCol through LockPeriod, ErasePeriod or
 * ViewPeriod. Copying a lecture takes two calls in order: the pick handler stores the source
 * teacher and subject in replaceEmpId and replaceSubId, and the place handler checks the cached
 * workload, writes them into the target slot, calls FillGrid and clears them. The update button
 * hands the edited table to UpdateData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
namespace VidyalayaWin
{
    public partial class TimeTable : Form
    {
        #region "Controls"
        private Panel panel1;
        private Button ExitButton;
        private DataGridView MainDataGridView;
        private Label ClassLabel;
        private ComboBox ClassComboBox;
        private Button SearchButton;
        private Button SaveButton;
        private TextBox PeriodToTextBox;
        private TextBox PeriodFromTextBox;
        private ComboBox DayComboBox;
        private ComboBox TeacherComboBox;
        private ComboBox SubjectComboBox;
        private ComboBox DivisionComboBox;
        private DataGridView SearchdataGridView;
        private Label PeriodToLabel;
        private Label PeriodFromLabel;
        private Label DayLabel;
        private Label TeacherLabel;
        private Label SubjectLabel;
        private Label DivisionLabel;
        private ComboBox OrganizationcomboBox;
        private Label OrganizationLabel;
        private MenuStrip menuStrip;
        private ToolStripMenuItem questionListToolStripMenuItem;
        private ToolStripSeparator kToolStripMenuItem;
        private ToolStripMenuItem GenerateTimeTableMenuItem;
        private ToolStripMenuItem ShowTimeTableMenuItem;
        private ToolStripMenuItem DeleteTimeTableMenuItem;
        private ToolStripMenuItem AutoArrangeTimeTableMenuItem;
        private ToolStripMenuItem SetByTeacherMenuItem;
        private ToolStripMenuItem SetBySubjectMenuItem;
        private ToolStripMenuItem SetByClassTeacherMenuItem;
        private ToolStripSeparator kToolStripMenuItem1;
        private ToolStripSeparator kToolStripMenuItem2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem colorManagementToolStripMenuItem;
        private ToolStripMenuItem highLightTeacherToolStripMenuItem;
        private ToolStripMenuItem highLightSubjectToolStripMenuItem;
        private ToolStripMenuItem highLightPriodToolStripMenuItem;
        private ToolStripMenuItem reportToolStripMenuItem1;
        private ToolStripMenuItem utilityToolStripMenuItem;
        private ToolStripMenuItem normalModeToolStripMenuItem;
        private ToolStripMenuItem eraseModeToolStripMenuItem;
        private ToolStripMenuItem drageAndDropModeToolStripMenuItem;
        private ToolStripMenuItem replaceCellModeToolStripMenuItem;
        private ToolStripMenuItem blockPeriodModeToolStripMenuItem;
        private ToolStripMenuItem setColorToolStripMenuItem;
        private Panel panel2;
        private Label TimeTableSchemaNameLabel;
        private Label ModeLabel;
        private TextBox ColorTextBox;
        private Button ColorButton;
        private ColorDialog colorDialog1;
        private ToolStripMenuItem UnsetColorToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem subjectToolStripMenuItem;
        private ToolStripMenuItem teacherToolStripMenuItem;
        private ToolStripMenuItem divisionToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem lockToolStripMenuItem;
        private ToolStripMenuItem setToolStripMenuItem;
        private ToolStripMenuItem unSetToolStripMenuItem;
        private Label LockeColorLabel;
        private Panel ViewPanel;
        private DataGridView ViewDataGridView;
        private Button ClosePanelButton;
        private ProgressBar progressBar1;
        private Button UpdateLocalDB;
        private ToolStripMenuItem synchTimeTableToolStripMenuItem;
        private ToolStripMenuItem setLockToolStripMenuItem;
        private ToolStripMenuItem unSetLockToolStripMenuItem;
        private Panel RemainPanel;
        private Button ReaminPanelClosebutton;
        private DataGridView RemainDivisiondataGridView;
        private DataGridView RemainTeacherdataGridView;
        private Button UpdateReaminButton;
        private Button ShowButton;
        private Label WithLabel;
        private Label ReplaceThisLabel;
        private Button ReplaceButton;
        private Button ClearButton;
        private Label TotalLabel;
        private Label RemainLabel;
        private Label lblVacantPostionValue;
        private Label lblVavacantPosition;
        private Button ArrangementButton;
        private ToolStripMenuItem employeeWeeklyLectureToolStripMenuItem;
        private Panel ReportPanel;
        private DataGridView ReportdataGridView;
        private Button ReportCloseButton;
        private Label label5;
        private Label label6;
        private Label label2;
        private Label label1;
        private Label label3;
        private ToolStripMenuItem setSameLectureToolStripMenuItem;
        private ToolStripMenuItem setSameLectureToolStripMenuItem1;
        private ToolStripMenuItem addInSameLectureToolStripMenuItem;
        private DataGridViewTextBoxColumn DivisionId;
        private DataGridViewTextBoxColumn SubjectId;
        private DataGridViewTextBoxColumn EmployeeId;
        private DataGridViewTextBoxColumn Division;
        private DataGridViewTextBoxColumn Subject;
        private DataGridViewTextBoxColumn Teacher;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn Remain;
        private ToolStripMenuItem SchoolTimeTable;
        private ToolStripMenuItem SchoolTimeTableTeacherwise;
        private ToolStripMenuItem SchoolTimeTableDivisionwise;
        private ToolStripMenuItem DivisionwiseTimeTable;
        private ToolStripMenuItem TeacherwiseTimeTable;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region "Private Fields"
        DataSet ds;
        /// <summary>
        /// Filter text for DataTable.Select. setSameLectureToolStripMenuItem1_Click rebuilds it on
        /// each call, starting from "1 = 1 " so that every further condition can be appended with
        /// AND.
        /// </summary>
        string Squery = string.Empty;
        string Squery1 = string.Empty;
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Working copy of the time table. Slots are matched by DivId, DayNo and DayOrder, and rows
        /// with LockNo equal to 1 are left out of every lecture lookup in this form.
        /// </summary>
        DataTable dtTimeTable = new DataTable();
        Common CommonObj = new Common();
        Sapphire.Beltavan.BaseFramework.Utilities.CommonFunctions cf1 = new Sapphire.Beltavan.BaseFramework.Utilities.CommonFunctions();
        #endregion

        #region "Public Field"
        public string mvarMenuName = string.Empty;
        #endregion

        #region "Private Field"

        string DragCode = string.Empty;
        string DragDivision = "0";
        string DragDay = "0";
        string DragDayOrder = "0";
        int DragRow = 0;
        int DragCol = 0;
        bool IsExistTimeTable = false;
        string divId = string.Empty;
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        ModMain ModMainObj = new ModMain();
        /// <summary>
        /// Grid cell chosen for a context-menu action. The value -2 means no cell is chosen; the
        /// lock, unlock, remove, view and pick handlers set both back to -2 once they have acted.
        /// </summary>
        int currentMouseOverRow = -2;
        int currentMouseOverCol = -2;
        int flg = 0;
        int replaceDayNo = 0;
        int replaceDayOrder = 0;
        /// <summary>
        /// Teacher and subject of the lecture picked as the copy source. They stay at their old
        /// values when the picked slot has no unlocked row, and they return to 0 after a copy
        /// completes.
        /// </summary>
        long replaceEmpId = 0;
        long replaceSubId = 0;
        long WithSubId = 0;
        long withEmpId = 0;
        int WithDayNo = 0;
        int WithDayOrder = 0;
        bool RemainReplace = false;
        /// <summary>
        /// Grid position of the picked source lecture; the text of its cell is copied into the
        /// target cell.
        /// </summary>
        int SameLectureRow = 0;
        int SameLectureCol = 0;
        #endregion


        long FreeLectureInADay = 0;

        #region Constructor

        /// <summary>
        /// Builds the controls, then shows the schema name from the application cache. Any
        /// exception while reading the cache is logged through ErrorLog, and the form still opens.
        /// </summary>
        public TimeTable()
        {
            InitializeComponent();
            try
            {
                TimeTableSchemaNameLabel.Text = "Time Table Schema Is : " + AppGlobel.Cache["TimeTableSchemaName"].ToString();
                // Language id "2" gives the label the alternate text below and the application's
                // default font from ModMain.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    TimeTableSchemaNameLabel.Text = "ëÃâåÑ ÃëÏÔ »íÅ ð : " + AppGlobel.Cache["TimeTableSchemaName"].ToString() + "";
                    TimeTableSchemaNameLabel.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Registers this form's event manager in the application cache and fills the drop-down
        /// lists. Cell wrapping is turned on so that long period text wraps inside grid cells
        /// instead of being cut off.
        /// </summary>
        private void TimeTable_Load(object sender, EventArgs e)
        {
            try
            {
                AppGlobel.Cache.Insert("EventMng", EventMng);
                LoadDropDownList();
                MainDataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                FreeLectureInADay = 0;
                // Under language id "2", the selection combo boxes get the same default font as
                // the schema label.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    OrganizationcomboBox.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    ClassComboBox.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DivisionComboBox.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    SubjectComboBox.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    TeacherComboBox.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Locks the chosen cell by passing 1 to LockPeriod, then paints the cell purple as the
        /// visible mark of the lock.
        /// </summary>
        private void setToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                LockPeriod(currentMouseOverRow, currentMouseOverCol, 1);
                MainDataGridView.Rows[currentMouseOverRow].Cells[currentMouseOverCol].Style.BackColor = System.Drawing.Color.Purple;
                currentMouseOverRow = -2;
                currentMouseOverCol = -2;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Unlocks the chosen cell by passing 0 to LockPeriod. Its colour is copied back from
        /// column 0 of the same row, so the cell matches the row's base colour again.
        /// </summary>
        private void unSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no cell chosen, only the check mark on the lock menu item is cleared and
                // nothing is unlocked.
                if (currentMouseOverRow == -2)
                {
                    setLockToolStripMenuItem.Checked = false;
                    return;
                }
                LockPeriod(currentMouseOverRow, currentMouseOverCol, 0);
                MainDataGridView.Rows[currentMouseOverRow].Cells[currentMouseOverCol].Style.BackColor = MainDataGridView.Rows[currentMouseOverRow].Cells[0].Style.BackColor;
                currentMouseOverRow = -2;
                currentMouseOverCol = -2;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Passes the chosen cell to ErasePeriod, then clears the choice.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ErasePeriod(currentMouseOverRow, currentMouseOverCol);
                currentMouseOverRow = -2;
                currentMouseOverCol = -2;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// ToolStripItem.ToString returns the item's text, so the clicked menu item's caption
        /// reaches ViewPeriod as the kind of view to show. Several view items can therefore share
        /// this handler.
        /// </summary>
        private void subjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ViewPeriod(currentMouseOverRow, currentMouseOverCol, sender.ToString());
                currentMouseOverRow = -2;
                currentMouseOverCol = -2;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// First step of copying a lecture: it records the source cell and the teacher and subject
        /// found in that slot.
        /// </summary>
        private void setSameLectureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<DataRow> dt;
            try
            {
                SameLectureRow = currentMouseOverRow;
                SameLectureCol = currentMouseOverCol;

                // Finds the unlocked slot for the chosen cell. DivId comes from the column Tag,
                // DayNo is the row Tag plus one, and DayOrder comes from the first cell's Tag.
                // Example: column Tag 12, row Tag 0 and first cell Tag 3 match DivId 12, DayNo 1,
                // DayOrder 3.
                var LectureQuery = dtTimeTable.AsEnumerable().Where(x => x.Field<long>("DivId") == long.Parse(MainDataGridView.Columns[SameLectureCol].Tag.ToString()))
                    .Where(x => x.Field<long>("DayNo") == long.Parse(MainDataGridView.Rows[SameLectureRow].Tag.ToString()) + 1)
                    .Where(x => x.Field<long>("DayOrder") == long.Parse(MainDataGridView.Rows[SameLectureRow].Cells[0].Tag.ToString()))
                    .Where(x => x.Field<long>("LockNo") != 1).ToList();

                dt = LectureQuery.ToList();

                // Only the first match is used. With no match, the earlier teacher and subject
                // remain stored.
                if (dt.Count > 0)
                {
                    replaceEmpId = long.Parse(dt[0]["EmpId"].ToString());
                    replaceSubId = long.Parse(dt[0]["SubId"].ToString());
                }
                currentMouseOverRow = -2;
                currentMouseOverCol = -2;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Second step of copying a lecture: it places the picked teacher and subject into the slot
        /// under the mouse, after checking the workload, the remaining lecture count and whether
        /// the target is free.
        /// </summary>
        private void setSameLectureToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                DataSet ds = new DataSet();
                DataTable SearchDt = new DataTable();
                int TimeOfFlag = 0;
                int NoOflecture = 0;
                dt = new DataTable();
                // The teacher workload is read from the application cache. Each of its rows ties a
                // division, subject and teacher to a NoOfLecture count.
                ds = AppGlobel.Cache["TimeTableTeacherWorkLoad"] as System.Data.DataSet;
                SearchDt = ds.Tables[0];
                Squery = "1 = 1 ";
                // Index 0 is skipped, so the department condition is added only when an entry
                // after the first is selected.
                if (OrganizationcomboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DeptId = " + OrganizationcomboBox.SelectedValue;
                Squery = Squery + " AND DivId = " + long.Parse(MainDataGridView.Columns[currentMouseOverCol].Tag.ToString());
                Squery = Squery + " AND SubId = " + replaceSubId;
                Squery = Squery + " AND EmpId = " + replaceEmpId;
                DataRow[] rows = ds.Tables[0].Select(Squery);
                // No workload row means this teacher and subject are not assigned to the target
                // division, so the copy stops here.
                if (rows.Length == 0)
                {
                    MessageBox.Show("For this Lecture Same Teacher Workload not alloted...", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                SearchDt = rows.CopyToDataTable();
                //TimeOfFlag : For check TimeOff.
                if (TimeOfFlag >= 1)
                {
                    MessageBox.Show("For this Lecture Timeoff set...", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataTable dt1 = new DataTable();
                // Counts the periods already placed for this teacher, subject and division, and
                // compares that count with NoOfLecture from the first workload row. Example:
                // NoOfLecture 5 with 5 placed gives 0, and the copy is refused; with 4 placed it
                // gives 1, and the copy goes on.
                int CountRow = dtTimeTable.Select("SubId =" + replaceSubId + " AND EmpId =" + replaceEmpId + " AND DivId=" + long.Parse(MainDataGridView.Columns[currentMouseOverCol].Tag.ToString())).Length;
                if (CommonObj.checknullint(SearchDt.Rows[0]["NoOfLecture"].ToString()) - CountRow <= 0)
                {
                    MessageBox.Show("No more Lecture Allocation...", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //---Check Lecture on this position is alreay set or not-------
                var FreeLecture = dtTimeTable.AsEnumerable().Where(x => x.Field<long>("DivId") == long.Parse(MainDataGridView.Columns[currentMouseOverCol].Tag.ToString()))
                       .Where(x => x.Field<long>("DayNo") == long.Parse(MainDataGridView.Rows[currentMouseOverRow].Tag.ToString()) + 1)
                       .Where(x => x.Field<long>("DayOrder") == long.Parse(MainDataGridView.Rows[currentMouseOverRow].Cells[0].Tag.ToString()))
                       .Where(x => x.Field<long>("LockNo") != 1).ToList();
                // The target slot must hold EmpId 0. Any other teacher already in the slot stops
                // the copy.
                List<DataRow> dt3 = FreeLecture.ToList();
                if (CommonObj.checknullint(dt3[0]["EmpId"].ToString()) != 0)
                {
                    MessageBox.Show("This lecture already Set...", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The source cell's text is shown in the target cell before the table row is
                // updated.
                MainDataGridView.Rows[currentMouseOverRow].Cells[currentMouseOverCol].Value = MainDataGridView.Rows[SameLectureRow].Cells[SameLectureCol].Value;
                //-----------Replace EmpId and SubId -------------------
                var LectureQuery = dtTimeTable.AsEnumerable().Where(x => x.Field<long>("DivId") == long.Parse(MainDataGridView.Columns[currentMouseOverCol].Tag.ToString()))
                    .Where(x => x.Field<long>("DayNo") == long.Parse(MainDataGridView.Rows[currentMouseOverRow].Tag.ToString()) + 1)
                    .Where(x => x.Field<long>("DayOrder") == long.Parse(MainDataGridView.Rows[currentMouseOverRow].Cells[0].Tag.ToString()))
                    .Where(x => x.Field<long>("LockNo") != 1).ToList();

                // The same slot lookup is repeated to get the row that is changed. AcceptChanges
                // then marks the edited row as Unchanged in the DataTable's row state.
                List<DataRow> dt2 = LectureQuery.ToList();

                if (dt2.Count > 0)
                {
                    dt2[0]["EmpId"] = replaceEmpId;
                    dt2[0]["SubId"] = replaceSubId;
                    dtTimeTable.AcceptChanges();
                }
                FillGrid();
                // Clearing the source position and the stored ids means a further placement
                // without a new pick filters the workload on EmpId 0 and SubId 0.
                SameLectureRow = 0;
                SameLectureCol = 0;
                replaceEmpId = 0;
                replaceSubId = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void ExitButton_Click(object sender, EventArgs e)
        {
            // Dispose releases the form and its controls, which also closes the window.
            Dispose();
        }
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void ColorButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the chosen colour in ColorTextBox and builds its hex text. ToArgb
                // formatted with "x" puts the alpha pair first; for example, opaque red gives
                // ffff0000. Substring(2, 6) drops the alpha to leave ff0000, and the prefix makes
                // it #ff0000.
                DialogResult dr = colorDialog1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    ColorTextBox.BackColor = colorDialog1.Color;
                    string st = colorDialog1.Color.ToArgb().ToString("x");
                    st = st.Substring(2, 6);
                    st = "#" + st;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region View Panel

        private void ClosePanelButton_Click(object sender, EventArgs e)
        {
            // Only hides the panel; its grid keeps its rows for the next time it is shown.
            ViewPanel.Visible = false;
        }

        private void UpdateLocalDB_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty working table is never sent to UpdateData; the user gets a warning
                // instead.
                if (dtTimeTable.Rows.Count > 0)
                {
                    // The success message shows only when UpdateData reports the write done; a
                    // failure is shown by UpdateData instead.
                    if (UpdateData(dtTimeTable))
                        MessageBox.Show("Local Database Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("No Records Found to Update...", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Report Panel
        private void ReportCloseButton_Click(object sender, EventArgs e)
        {
            // Only hides the report panel; its grid keeps its contents.
            ReportPanel.Visible = false;
        }
        #endregion

    }
}
