/*
 * Lets the user pick one of the front office registers and an optional date period, builds a
 * Crystal selection formula from them and opens that report in a new CrystalReportForm. The Load
 * handler fills the combo from the Reports table behind a blank first entry, so the combo index
 * minus one is the Reports row. The Ok handler takes the report file, table and date column from
 * that row.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The front office's registers printed for a period: the inward and outward
    /// correspondence registers and the trustee donations, of the department.
    /// </summary>
    public partial class AdminReport : Form
    {
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        // Report, its file and the table and date column the period applies to.
        static readonly string[,] Reports =
        {
            { "Inward Register", "ADMIN_InwardRegister.rpt", "inwardRegister", "receivedDate" },
            { "Outward Register", "ADMIN_outwardRegister.rpt", "OutwardRegister", "receivedDate" },
            { "Trustee Donation Register", "ADMIN_TrusteeDonation.rpt", "TrusteeDonation", "donationDate" }
        };

        public AdminReport()
        {
            InitializeComponent();
        }

        private void AdminReport_Load(object sender, EventArgs e)
        {
            // The blank entry at index 0 is the default "nothing chosen" choice, and it shifts
            // every real report one place down from its Reports row.
            cmbSelectReport.Items.Add("");
            for (int i = 0; i < Reports.GetLength(0); i++)
                cmbSelectReport.Items.Add(Reports[i, 0]);
            cmbSelectReport.SelectedIndex = 0;
            CommonObj.ApplyColorScheme(this);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected and 0 for the blank entry, and both
                // stop here.
                if (cmbSelectReport.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Report !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbSelectReport.Focus();
                    return;
                }
                // For example, "Outward Register" is combo index 2, so i = 1, Table =
                // "OutwardRegister" and the date column is receivedDate.
                int i = cmbSelectReport.SelectedIndex - 1;
                string Table = Reports[i, 2];
                // The donations belong to the trust, the registers to the department.
                string formula = Table == "TrusteeDonation" ? "1 = 1" : "{" + Table + ".deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                // Each bound is added only when its mask is fully typed and the text is a date, so
                // a blank or half-typed box leaves that side of the period open. Both bounds are
                // inclusive comparisons against DateToNumber of the typed date.
                if (FromDateMaskedTextBox.MaskCompleted && VbFunction.IsDate(FromDateMaskedTextBox.Text))
                    formula += " and {" + Table + "." + Reports[i, 3] + "} >= " + VbFunction.DateToNumber(FromDateMaskedTextBox.Text);
                if (ToDateMaskedTextBox.MaskCompleted && VbFunction.IsDate(ToDateMaskedTextBox.Text))
                    formula += " and {" + Table + "." + Reports[i, 3] + "} <= " + VbFunction.DateToNumber(ToDateMaskedTextBox.Text);
                CrystalReportForm crf = new CrystalReportForm();
                // The path is the report folder, then "Report" plus getversion(), then the
                // upper-cased language code, then the file from Reports. For example, a language
                // of "en" gives the EN folder.
                crf.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + Reports[i, 1], formula, null, 0, null, null, null, false, false, "");
                crf.Show();
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the report is logged with the form and
                // method name instead of being thrown.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
