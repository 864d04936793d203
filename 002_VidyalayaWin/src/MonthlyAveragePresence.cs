/*
 * Works out, for one division and month, each active student's working days, present days and
 * presence percentage, then shows the mean of those percentages. Load fills the standards and a
 * twelve-entry month list. Show fills the grid. The save path runs through the event manager
 * interface methods: Validate checks the grid, then Save writes one MPR row per grid row and one
 * mprAvg row for the division. Save reads the standard, division and month again from the combos,
 * so they must still match what was shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Monthly average presence: for a division and a month, each student's working days (the
    /// standard's term), present days (dpr) and percentage, and the division's average. Save
    /// keeps them as the month's MPR rows and marks the month done in mprAvg.
    /// </summary>
    public partial class MonthlyAveragePresence : StandardDivisionForm, EventMng_Validate, EventMng_Save, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable Declaration
        ModMain ModMainObj = new ModMain();
        /// <summary>
        /// This instance goes into the shared cache on load. The Cancel, Handled and Skip flags set
        /// below are static members of clsEventManager, not fields of this instance.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        #endregion

        public MonthlyAveragePresence()
        {
            InitializeComponent();
        }

        #region Form Events
        private void MonthlyAveragePresence_Load(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                AppGlobel.Cache.Insert("EventMng", EventMng);
                new MDIMain().passList(new List<clsDataManager>());
                LoadStandards();
                // Position i in the list stands for StandardwiseTerm.MonthNumber(i). Show and Save
                // map SelectedIndex back through the same call, so the list order and that mapping
                // must stay in step.
                for (int i = 0; i < 12; i++)
                {
                    cmbMonth.Items.Add(NumberToWord.GetMonthName(StandardwiseTerm.MonthNumber(i), AppGlobel.Cache["Lng"].ToString()));
                }
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>Works out the month's figures of each active student of the division.</summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                AverageGridView.Rows.Clear();
                lblAverage.Text = "";
                // A division at index 0 is treated as no choice, while any selected month is
                // accepted.
                if (cmbDivision.SelectedIndex <= 0 || cmbMonth.SelectedIndex < 0)
                {
                    MessageBox.Show("Select the Division and Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int iMonth = StandardwiseTerm.MonthNumber(cmbMonth.SelectedIndex);
                // The working days come from the standard's term, so every student in the grid
                // gets the same figure.
                int iWorkingDays = modPresence.GetWorkingDaysForMonth(iMonth, CommonObj.checknullint(cmbStandard.SelectedValue));
                DataTable dt = ScreenSql.Select("select sId, rollno, " + ModMain.gVarFullNameFormatString + " as StudentName from Student where divId = @p0 and Active = 1 order by rollno", cmbDivision.SelectedValue);
                decimal dTotal = 0;
                foreach (DataRow row in dt.Rows)
                {
                    int iPresent = modPresence.GetPresentDaysForMonth(iMonth, CommonObj.checknullint(row["sId"]));
                    // For example, 18 present out of 22 working days gives 1800 / 22 = 81.818...,
                    // which rounds to 81.82.
                    decimal dPercentage = Percentage(iPresent, iWorkingDays);
                    dTotal = dTotal + dPercentage;
                    AverageGridView.Rows.Add(row["sId"], row["rollno"], row["StudentName"], iWorkingDays, iPresent, dPercentage);
                }
                // This is the plain mean of the students' percentages, not total present over
                // total working days. For example, 81.82 and 90.00 average to 85.91. With no
                // students the label stays blank, which also avoids dividing by zero.
                if (dt.Rows.Count > 0)
                    lblAverage.Text = "Average Presence : " + (dTotal / dt.Rows.Count).ToString("0.00") + " %";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Event Manager
        public void EventMng_Validate()
        {
            string sError = "";
            // Only the first row is checked for working days, because Show gives every row the
            // same value. Setting the flags stops the save from going ahead.
            if (AverageGridView.Rows.Count == 0)
                sError = "Show the Presence of a Month first !!!";
            else if (CommonObj.checknullint(AverageGridView.Rows[0].Cells["WorkingDays"].Value) == 0)
                sError = "Working Days of the Month are not set in Standardwise Term !!!";
            if (sError != "")
            {
                MessageBox.Show(sError, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>Replaces the month's MPR rows of the division's students and its mprAvg row.</summary>
        public void EventMng_Save()
        {
            try
            {
                int iMonth = StandardwiseTerm.MonthNumber(cmbMonth.SelectedIndex);
                foreach (DataGridViewRow row in AverageGridView.Rows)
                {
                    int iWorking = CommonObj.checknullint(row.Cells["WorkingDays"].Value);
                    int iPresent = CommonObj.checknullint(row.Cells["PresentDays"].Value);
                    // Deleting before inserting makes a re-save replace the student's row for that
                    // month. The delete matches on SId and Imonth only.
                    ScreenSql.Execute("delete from MPR where SId = @p0 and Imonth = @p1", row.Cells["SId"].Value, iMonth);
                    // The ten values after the statement fill the columns in order up to
                    // Percentage, and WebUpdateFlg is written as 0. Absent is working minus
                    // present, for example 22 - 18 = 4. MPRID is fetched again for each row.
                    ScreenSql.Execute("insert into MPR (MPRID,orgId,DEPTId,StdID,SId,Imonth,Presence,WorkingDays,absent,Percentage,WebUpdateFlg) values (" + ScreenSql.Names(10) + ",0)",
                        DbConnectObj.GetMaxId("MPRID", "MPR", ""), AppGlobel.Cache["OrgId"].ToString(), AppGlobel.Cache["DeptId"].ToString(), cmbStandard.SelectedValue,
                        row.Cells["SId"].Value, iMonth, iPresent, iWorking, iWorking - iPresent, row.Cells["PresencePercentage"].Value);
                }
                // Replaces the division's marker for the month. The month is passed as text here,
                // unlike in the MPR statements.
                ScreenSql.Execute("delete from mprAvg where divId = @p0 and iMonth = @p1", cmbDivision.SelectedValue, iMonth.ToString());
                // For an academic year held as two four-digit years with one separator, months 6
                // and later take the first year (characters 0 to 3) and months 1 to 5 take the
                // second (characters 5 to 8).
                ScreenSql.Execute("insert into mprAvg (orgId,deptId,stdId,divId,iMonth,iYear) values (" + ScreenSql.Names(6) + ")", AppGlobel.Cache["OrgId"].ToString(),
                    AppGlobel.Cache["DeptId"].ToString(), cmbStandard.SelectedValue, cmbDivision.SelectedValue, iMonth.ToString(), iMonth >= 6 ? CommonObj.checknullint(ModMain.gVarAcademicYear_.Substring(0, 4)) : CommonObj.checknullint(ModMain.gVarAcademicYear_.Substring(5, 4)));
                MessageBox.Show("Monthly Presence Saved Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
            // These flags are set whether the save succeeded or threw.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // The export title is the MDI parent's current label. If the parent is not an
                // MDIMain the cast throws, and the error is logged.
                ModMainObj.ExcelExport(AverageGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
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
        #endregion

        /// <summary>Present days as a percentage of working days, to two places; 0 with no working days.</summary>
        public static decimal Percentage(int presentDays, int workingDays)
        {
            // Decimal arithmetic keeps the fraction that integer division would drop. Math.Round
            // on a decimal rounds a midpoint to even, so 1 present out of 800 working days gives
            // 0.125, which becomes 0.12.
            return workingDays == 0 ? 0 : Math.Round(presentDays * 100m / workingDays, 2);
        }
    }
}
