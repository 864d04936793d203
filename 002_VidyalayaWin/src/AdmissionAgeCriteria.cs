/*
 * Shows every standard of the current department with its stored birth-date range in an editable
 * grid. On Save it replaces all of the department's ranges with the grid's rows. The Load
 * handler's left join keeps standards that have no range yet. Save first checks every row, then
 * deletes the department's rows and inserts one row per standard whose From date is filled. After
 * a save that completes, the table matches the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The birth-date range of each standard of the department (AdmissionAgeCriteria): a child born
    /// from FromDate to ToDate is admitted to that standard; the enquiry and admission forms pick the
    /// standard from it. A standard with both dates empty has no range.
    /// </summary>
    public partial class AdmissionAgeCriteria : Form, EventMng_ExitForm
    {
        #region Variable Declaration
        /// <summary>
        /// Used only for reading. Save opens its own SqlConnection with DbConnect.sConnStr.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        #endregion

        public AdmissionAgeCriteria()
        {
            InitializeComponent();
        }

        #region Form Events
        private void AdmissionAgeCriteria_Load(object sender, EventArgs e)
        {
            try
            {
                // The department test on AdmissionAgeCriteria sits in the join, not in the where
                // clause. This keeps a standard without a stored range in the result, with null
                // dates.
                string SSQL = "select Standard.stdId, stdName, a.FromDate, a.ToDate from Standard left join AdmissionAgeCriteria a on a.StdId = Standard.stdId and a.DeptId = Standard.deptId"
                    + " where Standard.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo";
                DataTable dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // Clearing first stops a repeated Load from adding the rows twice.
                DetailGridView.Rows.Clear();
                // checknullint turns the null dates of a standard without a range into an integer
                // before NumberToDate formats them for the cell.
                foreach (DataRow dr in dt.Rows)
                    DetailGridView.Rows.Add(dr["stdId"], dr["stdName"], VbFunction.NumberToDate(CommonObj.checknullint(dr["FromDate"])), VbFunction.NumberToDate(CommonObj.checknullint(dr["ToDate"])));
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole grid is checked before anything is deleted, so one bad row leaves the
                // stored ranges untouched.
                foreach (DataGridViewRow row in DetailGridView.Rows)
                {
                    string from = Convert.ToString(row.Cells["FromDate"].Value).Trim(), to = Convert.ToString(row.Cells["ToDate"].Value).Trim();
                    // Both dates empty means the standard has no range. If only one date is empty,
                    // the row fails the IsDate test below.
                    if (from == "" && to == "") continue;
                    // Rejects a row if either date is not a date, or if the From number is greater
                    // than the To number. Equal numbers pass.
                    if (!VbFunction.IsDate(from) || !VbFunction.IsDate(to) || VbFunction.DateToNumber(from) > VbFunction.DateToNumber(to))
                    {
                        MessageBox.Show("Enter a valid From and To Birth Date for " + row.Cells["stdName"].Value + " !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
                {
                    con.Open();
                    // Delete-then-insert: a standard whose dates were cleared in the grid loses
                    // its range, because no row is inserted for it.
                    SqlCommand cmd = new SqlCommand("delete from AdmissionAgeCriteria where DeptId = @DeptId", con);
                    cmd.Parameters.AddWithValue("@DeptId", int.Parse(AppGlobel.Cache["DeptId"].ToString()));
                    cmd.ExecuteNonQuery();
                    foreach (DataGridViewRow row in DetailGridView.Rows)
                    {
                        string from = Convert.ToString(row.Cells["FromDate"].Value).Trim();
                        // Testing From alone is enough here. The check above lets through a
                        // non-empty From only when To is also a valid date.
                        if (from == "") continue;
                        // A new command is built for each row so that its parameters do not
                        // collide with those of the earlier rows.
                        cmd = new SqlCommand("insert into AdmissionAgeCriteria (DeptId, StdId, FromDate, ToDate) values (@DeptId, @StdId, @FromDate, @ToDate)", con);
                        cmd.Parameters.AddWithValue("@DeptId", int.Parse(AppGlobel.Cache["DeptId"].ToString()));
                        cmd.Parameters.AddWithValue("@StdId", Convert.ToInt32(row.Cells["stdId"].Value));
                        cmd.Parameters.AddWithValue("@FromDate", VbFunction.DateToNumber(from));
                        cmd.Parameters.AddWithValue("@ToDate", VbFunction.DateToNumber(Convert.ToString(row.Cells["ToDate"].Value).Trim()));
                        cmd.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("Record Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
