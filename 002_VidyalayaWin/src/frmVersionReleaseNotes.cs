using System;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The notes of each version: the "Version Update" messages that arrive in ClientCommunication
    /// with the version-update scripts (the communication screens leave them out), newest first.
    /// </summary>
    public partial class frmVersionReleaseNotes : Form
    {
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        public frmVersionReleaseNotes()
        {
            InitializeComponent();
        }

        #region Form_Events
        private void frmVersionReleaseNotes_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                dgvReleaseNote.DataSource = DbConnectObj.GetDataSet("Select dbo.fGetDateFromNumber(MessageDate) as MessageDate, MessageRemark as ReleaseNote from ClientCommunication Where MessageType = 'Version Update' Order By ClientCommunication.MessageDate Desc, Id Desc").Tables[0];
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
    }
}
