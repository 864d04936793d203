/*
 * Builds a read-only block of support details on load, from the first SysPara row, the current
 * database name, the machine name and the cached UserName, and Copy puts that exact text on the
 * clipboard.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Support Utility: the details support asks for on a call (licence number, organization
    /// group id, version, database, computer, user), shown together and copied in one click.
    /// </summary>
    public partial class frmOnlineSupport : Form
    {
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        public frmOnlineSupport()
        {
            InitializeComponent();
        }

        #region Form_Events
        private void frmOnlineSupport_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                DataSet ds = DbConnectObj.GetDataSet("Select LicenseNo, OrgGrpId, VersionNo From SysPara");
                // Only the first SysPara row is read; with no rows, Rows[0] throws, the error is
                // logged below and the text box stays empty.
                DataRow dr = ds.Tables[0].Rows[0];
                // Each detail is one "Label : value" line joined with Environment.NewLine, so the
                // copied text pastes as six lines.
                txtDetail.Text = "Licence No : " + CommonObj.checknullstring(dr["LicenseNo"]) + Environment.NewLine
                    + "OrgGrpId : " + CommonObj.checknullint(dr["OrgGrpId"]) + Environment.NewLine
                    + "Version : " + CommonObj.checknullstring(dr["VersionNo"]) + Environment.NewLine
                    + "Database : " + DbConnect.CurrentDBName + Environment.NewLine
                    + "Computer : " + Environment.MachineName + Environment.NewLine
                    + "User : " + CommonObj.checknullstring(AppGlobel.Cache["UserName"]);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copies whatever the box holds at that moment, so it matches what load produced.
            Clipboard.SetText(txtDetail.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
