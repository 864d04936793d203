/*
 * Shows the single SysPara row as an editable two-column grid of parameter name and value, and
 * writes edited values back. FillGrid reads the row, skips the NotEditable columns and builds
 * dtParameter. It then calls AcceptChanges, so only later edits count as Modified. On Save, every
 * changed row is first checked against its SysPara column type. Each is then written with its own
 * UPDATE, after which ModMain.GetSystemPara reloads the parameters and the grid is rebuilt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The system parameters (the one SysPara row that ModMain.GetSystemPara reads at the start),
    /// one line each, edited in place. The licence, node, version and year columns are set by
    /// their own screens and are not offered here.
    /// </summary>
    public partial class SystemParameter : Form, EventMng_ExitForm
    {
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        ModMain ModMainObj = new ModMain();
        DataTable dtSysPara = new DataTable();
        DataTable dtParameter = new DataTable();
        /// <summary>
        /// FillGrid matches these names case-insensitively, so a column whose name differs only in
        /// case is still hidden.
        /// </summary>
        static readonly string[] NotEditable = { "LicenseNo", "EncryptLicenseNo", "NoofNode", "NetWorkServre", "dId", "WebLicence", "OrgGrpId", "VersionNo", "VersionName", "DefualtYear", "MaxSid" };

        public SystemParameter()
        {
            InitializeComponent();
        }

        #region Form_Events
        private void SystemParameter_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Writes each changed value; a number column takes only a number, and nothing is written
        /// while one value is wrong.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                dgvParameter.EndEdit();
                // EndEdit above commits the cell still being typed in, which otherwise would not
                // be Modified yet. Both passes below use this same array.
                DataRow[] changed = dtParameter.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Modified).ToArray();
                foreach (DataRow dr in changed)
                {
                    Type type = dtSysPara.Columns[dr["Parameter"].ToString()].DataType;
                    decimal number;
                    bool boolValue;
                    string value = dr["Value"].ToString().Trim();
                    // Empty input always passes. Any other column that is not text or a date needs
                    // a decimal, or true/false for a bool column. "12.5" passes for any number
                    // column, while "abc" stops the save before anything is written.
                    if (type != typeof(string) && type != typeof(DateTime) && value != "" && !decimal.TryParse(value, out number) && !(type == typeof(bool) && bool.TryParse(value, out boolValue)))
                    {
                        MessageBox.Show("Please enter a number for " + dr["Parameter"] + ".", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                foreach (DataRow dr in changed)
                {
                    string value = dr["Value"].ToString().Trim();
                    bool boolValue;
                    // "True" or "false" is stored as 1 or 0 in whatever column it was typed into,
                    // text columns included.
                    if (bool.TryParse(value, out boolValue))
                        value = boolValue ? "1" : "0";
                    using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                    using (SqlCommand Cmd = new SqlCommand("Update SysPara Set " + dr["Parameter"] + " = @Value", Con))
                    {
                        // An empty value is written as DBNull. The statement has no WHERE clause,
                        // so it applies to every SysPara row.
                        Cmd.Parameters.AddWithValue("@Value", value == "" ? (object)DBNull.Value : value);
                        Con.Open();
                        Cmd.ExecuteNonQuery();
                    }
                }
                ModMainObj.GetSystemPara();
                FillGrid();
                MessageBox.Show("System parameters saved successfully.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Functions
        private void FillGrid()
        {
            dtSysPara = new DataTable();
            using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter Da = new SqlDataAdapter("Select Top 1 * From SysPara", Con))
                Da.Fill(dtSysPara);
            dtParameter = new DataTable();
            dtParameter.Columns.Add("Parameter");
            dtParameter.Columns.Add("Value");
            foreach (DataColumn col in dtSysPara.Columns)
                if (!NotEditable.Contains(col.ColumnName, StringComparer.OrdinalIgnoreCase))
                    dtParameter.Rows.Add(col.ColumnName, dtSysPara.Rows.Count > 0 ? dtSysPara.Rows[0][col].ToString() : "");
            dtParameter.AcceptChanges();
            dgvParameter.DataSource = dtParameter;
            // Kept read-only because the Parameter text is used as the column name in the UPDATE
            // and as the key for looking up the column type.
            dgvParameter.Columns["Parameter"].ReadOnly = true;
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
