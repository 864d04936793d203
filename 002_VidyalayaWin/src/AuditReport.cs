/*
 * Lets the user pick one of two audit registers and, for the paybill register, an optional month,
 * then opens the matching report file in a CrystalReportForm. The selection formula always limits
 * rows to the cached department; the paybill register also matches accYear to part of the current
 * database name and, when a month is chosen, iMonth.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The audit registers of the year database for the department, shown in the report viewer:
    /// the paybill register (every pyPaybill row of the accounting year, or of one month) and the
    /// leave register (the leave entries).
    /// </summary>
    public partial class AuditReport : Form
    {
        #region Local Variable Declaration
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// These values are the ValueMember values of CmbSelectReport; 0 belongs to its blank first
        /// entry.
        /// </summary>
        enum enuAuditReport { enuPaybillRegister = 1, enuLeaveRegister = 2 }
        #endregion

        public AuditReport()
        {
            InitializeComponent();
        }

        private void AuditReport_Load(object sender, EventArgs e)
        {
            try
            {
                CmbSelectReport.DisplayMember = "text";
                CmbSelectReport.ValueMember = "Value";
                // The blank entry at index 0 is what btnok_Click rejects as no report chosen.
                CmbSelectReport.DataSource = new[] { new { text = "", Value = 0 },
                    new { text = "Audit Paybill Register", Value = (int)enuAuditReport.enuPaybillRegister },
                    new { text = "Audit Leave Register", Value = (int)enuAuditReport.enuLeaveRegister } };
                // The leading blank lets the paybill register run for every month.
                cmbMonth.Items.AddRange(new object[] { "", "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" });
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(CmbSelectReport.SelectedIndex > 0))
                {
                    MessageBox.Show("Please Select Report !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbSelectReport.Focus();
                    return;
                }
                // The file lives under a language folder in upper case; for example, a cached Lng
                // of "mr" gives a path ending "\MR\".
                string ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\";
                string SelFormula;
                if ((int)CmbSelectReport.SelectedValue == (int)enuAuditReport.enuPaybillRegister)
                {
                    ReportPath += "Audit_PaybillRegister.rpt";
                    // accYear is compared with the nine characters from index 9 of
                    // DbConnect.CurrentDBName; a shorter name makes Substring throw, and the catch
                    // below logs it.
                    SelFormula = "{pyPaybill.deptId} = " + AppGlobel.Cache["DeptId"].ToString() + " and {pyPaybill.accYear} = '" + DbConnect.CurrentDBName.Substring(9, 9) + "'";
                    if (cmbMonth.Text != "")
                        SelFormula += " and {pyPaybill.iMonth} = " + Common.getmonthid(cmbMonth.Text, "1");
                }
                else
                {
                    ReportPath += "Audit_LeaveRegister.rpt";
                    // The leave register ignores cmbMonth and filters by department only.
                    SelFormula = "{LeaveEntry.deptid} = " + AppGlobel.Cache["DeptId"].ToString();
                }
                CrystalReportForm crf = new CrystalReportForm();
                crf.GenerateRep(ReportPath, SelFormula, null, 0, null, null, null, false, false, "");
                // Show opens the viewer without blocking, so this form stays open for another
                // report.
                crf.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
