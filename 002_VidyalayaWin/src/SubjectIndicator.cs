using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Subject indicator master (mstSubjectIndicator): the indicators scholastic evaluation gives per subject.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Indicator is cleared is deleted.
    /// </summary>
    public partial class SubjectIndicator : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        readonly GridMaster Master = new GridMaster("mstSubjectIndicator", "ID", "SubjectId", "cDesc", new[] { "cDesc" }, new[] { "LngId" }, "Indicator", "Subject", "Subject Indicator Saved !!!");
        ComboBox ParentCombo = null;

        #endregion Declaration

        public SubjectIndicator()
        {
            InitializeComponent();
        }

        #region Events

        private void SubjectIndicator_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_SubjectIndicatorMaster";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                ParentCombo = CmbSubject;
                modExam.FillExamCombo(CmbSubject, "select Id, cDesc from mstSubject where LngId = @p0 order by ORDERINDEX", AppGlobel.Cache["LngId"]);
                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void SubjectIndicator_Activated(object sender, EventArgs e)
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
