/*
 * Prints one of two presence reports for a division through CrystalReportForm. The report kind
 * comes from cmbReport, whose item order matches enuPresenceReport. The absent list needs a valid
 * date and filters dpr for that day on Present = 0. The monthly report needs a month and filters
 * MPR on its month number. Each report file is picked from a folder named after the upper-cased
 * language code.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Presence reports (a dialog): the absent list of a division for a date (dpr) or the
    /// division's monthly presence (the MPR rows Monthly Average Presence saves), printed
    /// through the Crystal report form.
    /// </summary>
    public partial class PresenceReport : StandardDivisionForm
    {
        #region Variable Declaration
        /// <summary>
        /// The values are positions in cmbReport and must stay in step with the item order added on
        /// load.
        /// </summary>
        public enum enuPresenceReport { enuAbsentList = 0, enuMonthlyPresence = 1 }
        #endregion

        public PresenceReport()
        {
            InitializeComponent();
        }

        #region Form Events
        private void PresenceReport_Load(object sender, EventArgs e)
        {
            try
            {
                LoadStandards();
                cmbReport.Items.AddRange(new object[] { "Absent List", "Monthly Presence" });
                for (int i = 0; i < 12; i++)
                {
                    // Month position i is mapped through StandardwiseTerm.MonthNumber, and the
                    // same mapping turns the selected index back into MPR.Imonth when printing.
                    cmbMonth.Items.Add(NumberToWord.GetMonthName(StandardwiseTerm.MonthNumber(i), AppGlobel.Cache["Lng"].ToString()));
                }
                txtDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string sError = "";
                // cmbReport has no blank entry, so only -1 means unselected; the division check
                // still treats index 0 as no choice.
                if (cmbReport.SelectedIndex < 0)
                    sError = "Select the Report !!!";
                else if (cmbDivision.SelectedIndex <= 0)
                    sError = "Select the Division !!!";
                else if (cmbReport.SelectedIndex == (int)enuPresenceReport.enuAbsentList && VbFunction.DateToNumber(txtDate.Text) == 0)
                    sError = "Enter the Date !!!";
                else if (cmbReport.SelectedIndex == (int)enuPresenceReport.enuMonthlyPresence && cmbMonth.SelectedIndex < 0)
                    sError = "Select the Month !!!";
                if (sError != "")
                {
                    MessageBox.Show(sError, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string path = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\";
                string selformula;
                if (cmbReport.SelectedIndex == (int)enuPresenceReport.enuAbsentList)
                {
                    path = path + "PRESENCE_ABSENTLIST.rpt";
                    // The division id and day number are written straight into the Crystal
                    // selection formula, and {dpr.Present} = 0 keeps only the absent rows.
                    selformula = "{dpr.sid} = {Student.sId} and {Student.divId} = " + cmbDivision.SelectedValue + " and {dpr.ReadDate} = " + VbFunction.DateToNumber(txtDate.Text) + " and {dpr.Present} = 0";
                }
                else
                {
                    path = path + "PRESENCE_MONTHLY.rpt";
                    selformula = "{MPR.SId} = {Student.sId} and {Student.divId} = " + cmbDivision.SelectedValue + " and {MPR.Imonth} = " + StandardwiseTerm.MonthNumber(cmbMonth.SelectedIndex);
                }
                CrystalReportForm popfrm = new CrystalReportForm();
                // The form is shown non-modally after the report is generated, so this dialog
                // stays usable.
                popfrm.GenerateRep(path, selformula, null, 0, null, null, null, false, false);
                popfrm.Show();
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
        #endregion
    }
}
