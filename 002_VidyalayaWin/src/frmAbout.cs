/*
 * Fills the About box once on load: version text from the SysPara table, licensee from ModMain,
 * organization from the AppGlobel cache and academic year from Common, while OK only closes the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// About Us: the program's name and version, the licensee ("Demo Version" while unlicensed,
    /// as ModMain.GetSystemPara decides), the organization and the academic year in use.
    /// </summary>
    public partial class frmAbout : Form
    {
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        public frmAbout()
        {
            InitializeComponent();
        }

        #region Form_Events
        private void frmAbout_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                DataSet ds = DbConnectObj.GetDataSet("Select VersionNo, VersionName From SysPara");
                string version = Application.ProductVersion;
                // When Checknullds rejects the SysPara set, the label keeps
                // Application.ProductVersion; otherwise VersionNo and VersionName are joined by a
                // space and trimmed, so a VersionNo of 5.2 with an empty VersionName shows as
                // "Version : 5.2".
                if (CommonObj.Checknullds(ds))
                    version = (CommonObj.checknullstring(ds.Tables[0].Rows[0]["VersionNo"]) + " " + CommonObj.checknullstring(ds.Tables[0].Rows[0]["VersionName"])).Trim();
                lblVersion.Text = "Version : " + version;
                lblLicensee.Text = "Licensed To : " + ModMain.gvarLicensee;
                lblOrganization.Text = "Organization : " + CommonObj.checknullstring(AppGlobel.Cache["OrganizationName"]);
                lblYear.Text = "Academic Year : " + CommonObj.gVarAcademicYear;
            }
            catch (Exception ex)
            {
                // Any failure is logged under the form name and this method's signature, then
                // swallowed, so labels set before the failure keep their new text and the rest
                // keep designer text.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
