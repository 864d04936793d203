/*
 * ShowData runs again on load and on every change of the search text, each time re-querying the
 * database and rebinding the grid. A double-click on a data row, or Enter, calls SelectStudent,
 * which copies the current row's GrNo into returnstr and closes the form. The caller reads
 * returnstr once the form has closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Student help window (F3 on a GR no. box): lists the students of department VidyalayaNetWin.Utils.DeptId (the
    /// user's department when 0), narrowed by the name typed; the row picked (double-click or Enter)
    /// hands its GR no. back through returnstr (empty when closed without a pick).
    /// </summary>
    public partial class FrmHelp_Student : Form
    {
        #region Variables
        DbConnect DbConnectObj = new DbConnect();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Stays empty unless a row was picked, so an empty value tells the caller that nothing was
        /// chosen.
        /// </summary>
        public string returnstr = string.Empty;
        #endregion

        public FrmHelp_Student()
        {
            InitializeComponent();
        }

        #region Events
        private void FrmHelp_Student_Load(object sender, EventArgs e)
        {
            ShowData();
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            ShowData();
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, and that must not select anything.
            if (e.RowIndex >= 0) SelectStudent();
        }

        private void FindGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SelectStudent();
        }
        #endregion

        #region Methods
        public void ShowData()
        {
            try
            {
                // The concatenated name is matched with LIKE against "%text%", which is a contains
                // match, so empty search text lists every student of the department.
                SqlCommand cmd = new SqlCommand("select grno as GrNo, surname + ' ' + name + ' ' + father as StudentName, stdName as Std from Student inner join Standard on Student.stdId = Standard.stdId"
                    + " where Student.deptId = @DeptId and (surname + ' ' + name + ' ' + father) like @Name order by grno");
                // A non-zero VidyalayaNetWin.Utils.DeptId takes priority over the cached
                // department. If that cache value is missing or not numeric, int.Parse throws and
                // the exception is only logged.
                cmd.Parameters.AddWithValue("@DeptId", VidyalayaNetWin.Utils.DeptId != 0 ? VidyalayaNetWin.Utils.DeptId : int.Parse(AppGlobel.Cache["DeptId"].ToString()));
                cmd.Parameters.AddWithValue("@Name", "%" + SearchTextBox.Text.Trim() + "%");
                // The adapter opens and closes the connection itself during Fill, and the using
                // block disposes it afterwards.
                using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
                {
                    cmd.Connection = con;
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    // The column aliases become the grid's columns, and SelectStudent reads the
                    // "GrNo" one by name, so the alias must not change.
                    FindGridView.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void SelectStudent()
        {
            // CurrentRow is null when the search matched nothing, and then the form stays open.
            if (FindGridView.CurrentRow == null) return;
            returnstr = FindGridView.CurrentRow.Cells["GrNo"].Value.ToString();
            Close();
        }
        #endregion
    }
}
