using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Activity indicator master (mstIndicator): the indicators of an activity and the grade each stands for.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Indicator is cleared is deleted.
    /// </summary>
    public partial class ActivityIndicator : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        readonly GridMaster Master = new GridMaster("mstIndicator", "Id", "ActivityId", "cDesc", new[] { "cDesc", "Grade" }, new[] { "OrderIndex", "LngId", "AddUser", "AddDate", "boardid" }, "Indicator", "Activity", "Activity Indicator Saved !!!");
        ComboBox ParentCombo = null;

        #endregion Declaration

        public ActivityIndicator()
        {
            InitializeComponent();
        }

        #region Events

        private void ActivityIndicator_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuicard_form_5";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                ParentCombo = CmbActivity;
                modExam.FillExamCombo(CmbActivity, "select Id, cDesc from mstActivity where isnull(LngId, @p0) = @p0 order by OrderIndex", AppGlobel.Cache["LngId"]);
                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ActivityIndicator_Activated(object sender, EventArgs e)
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
