/*
 * Base form for grid screens. On load it fills StandardComboBox with the cached department's
 * standards, calls the LoadLists hook for a derived screen's own lists, and applies the colour
 * scheme. On activation it publishes its EventMng in the shared cache. The print call exports
 * whatever DetailGridView holds to Excel.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The student grid screens of a standard (VerifyGREntry; with the division and Show:
    /// StandardDivisionGridBase): lists the department's standards, the screen fills the grid,
    /// the toolbar's Print exports it.
    /// </summary>
    public partial class StandardGridBase : Form, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable Declaration
        protected DbConnect DbConnectObj = new DbConnect();
        protected ModMain ModMainObj = new ModMain();
        protected AuditHelper AuditHelperObj = new AuditHelper();
        protected Common CommonObj = new Common();
        protected clsEventManager EventMng = new clsEventManager();
        protected String SSQL = String.Empty;
        #endregion

        public StandardGridBase()
        {
            InitializeComponent();
        }

        #region Form Events
        private void StandardGridBase_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.DataControls.MainTable = "";
                // The department id is concatenated into the query text. stdId is converted to
                // nvarchar(10), so the combo's values are strings, and standards are ordered by
                // stdgrpNo.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
                LoadLists();
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        // The screen's own lists, loaded after the standards (SSQL still holds their query).
        protected virtual void LoadLists()
        {
        }

        protected virtual void StandardGridBase_Activated(object sender, EventArgs e)
        {
            // This runs on every activation and is virtual. An override that skips base leaves the
            // cache with whatever manager was stored before.
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }
        #endregion

        #region Toolbar Events
        public void EventMng_PrintReport()
        {
            try
            {
                // The form must be an MDI child of MDIMain, or this cast fails and the error is
                // logged. The export title is the current UI label text followed by " Report".
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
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
        #endregion
    }
}
