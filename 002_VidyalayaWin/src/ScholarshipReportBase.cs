/*
 * Prints a scholarship report for the department, filtered by category and standard. The
 * constructor stores the report file name and the eligible-only flag. Load fills the standard list
 * for the department and the category list for the language. Print joins the conditions into a
 * Crystal selection formula and opens CrystalReportForm on a path built from the report folder,
 * the version, the language and the report name. In both combo boxes, index 0 counts as no choice,
 * so only entries from index 1 on add a condition.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The scholarship reports (StudentScholarshipReport, ScholarShipPaidReports): the students of a
    /// scholarship category and a standard, printed through the screen's report; EligibleOnly keeps
    /// the students eligible for their scholarship (StudentOtherDetails.IsScholarshipEligible), of
    /// one category or all, else the category must be chosen.
    /// </summary>
    public partial class ScholarshipReportBase : Form, EventMng_ExitForm
    {
        #region Variable Declaration
        DbConnect DbConnectObj = new DbConnect();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        string mvarReport;
        bool mvarEligibleOnly;
        #endregion

        /// <summary>
        /// Report is only the file name, and the folder is added in PrintButton_Click. EligibleOnly
        /// decides whether a category is required and whether the eligibility join is added.
        /// </summary>
        public ScholarshipReportBase(string Report, bool EligibleOnly)
        {
            InitializeComponent();
            mvarReport = Report;
            mvarEligibleOnly = EligibleOnly;
        }

        private void ScholarshipReportBase_Load(object sender, EventArgs e)
        {
            try
            {
                // Standards are limited to the cached DeptId and ordered by stdgrpNo.
                string SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
                // Categories are limited to the cached LngId and ordered by ORDERINDEX, then by
                // description.
                SSQL = "Select Id, cDesc from mstScholarshipCatagory where LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by ORDERINDEX, cDesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(CategoryComboBox, SSQL, "Id", "cDesc", "", 0, "", false);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the eligible-only report may run without a category. In that mode, leaving
                // the category at index 0 covers all categories.
                if (!mvarEligibleOnly && CategoryComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Scholarship Category !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Example with DeptId 3, eligible-only, category 2 and standard 5:
                // {Student.deptId} = 3 and {Student.sId} = {StudentOtherDetails.Sid} and
                // {StudentOtherDetails.IsScholarshipEligible} = 1 and
                // {Student.Scholarshipcatagoryid} = 2 and {Student.stdId} = 5.
                string sSelectionFormula = "{Student.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                if (mvarEligibleOnly)
                    sSelectionFormula += " and {Student.sId} = {StudentOtherDetails.Sid} and {StudentOtherDetails.IsScholarshipEligible} = 1";
                if (CategoryComboBox.SelectedIndex > 0)
                    sSelectionFormula += " and {Student.Scholarshipcatagoryid} = " + CategoryComboBox.SelectedValue;
                if (StandardComboBox.SelectedIndex > 0)
                    sSelectionFormula += " and {Student.stdId} = " + StandardComboBox.SelectedValue;
                CrystalReportForm crf = new CrystalReportForm();
                // The path is gStrReportPath, then "Report" followed by Common.getversion(), then
                // a folder named after the cached Lng, then the report name, joined with
                // backslashes.
                crf.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + mvarReport, sSelectionFormula);
                crf.Show();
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
    }
}
