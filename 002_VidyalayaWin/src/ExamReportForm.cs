using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// CBSE exam report card (A3): the generated subject results of a standard (one division when chosen) for a result, printed.
    /// </summary>
    public partial class ExamReportForm : Form, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        public CrystalReportForm crf;

        #endregion Declaration

        public ExamReportForm()
        {
            InitializeComponent();
        }

        #region Events

        private void ExamReportForm_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "cBSEExamReportA3SizeToolStripMenuItem";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                modExam.FillExamCombo(CmbStandard, "select stdId, stdName from Standard where deptId = @p0 order by stdOrder", AppGlobel.Cache["DeptId"]);
                modExam.FillExamCombo(CmbResult, "select Id, cDesc from mstResult where LngId = @p0 order by orderIndex", AppGlobel.Cache["LngId"]);
                CmbStandard.SelectedIndexChanged += CmbStandard_SelectedIndexChanged;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ExamReportForm_Activated(object sender, EventArgs e)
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

        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            modExam.FillExamCombo(CmbDivision, "select divId, divName from Division where stdId = @p0 order by divOrder", CommonObj.checknullint(CmbStandard.SelectedValue));
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                int stdId = CommonObj.checknullint(CmbStandard.SelectedValue), divId = CommonObj.checknullint(CmbDivision.SelectedValue), resultId = CommonObj.checknullint(CmbResult.SelectedValue);
                if (stdId <= 0 || resultId <= 0)
                {
                    MessageBox.Show("Select The Standard And Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string formula = "{resultEntry.resultId} = " + resultId + " and {resultEntry.stdId} = " + stdId + " and {resultEntry.sid} = {Student.sId}";
                if (divId > 0)
                    formula += " and {Student.divId} = " + divId;
                crf = new CrystalReportForm();
                crf.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\EXAM_SCE_StudentwiseFinalResultInDetail_CBSE.rpt", formula);
                crf.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion Events

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
