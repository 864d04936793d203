using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Grade set master (mstGradeCode): the grade codes that evaluations may be given in, with their meaning.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Grade is cleared is deleted.
    /// </summary>
    public partial class GradeSet : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        readonly GridMaster Master = new GridMaster("mstGradeCode", "Id", "", "Code", new[] { "Code", "cDesc" }, new[] { "OrderIndex", "LngId", "AddUser", "AddDate" }, "Grade", "", "Grade Set Saved !!!");
        ComboBox ParentCombo = null;

        #endregion Declaration

        public GradeSet()
        {
            InitializeComponent();
        }

        #region Events

        private void GradeSet_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuicard_form_6";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;

                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void GradeSet_Activated(object sender, EventArgs e)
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
