using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Sub-activity master (mstActivity): the activities under an activity head.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Code is cleared is deleted.
    /// </summary>
    public partial class SubActivity : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        readonly GridMaster Master = new GridMaster("mstActivity", "Id", "ActivityTypeId", "Code", new[] { "Code", "cDesc" }, new[] { "OrderIndex", "LngId", "AddUser", "AddDate", "boardid" }, "Code", "Activity", "Sub Activity Saved !!!");
        ComboBox ParentCombo = null;

        #endregion Declaration

        public SubActivity()
        {
            InitializeComponent();
        }

        #region Events

        private void SubActivity_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuicard_form_4";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                ParentCombo = CmbActivityType;
                modExam.FillExamCombo(CmbActivityType, "select id, cDesc from mstActivityType where isnull(LngId, @p0) = @p0 order by OrderIndex", AppGlobel.Cache["LngId"]);
                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void SubActivity_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(MainPanel, this, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        #endregion Events

        #region Methods

        private void FillGrid()
        {
            try
            {
                Master.FillGrid(DetailGridView, ParentCombo);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Validate()
        {
            try
            {
                Master.Save(DetailGridView, ParentCombo);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion Methods
    }
}
