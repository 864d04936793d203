using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The login window Program.Main runs and MDIMain's log-off shows again: checks the user
    /// name and password against Users, fills AppGlobel.Cache with the user's rows and opens
    /// MDIMain.
    /// </summary>
    public partial class LoginModel : Form
    {
        #region Object created
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        string SSQL = string.Empty;
        #endregion

        public LoginModel()
        {
            InitializeComponent();
        }

        #region Form Events
        private void LoginModel_Load(object sender, EventArgs e)
        {
            try
            {
                // Reads the connection string from the config file and moves it to the newest
                // year database; every query below runs there.
                DbConnectObj.MakeDSN();
                ApplyColorScheme(this);
                UserNameTextBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void LoginModel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A login shown again by log-off is not the form Application.Run waits on, so closing
            // it ends the program here.
            if (e.CloseReason == CloseReason.UserClosing)
                Application.Exit();
        }

        private void MDIMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
        #endregion

        #region ApplyColorScheme
        /// <summary>
        /// Colours the form with the active scheme through Common. Before MDIMain is open Common
        /// stops at MDIMain's labels after reading the scheme, so its colours are put on the
        /// panels, labels, text boxes and buttons here.
        /// </summary>
        public void ApplyColorScheme(Form oForm)
        {
            try
            {
                CommonObj.ApplyColorScheme(oForm);
                if (Application.OpenForms["MDIMain"] == null)
                {
                    foreach (Control oPanel in oForm.Controls)
                    {
                        oPanel.BackColor = CommonObj.lDarkColor;
                        foreach (Control oControl in oPanel.Controls)
                        {
                            if (oControl is TextBox)
                            {
                                ((TextBox)oControl).BorderStyle = BorderStyle.FixedSingle;
                                oControl.BackColor = CommonObj.lLightColorView;
                            }
                            else
                            {
                                oControl.ForeColor = CommonObj.lBorderColor;
                                if (oControl is Button)
                                {
                                    ((Button)oControl).FlatStyle = FlatStyle.Flat;
                                    oControl.BackColor = CommonObj.lLightColorView;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Login
        private void LoginButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserNameTextBox.Text.Trim() == "" || PasswordTextBox.Text == "")
                {
                    MessageBox.Show("Enter User Name And Password !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    UserNameTextBox.Focus();
                    return;
                }

                // Users.Password holds the password as UserMaster saves it (SMS.Encrypt).
                DataSet ds = new DataSet();
                SSQL = "Select UserCode, UserName, Password, RoleCode From Users Where UserName = @UserName And Password = @Password";
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                using (SqlDataAdapter Da = new SqlDataAdapter(SSQL, Con))
                {
                    Da.SelectCommand.Parameters.AddWithValue("@UserName", UserNameTextBox.Text.Trim());
                    Da.SelectCommand.Parameters.AddWithValue("@Password", new SMS().Encrypt(PasswordTextBox.Text));
                    Da.Fill(ds);
                }
                if (!CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Invalid User Name Or Password !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    PasswordTextBox.Text = "";
                    PasswordTextBox.Focus();
                    return;
                }

                DataRow dr = ds.Tables[0].Rows[0];
                AppGlobel.Cache.Insert("UserCode", dr["UserCode"].ToString());
                AppGlobel.Cache.Insert("UserName", dr["UserName"].ToString());
                AppGlobel.Cache.Insert("Password", dr["Password"].ToString());
                AppGlobel.Cache.Insert("RoleCode", dr["RoleCode"].ToString());

                // The year (SysPara.DefualtYear, else the newest year database) and its database,
                // then organization, department, language and fonts, then the system parameters.
                CommonObj.ChangeAcc_AcdYear();
                MDIMain.GETORGNAME(long.Parse(AppGlobel.Cache["UserCode"].ToString()));
                ModMainObj.GetSystemPara();
                ds = DbConnectObj.GetDataSet("Select LicenseNo From SysPara");
                if (CommonObj.Checknullds(ds))
                    AppGlobel.gVarSchoolLicenceNo = CommonObj.checknullstring(ds.Tables[0].Rows[0]["LicenseNo"]);

                MDIMain MdiMainObj = new MDIMain();
                MdiMainObj.FormClosed += new FormClosedEventHandler(MDIMain_FormClosed);
                MdiMainObj.Show();
                this.Hide();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
