/*
 * Loads the current department's standards into a drop-down when the form opens, then on Print
 * checks a G.R. number range and builds a selection formula from the department, the range and,
 * optionally, one standard. The formula and a language-specific report file go to a new report
 * viewer form. Load must have run for the standard filter to work, since Print reads the list's
 * selected index and value.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The general register report: the students of the department from one GR no. to another,
    /// of one standard (or all), printed through Gr_GeneralRegister.rpt.
    /// </summary>
    public partial class StudentGrReport : Form
    {
        #region Variable Declaration
        DbConnect DbConnectObj = new DbConnect();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        #endregion

        public StudentGrReport()
        {
            InitializeComponent();
        }

        private void StudentGrReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Standards are limited to the department held in the cache and ordered by
                // stdgrpNo.
                string SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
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
                long fromGr, toGr;
                // Both boxes must hold whole numbers, and From may not exceed To: 95 and 120
                // passes, 120 and 95 is rejected, and equal values select a single G.R. number.
                if (!long.TryParse(FromGrTextBox.Text, out fromGr) || !long.TryParse(ToGrTextBox.Text, out toGr) || fromGr > toGr)
                {
                    MessageBox.Show("Enter the From and To G.R.No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // With department 3 and range 95–120 this gives "{Student.deptId} = 3 and
                // {Student.grno} >= 95 and {Student.grno} <= 120".
                string sSelectionFormula = "{Student.deptId} = " + AppGlobel.Cache["DeptId"].ToString() + " and {Student.grno} >= " + fromGr + " and {Student.grno} <= " + toGr;
                // Index 0 adds no standard filter, so every standard in the department is
                // included.
                if (StandardComboBox.SelectedIndex > 0)
                    sSelectionFormula += " and {Student.stdId} = " + StandardComboBox.SelectedValue;
                CrystalReportForm crf = new CrystalReportForm();
                // The path is the report root, then "Report" plus the version, then a folder named
                // by the cached language.
                crf.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Gr_GeneralRegister.rpt", sSelectionFormula);
                crf.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
