/*
 * Serves as the shared screen behind standard-wise result reports; each subclass passes its form
 * name, caption, menu name, result table and report file to the protected constructor. On load the
 * standard and result lists are filled for the cached department and language, and picking a
 * standard refills the division list. Print turns the three choices into a selection formula over
 * the subclass's table joined to Student and opens that report file in a new CrystalReportForm.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// A report of a standard (one division when chosen) for a result, printed from the rows of the screen's table
    /// generated for them; each such screen gives its name, title, menu name, table and report file. The
    /// Anusuchi screens stand on its standard, division and result choice too.
    /// </summary>
    public partial class StandardResultReportBase : Form, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        protected Common CommonObj = new Common();
        protected AuditHelper AuditHelperObj = new AuditHelper();
        public CrystalReportForm crf;
        protected readonly string table, report;
        readonly string menuName;
        /// <summary>
        /// Starts as a blank form and is published to MDIMain.mvarActiveFormMode on load.
        /// </summary>
        protected MDIMain.enuFormMode formMode = MDIMain.enuFormMode.fmBlankForm;

        #endregion Declaration

        /// <summary>
        /// Only BtnPrint_Click reads table and report; menuName goes to the event manager on load.
        /// </summary>
        protected StandardResultReportBase(string name, string text, string menuName, string table, string report)
        {
            InitializeComponent();
            this.menuName = menuName;
            this.table = table;
            this.report = report;
            this.Name = name;
            this.Text = text;
        }

        #region Events

        private void StandardResultReport_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = menuName;
                MDIMain.mvarActiveFormMode = formMode;
                modExam.FillExamCombo(CmbStandard, "select stdId, stdName from Standard where deptId = @p0 order by stdOrder", AppGlobel.Cache["DeptId"]);
                modExam.FillExamCombo(CmbResult, "select Id, cDesc from mstResult where LngId = @p0 order by orderIndex", AppGlobel.Cache["LngId"]);
                // The handler is attached only after both lists are filled, so loading CmbStandard
                // cannot run a division query and CmbDivision stays empty until a standard is
                // picked.
                CmbStandard.SelectedIndexChanged += CmbStandard_SelectedIndexChanged;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so the form still opens even if a list failed
                // to load.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void StandardResultReport_Activated(object sender, EventArgs e)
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
            // Each new standard replaces the division list with that standard's divisions in
            // divOrder.
            modExam.FillExamCombo(CmbDivision, "select divId, divName from Division where stdId = @p0 order by divOrder", CommonObj.checknullint(CmbStandard.SelectedValue));
        }

        protected void BtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                int stdId = CommonObj.checknullint(CmbStandard.SelectedValue), divId = CommonObj.checknullint(CmbDivision.SelectedValue), resultId = CommonObj.checknullint(CmbResult.SelectedValue);
                // Standard and result must both be positive ids; division may stay unset, which
                // prints the whole standard.
                if (stdId <= 0 || resultId <= 0)
                {
                    MessageBox.Show("Select The Standard And Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // For table T, result 2, standard 5 and division 3 this yields "{T.resultId} = 2
                // and {T.stdId} = 5 and {T.sid} = {Student.sId} and {Student.divId} = 3"; the
                // Student join is what lets the division filter apply.
                string formula = "{" + table + ".resultId} = " + resultId + " and {" + table + ".stdId} = " + stdId + " and {" + table + ".sid} = {Student.sId}";
                if (divId > 0)
                    formula += " and {Student.divId} = " + divId;
                crf = new CrystalReportForm();
                // The file is looked up under the report path, then "Report" plus the version,
                // then the cached language in upper case, so "en" reads from the EN folder.
                crf.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + report, formula);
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
            // Called through EventMng_ExitForm to close the screen.
            this.Close();
        }
    }
}
