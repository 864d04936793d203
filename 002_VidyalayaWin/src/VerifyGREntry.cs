/*
 * Runs the GR entry check for the department held in AppGlobel.Cache and fills DetailGridView with
 * one row per student to correct. A single query reads the student fields along with a count of
 * other students that share the same UID. Each row is then tested in code, and every failed rule
 * adds a short label. A closing message reports how many entries were read and how many were
 * listed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Checks the GR entries of a standard (all standards when none is chosen) on the toolbar's
    /// Save against the rules the GR entry keeps: surname, name, father, gender, religion, category,
    /// birth date and admission date given, born before admitted, UID not given to another student.
    /// The grid lists each entry that breaks one, with what is wrong; Print exports it.
    /// </summary>
    public partial class VerifyGREntry : StandardGridBase, EventMng_Validate
    {
        public VerifyGREntry()
        {
            InitializeComponent();
        }

        #region Toolbar Events
        public void EventMng_Validate()
        {
            // All three flags are set before the query runs, so they stay set even when the check
            // throws and the error is only logged.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
            try
            {
                // SameUID counts other students with this student's UID. The s.UID <> '' test
                // keeps blank UIDs from counting, so two students with the same non-blank UID each
                // get 1 and both are listed.
                SqlCommand cmd = new SqlCommand("select s.sId, s.grno, s.surname, s.name, s.father, s.sexId, s.ReligionId, s.catagoryId, s.birthdate, s.AdmissionDate, s.UID,"
                    + " (select count(*) from Student o where o.UID = s.UID and o.sId <> s.sId and s.UID <> '') as SameUID"
                    + " from Student s where s.deptId = @DeptId and (@StdId = 0 or s.stdId = @StdId) order by s.grno");
                cmd.Parameters.AddWithValue("@DeptId", int.Parse(AppGlobel.Cache["DeptId"].ToString()));
                // The value 0, used when the first standard item or nothing is selected, makes
                // (@StdId = 0 or ...) true for every row, so all standards of the department are
                // checked.
                cmd.Parameters.AddWithValue("@StdId", StandardComboBox.SelectedIndex > 0 ? int.Parse(StandardComboBox.SelectedValue.ToString()) : 0);
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
                {
                    cmd.Connection = con;
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                // The grid is cleared first so that running the check again replaces the earlier
                // list instead of adding to it.
                DetailGridView.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    List<string> wrong = new List<string>();
                    if (CommonObj.checknullstring(dr["surname"]) == "") wrong.Add("Surname");
                    if (CommonObj.checknullstring(dr["name"]) == "") wrong.Add("Name");
                    if (CommonObj.checknullstring(dr["father"]) == "") wrong.Add("Father");
                    if (CommonObj.checknullint(dr["sexId"]) <= 0) wrong.Add("Gender");
                    if (CommonObj.checknullint(dr["ReligionId"]) <= 0) wrong.Add("Religion");
                    if (CommonObj.checknullint(dr["catagoryId"]) <= 0) wrong.Add("Category");
                    long birth = CommonObj.checknullint(dr["birthdate"]), admission = CommonObj.checknullint(dr["AdmissionDate"]);
                    if (birth <= 0) wrong.Add("Birth Date");
                    if (admission <= 0) wrong.Add("Admission Date");
                    // The order test runs only when both dates are present, so a missing date
                    // gives only its own label; for example, birth 0 with admission set adds just
                    // "Birth Date".
                    if (birth > 0 && admission > 0 && birth >= admission) wrong.Add("Birth Date not before Admission Date");
                    if (CommonObj.checknullint(dr["SameUID"]) > 0) wrong.Add("UID of another student");
                    // Students who pass every rule are left out. The name is trimmed so that
                    // missing parts leave no spaces at the ends, and the labels are joined like
                    // "Gender, Religion".
                    if (wrong.Count > 0)
                        DetailGridView.Rows.Add(dr["grno"], (CommonObj.checknullstring(dr["surname"]) + " " + CommonObj.checknullstring(dr["name"]) + " " + CommonObj.checknullstring(dr["father"])).Trim(), string.Join(", ", wrong));
                }
                MessageBox.Show(dt.Rows.Count + " GR entries verified, " + DetailGridView.Rows.Count + " to correct.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
    }
}
