/*
 * Lets the user choose one of three student reports, a standard from the current department and
 * optionally a division, then builds a report selection formula and opens the chosen .rpt file
 * through CrystalReportForm. Loading fills the report and standard lists, picking a standard
 * refills the division list, and printing checks the choices and dates before it builds the
 * formula and the report path. Every handler catches its exceptions and logs them through
 * AuditHelperObj, so none escapes to the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Other student reports of a standard (and division): the student list, the left students,
    /// or the students born between two dates, each printed through its report.
    /// </summary>
    public partial class StudentReport : Form
    {
        #region Variable Declaration
        DbConnect DbConnectObj = new DbConnect();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        #endregion

        public StudentReport()
        {
            InitializeComponent();
        }

        private void StudentReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Item order matters: PrintButton_Click picks the left-student report at index 1
                // and the birth-date report at index 2, so reordering or inserting items changes
                // which report prints.
                ReportComboBox.Items.AddRange(new object[] { "Student List", "Left Student List", "Birth Date List" });
                ReportComboBox.SelectedIndex = 0;
                string SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 or less is treated as no standard chosen, so the division list is
                // reloaded only for a real standard; printing uses the same index-0 rule.
                if (StandardComboBox.SelectedIndex <= 0) return;
                string SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", false);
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
                if (StandardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard. !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Example: department 3, standard 12 and division 5 give "{Student.deptId} = 3 and
                // {Student.stdId} = 12 and {Student.divId} = 5". With no division chosen the
                // division clause is left off and every division of the standard is printed.
                string sSelectionFormula = "{Student.deptId} = " + AppGlobel.Cache["DeptId"].ToString() + " and {Student.stdId} = " + StandardComboBox.SelectedValue;
                if (DivisionComboBox.SelectedIndex > 0)
                    sSelectionFormula += " and {Student.divId} = " + DivisionComboBox.SelectedValue;
                // Index 0, and any index other than 1 or 2, keeps the plain student list with no
                // extra filter.
                string report = "Gr_StudentList.rpt";
                if (ReportComboBox.SelectedIndex == 1)
                {
                    sSelectionFormula += " and {Student.bLeft} = 1";
                    report = "Gr_LeftStudentList.rpt";
                }
                else if (ReportComboBox.SelectedIndex == 2)
                {
                    // Both texts must be dates and From must not come after To; equal dates pass
                    // and give a one-day range.
                    if (!VbFunction.IsDate(FromDateTextBox.Text) || !VbFunction.IsDate(ToDateTextBox.Text) || VbFunction.DateToNumber(FromDateTextBox.Text) > VbFunction.DateToNumber(ToDateTextBox.Text))
                    {
                        MessageBox.Show("Enter the From and To Birth Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Both bounds are inclusive, and birthdate is compared with the numbers
                    // DateToNumber returns, not with date text.
                    sSelectionFormula += " and {Student.birthdate} >= " + VbFunction.DateToNumber(FromDateTextBox.Text) + " and {Student.birthdate} <= " + VbFunction.DateToNumber(ToDateTextBox.Text);
                    report = "Gr_BirthDateList.rpt";
                }
                CrystalReportForm crf = new CrystalReportForm();
                // The path is the report root, then "Report" followed by the value from
                // Common.getversion(), then a folder named by the cached "Lng" value, then the
                // report file, e.g. root + "Report" + version + "\" + lng + "\Gr_StudentList.rpt".
                crf.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + report, sSelectionFormula);
                crf.Show();
            }
            catch (Exception ex)
            {
                // Unlike the load and standard handlers, print errors pass true as the last
                // argument to ErrorLog.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
