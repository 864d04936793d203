/*
 * Loads and saves the payroll parameters on one form: the current department's CPF percent and CPF
 * limit, and the biometric database name kept in SysPara. On load both are read into the text
 * boxes. Save checks the two numbers first, and only then writes the department row and the
 * SysPara name as two separate commands. Both the load and the save read
 * AppGlobel.Cache["DeptId"], so they work on the same department row.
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
    /// The payroll parameters: the department's CPF percent and the basic above which CPF is
    /// the fixed amount (Department.cpfPercent, cpfLimit, read by the non-granted paybill) and the
    /// biometric database the presence is read from (SysPara.BiomatricsDBName).
    /// </summary>
    public partial class PayrollParameterSetting : Form, EventMng_ExitForm
    {
        #region Local Variable Declaration
        string SSQL = string.Empty;
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        public PayrollParameterSetting()
        {
            InitializeComponent();
        }

        private void PayrollParameterSetting_Load(object sender, EventArgs e)
        {
            try
            {
                SSQL = "select cpfPercent,cpfLimit from department where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DataSet ds = DbConnectObj.GetDataSet(SSQL);
                // Row 0 of table 0 is read only when CommonObj.Checknullds accepts the set;
                // otherwise the text boxes keep their empty designer values.
                if (CommonObj.Checknullds(ds))
                {
                    txtCpfPercent.Text = ds.Tables[0].Rows[0]["cpfPercent"].ToString();
                    txtCpfLimit.Text = ds.Tables[0].Rows[0]["cpfLimit"].ToString();
                }
                // SysPara is read without a filter, and only the first column of its first row is
                // shown.
                ds = DbConnectObj.GetDataSet("Select BiomatricsDBName From SysPara");
                if (CommonObj.Checknullds(ds))
                    txtBiomatricsDBName.Text = ds.Tables[0].Rows[0][0].ToString();
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The percent is a whole number up to 100 and the limit a whole amount.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int iPercent, iLimit;
                // Whole numbers from 0 to 100 pass after trimming. For example, "12" is accepted,
                // while "12.5", "abc" and "150" each show the warning, focus the box and return
                // before anything is written.
                if (!int.TryParse(txtCpfPercent.Text.Trim(), out iPercent) || iPercent < 0 || iPercent > 100)
                {
                    MessageBox.Show("Enter The Correct CPF Percent !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCpfPercent.Focus();
                    return;
                }
                if (!int.TryParse(txtCpfLimit.Text.Trim(), out iLimit) || iLimit < 0)
                {
                    MessageBox.Show("Enter The Correct CPF Limit !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCpfLimit.Focus();
                    return;
                }
                SqlCommand cmd = new SqlCommand("update department set cpfPercent=@Percent,cpfLimit=@Limit where deptId=@DeptId");
                cmd.Parameters.AddWithValue("@Percent", iPercent);
                cmd.Parameters.AddWithValue("@Limit", iLimit);
                cmd.Parameters.AddWithValue("@DeptId", AppGlobel.Cache["DeptId"].ToString());
                DbConnectObj.GetDataSetWithCommand(cmd);
                // This update has no where clause, so the trimmed name, even an empty one, is
                // written to every SysPara row.
                cmd = new SqlCommand("update SysPara set BiomatricsDBName=@Name");
                cmd.Parameters.AddWithValue("@Name", txtBiomatricsDBName.Text.Trim());
                DbConnectObj.GetDataSetWithCommand(cmd);
                // Reached only when both commands return without throwing; any exception goes to
                // the catch and this message is skipped.
                MessageBox.Show("Payroll Parameter Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
