using System;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Collections.Generic;
using System.Data;

namespace VidyalayaWin
{
    public partial class StopServices : Form, EventMng_Validate, EventMng_ExitForm
    {

        private PictureBox picSupport;

       
        #region Varibales

        public string mvarMainTable = string.Empty;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;


        private string ExistingBusRoot = string.Empty;

        private string AccessFrom = string.Empty;
        private string SSQL = string.Empty;

        private DataSet ds = new DataSet();

        /// <summary>
        /// Create the collection which is used to add the List of object which will used for Audit History
        /// </summary>
        private System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();

        /// <summary>
        /// Create the Object of Dataconnect which is have all dataoperation function(Like ExecuteSQL and GetDataSet)
        /// </summary>
        private DbConnect DbConnectObj = new DbConnect();

        /// <summary>
        /// Create the Object of MDIMain from which can access Progress bar & PerosnalDetail
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();

        /// <summary>
        /// Create the Object of Common, which class is used for Common functions
        /// </summary>
        private ModMain ModMainObj = new ModMain();


        /// <summary>
        /// Create the Object of Common, which class is used for Common functions
        /// </summary>
        private Common CommonObj = new Common();

        /// <summary>
        /// Create the Object of Class EventManager,which handle events of UIControl Class
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();

        private AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        #region Constructors

        /// <summary>
        /// Shows a full-window notice image. The PictureBox is docked to fill the form and
        /// stretches the image to the window size.
        /// </summary>
        public StopServices()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Events

        private void MasterForm_Load(object sender, EventArgs e)
        {
        }

        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }


        #endregion

        #region Constructors

        /// <summary>
        /// Validation always sets Cancel, Handled and Skip on the shared event manager, so any save
        /// or validate action on this screen is stopped.
        /// </summary>
        public void EventMng_Validate()
        {
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }
        #endregion

        /// <summary>
        /// Exit only closes the form. This screen has no state to save or reset.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
       
    }
}
