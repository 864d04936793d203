/*
 * A role-name dialog. The caller sets AllRights before showing it and reads RoleText and Rights
 * after it closes. Load resets both results, OK fills them, and Cancel leaves them reset.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Asks for a role's name. With AllRights set, it also offers to give the new role every
    /// right (Rights). Closing it any way but OK leaves RoleText empty.
    /// </summary>
    public partial class SecurityRole : Form
    {
        public bool AllRights = false;
        public bool Rights = false;
        public string RoleText = string.Empty;

        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        public SecurityRole()
        {
            InitializeComponent();
        }

        private void SecurityRole_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                AllRightsCheckBox.Visible = AllRights;
                // Resetting at Load means a reused instance never hands back the previous run's
                // role or rights.
                RoleText = string.Empty;
                Rights = false;
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so the dialog still opens with whatever was set
                // before the failure.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                RoleText = RoleTextBox.Text;
                // Joining with AllRights means a hidden box can never grant rights: with AllRights
                // false, Rights is false whatever the box holds.
                Rights = AllRights && AllRightsCheckBox.Checked;
                Close();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
