/*
 * Edits the program's database connection. Load shows the current server, user, password and
 * database from DbConnect's static settings and lists the databases whose names start with
 * Vidyalaya. Test and Save both build one connection string from the four fields and try to open
 * it. Save then writes that string to the VidyalayaWin entry of the executable's configuration and
 * copies the fields back into DbConnect, so the running program uses them for later connections.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Database setting: the server, user and password of the program's connection and the
    /// year database (Vidyalaya...) on that server. Test opens a connection with them; Save,
    /// once they connect, keeps them as the connection string VidyalayaWin of the program's
    /// configuration, as the start keeps the newest year's database.
    /// </summary>
    public partial class DBSetting : Form
    {
        #region Variable Declaration
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        #endregion

        public DBSetting()
        {
            InitializeComponent();
        }

        #region Form Events
        private void DBSetting_Load(object sender, EventArgs e)
        {
            try
            {
                txtServer.Text = DbConnect.ServerName;
                txtUser.Text = DbConnect.DBUserName;
                txtPassword.Text = DbConnect.DBPassword;
                FillDatabases();
                // The text is set after the list is filled. The combo ends up in DropDown style,
                // so the current name shows even when it is not among the listed entries.
                cmbDatabase.Text = DbConnect.CurrentDBName;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FillDatabases()
        {
            cmbDatabase.Items.Clear();
            // The list comes from the connection already in use, not from the fields on the form.
            // It is sorted by name in descending order, so VidyalayaB appears above VidyalayaA.
            foreach (DataRow row in new DbConnect().GetDataSet("SELECT NAME FROM Sys.SYSDATABASES where name like 'Vidyalaya%' Order By Name desc").Tables[0].Rows)
            {
                cmbDatabase.Items.Add(row[0].ToString());
            }
        }

        public string ConnectionString()
        {
            // For example, server S, database D, user U and password P give "server=S; database=
            // D; UID=U; Password=P; Max Pool Size=150;".
            return "server=" + txtServer.Text + "; database= " + cmbDatabase.Text + "; UID=" + txtUser.Text + "; Password=" + txtPassword.Text + "; Max Pool Size=150;";
        }

        /// <summary>Opens a connection with the settings; tells whether it succeeded.</summary>
        private bool TestConnection(bool bShowSuccess)
        {
            try
            {
                // The connection is only opened and then disposed at the end of the using block.
                // Any exception, such as a wrong server or login, shows the failure dialog and
                // returns false, whatever bShowSuccess says.
                using (SqlConnection con = new SqlConnection(ConnectionString()))
                {
                    con.Open();
                }
                if (bShowSuccess)
                    MessageBox.Show("Connection Successful !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Can not connect : " + ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            lblResult.Text = TestConnection(true) ? "Connected" : "Not Connected";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty database name fails without any attempt to connect. The test passes
                // false so no dialog appears on success, but a failed connection still shows its
                // warning.
                if (cmbDatabase.Text == "" || !TestConnection(false))
                {
                    lblResult.Text = "Not Saved";
                    return;
                }
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                System.Configuration.ConnectionStringsSection section = (System.Configuration.ConnectionStringsSection)config.GetSection("connectionStrings");
                // The connectionStrings section must already hold an entry named VidyalayaWin.
                // Without it this line throws, and the catch logs the error with its last flag set
                // to true.
                section.ConnectionStrings["VidyalayaWin"].ConnectionString = ConnectionString();
                config.Save();
                // The static fields change only after config.Save has returned, so a failed save
                // leaves the running program on its old settings.
                DbConnect.sConnStr = ConnectionString();
                DbConnect.ServerName = txtServer.Text;
                DbConnect.DBUserName = txtUser.Text;
                DbConnect.DBPassword = txtPassword.Text;
                DbConnect.CurrentDBName = cmbDatabase.Text;
                lblResult.Text = "Saved";
                MessageBox.Show("Database Setting Saved Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
    }
}
