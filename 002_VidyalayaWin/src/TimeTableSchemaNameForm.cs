/*
 * Lets the user pick a time table code, then loads the department's data into AppGlobel.Cache and
 * opens the TimeTable form in place of this one. The list of codes is filled on Load, filtered by
 * the cached LngId. OpenButton_Click stores the picked code, then runs several queries through
 * Read. Each query is filtered by the cached DeptId. It also stores four empty time-off tables
 * built by Empty and a day and period table computed from the divisions. The TimeTable form starts
 * after all cache keys are in place, so it can read them while it loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Picks the time table code (schema) to work on, reads the department's divisions,
    /// workloads, teachers and period setup into the cache the time table screen works from, and
    /// opens that screen in its place.
    /// </summary>
    public partial class TimeTableSchemaNameForm : Form
    {
        /// <summary>
        /// Helpers shared by every handler: DbConnectObj fills the combo, CommonObj applies colours
        /// and reads numbers, and AuditHelperObj logs errors.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        public TimeTableSchemaNameForm()
        {
            InitializeComponent();
        }

        private void TimeTableSchemaNameForm_Load(object sender, EventArgs e)
        {
            // LngId is joined straight into the SQL text, not passed as a parameter, so this line
            // throws if LngId is missing from the cache.
            DbConnectObj.LoadDropDownListValuesWithQuery(SchemaComboBox, "Select Id, CDESC From mstTimeTableCode Where Lngid = " + AppGlobel.Cache["LngId"].ToString() + " Order By OrderIndex", "Id", "CDESC", "", 0, "", true);
            CommonObj.ApplyColorScheme(this);
        }

        DataSet Read(string SQL)
        {
            DataSet ds = new DataSet();
            using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter Da = new SqlDataAdapter(SQL, Con))
            {
                Da.SelectCommand.Parameters.AddWithValue("@DeptId", AppGlobel.Cache["DeptId"].ToString());
                Da.Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// Builds a one-table DataSet with no rows. It has a key column named by Field, plus DayNo
        /// and DayOrder, and all three columns are long.
        /// </summary>
        static DataSet Empty(string Field)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            dt.Columns.Add(Field, typeof(long));
            dt.Columns.Add("DayNo", typeof(long));
            dt.Columns.Add("DayOrder", typeof(long));
            return ds;
        }

        private void OpenButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The index must be above zero, so the first entry in the list is refused along
                // with "no selection".
                if (SchemaComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Time Table Code !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SchemaComboBox.Focus();
                    return;
                }
                // These keys are written before any query runs. If a later read throws, the catch
                // does not remove them, so they stay in the cache.
                AppGlobel.Cache.Insert("TimeTableSchemaId", SchemaComboBox.SelectedValue.ToString());
                AppGlobel.Cache.Insert("TimeTableSchemaName", SchemaComboBox.Text);
                // The result is kept in a local because the period loop below reads the rday and
                // hDay aliases from it.
                DataSet dsDivision = Read("Select divId as Id, stdId as ClassId, deptId as DeptId, empId as ClassTeacherId, divCode, divName, regularDay as rday, halfDay as hDay From Division Where deptId = @DeptId Order By divOrder");
                AppGlobel.Cache.Insert("TimeTableDivision", dsDivision);
                AppGlobel.Cache.Insert("TimeTableDivisionWorkLoad", Read("Select divId as DivId, subId as SubId, stdId as StdId, deptId as DeptId, noOfLecture as NoOfLecture From ttDivisionwiseWorkLoad Where deptId = @DeptId"));
                // The joins are written in the WHERE clause, so a workload row whose employee,
                // subject or division row is missing is dropped from the result.
                AppGlobel.Cache.Insert("TimeTableTeacherWorkLoad", Read("Select W.divId as DivId, W.subId as SubId, W.empId as EmpId, W.stdId as StdId, W.deptId as DeptId, W.NOOFLECTURE as NoOfLecture, E.sortName + '-' + S.code as Code, D.divCode, S.cDesc as SubName, E.surname + ' ' + E.name as EmpName From ttTeacherwiseWorkLoad W, emp E, mstSubject S, Division D Where E.Id = W.empId And S.Id = W.subId And D.divId = W.divId And W.deptId = @DeptId"));
                AppGlobel.Cache.Insert("TimeTableTeacher", Read("Select Id as EmpId, surname + ' ' + name + ' ' + father as TeacherName From emp Where deptId = @DeptId"));
                AppGlobel.Cache.Insert("TimeTableAssignOrganization", Read("Select DeptId, DeptName From Department Where DeptId = @DeptId"));
                // No period is blocked for a division, subject, teacher or class room.
                AppGlobel.Cache.Insert("DivisionTimeOff", Empty("DivId"));
                AppGlobel.Cache.Insert("SubjectTimeOff", Empty("SubId"));
                AppGlobel.Cache.Insert("TeacherTimeOff", Empty("EmpId"));
                AppGlobel.Cache.Insert("TimeTableClassRoomTimeOff", Empty("ClassRoomId"));

                // Monday (DayNo 2, as the time table numbers days from Sunday 1; DayId 1) to Friday
                // have the most regular-day periods of the divisions, Saturday the most half-day
                // periods. The time table reads the periods and the DayNo by position.
                int Regular = 0, Half = 0;
                // Example: two divisions with rday 8 and 7 and hDay 0 and 5 give Regular 8 and
                // Half 5. With no divisions, both stay 0 and the setup table gets no rows.
                foreach (DataRow Div in dsDivision.Tables[0].Rows)
                {
                    Regular = Math.Max(Regular, CommonObj.checknullint(Div["rday"]));
                    Half = Math.Max(Half, CommonObj.checknullint(Div["hDay"]));
                }
                DataSet dsSetup = new DataSet();
                DataTable dtSetup = dsSetup.Tables.Add();
                dtSetup.Columns.Add("Periods", typeof(int));
                dtSetup.Columns.Add("DayNo", typeof(int));
                dtSetup.Columns.Add("DayId", typeof(int));
                dtSetup.Columns.Add("DayName", typeof(string));
                // With Regular 8 and Half 0, five rows are added: Monday to Friday, DayNo 2 to 6,
                // DayId 1 to 5, 8 periods each. The Saturday row is skipped.
                for (int Day = 1; Day <= 6; Day++)
                    if ((Day < 6 ? Regular : Half) > 0)
                        dtSetup.Rows.Add(Day < 6 ? Regular : Half, Day + 1, Day, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.DayNames[Day]);
                AppGlobel.Cache.Insert("TimeTableTimeSetup", dsSetup);

                // The new form takes this form's title and MDI parent. This form closes only after
                // Show has returned.
                TimeTable Frm = new TimeTable();
                Frm.Text = this.Text;
                Frm.MdiParent = MdiParent;
                Frm.WindowState = FormWindowState.Maximized;
                Frm.Show();
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the error is logged and this form stays open, so the user can try
                // again.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
