/*
 * Runs two bulk UPDATE statements on the Student rows of the logged-in department and shows how
 * many rows each one changed. Each button builds its SQL and passes it to Run. Run binds the
 * cached department id to @Dept, executes the statement on a new connection and writes the
 * affected-row count to lblMessage.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Bulk corrections of the department's student data beside UdpateDatabase's: roll number 0
    /// for every left student, and names without leading, trailing or doubled spaces.
    /// </summary>
    public partial class OtherUtility : Form, EventMng_ExitForm
    {
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        public OtherUtility()
        {
            InitializeComponent();
        }

        #region Form_Events
        private void OtherUtility_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnLeftRollNo_Click(object sender, EventArgs e)
        {
            // rollno <> 0 keeps rows already at 0 out of the count shown.
            Run("Update Student Set rollno = 0 Where deptId = @Dept And bLeft = 1 And rollno <> 0");
        }

        private void btnTrimName_Click(object sender, EventArgs e)
        {
            // Each placeholder appears in both the SET and the WHERE, so only rows whose cleaned
            // name differs are written and counted.
            string sql = "Update Student Set surnameEng = {0}, NameEng = {1}, FatherEng = {2} Where deptId = @Dept And (surnameEng <> {0} Or NameEng <> {1} Or FatherEng <> {2})";
            Run(string.Format(sql, Trim("surnameEng"), Trim("NameEng"), Trim("FatherEng")));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Functions
        private static string Trim(string column)
        {
            // Each Replace turns pairs of spaces into one, so a run of eight spaces becomes four,
            // then two, then one over the three passes.
            return "Replace(Replace(Replace(LTrim(RTrim(" + column + ")), '  ', ' '), '  ', ' '), '  ', ' ')";
        }

        private void Run(string sql)
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                using (SqlCommand Cmd = new SqlCommand(sql, Con))
                {
                    Cmd.Parameters.AddWithValue("@Dept", CommonObj.checknullint(AppGlobel.Cache["DeptId"]));
                    Con.Open();
                    // On an error the exception is logged and lblMessage keeps its earlier text.
                    lblMessage.Text = Cmd.ExecuteNonQuery() + " Students updated.";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventManager
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
    }
}
