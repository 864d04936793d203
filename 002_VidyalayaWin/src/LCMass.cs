/*
 * Lists the students of a chosen division with any leaving-certificate number already recorded.
 * For the rows ticked in the grid it either records new certificates with consecutive numbers or
 * prints them. Load prefills the dates and the From LC number, and Show rebuilds the grid.
 * Generate checks the inputs, then writes one Lc row and one Student update per student. Print
 * turns the ticked rows into a report selection formula. The grid is the state the buttons share:
 * its Select, SId and LcNo columns are read by name, and the department and organization are read
 * from AppGlobel.Cache.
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
    /// Mass leaving certificates: the active students of a division without an LC are listed;
    /// Generate gives the ticked ones consecutive LC numbers from the one entered (Lc rows, the
    /// students marked left), Print prints the ticked students' certificates.
    /// </summary>
    public partial class LCMass : StandardDivisionForm, EventMng_ExitForm
    {
        public LCMass()
        {
            InitializeComponent();
        }

        #region Form Events
        private void LCMass_Load(object sender, EventArgs e)
        {
            try
            {
                LoadStandards();
                txtLcDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                // The From number comes from GetMaxId over lcNo filtered to the current
                // department, so numbering is per department. The user may overwrite it before
                // pressing Generate.
                txtFromLcNo.Text = DbConnectObj.GetMaxId("lcNo", "Lc", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>Lists the division's students; those with an LC show its number.</summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                StudentGridView.Rows.Clear();
                if (cmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The left join keeps students who have no Lc row; their lcNo is DBNull, which
                // Generate reads as an empty LcNo and so as eligible. The roll-number order is
                // also the order in which Generate hands out numbers.
                DataTable dt = ScreenSql.Select("select Student.sId, grno, rollno, " + ModMain.gVarFullNameFormatString + " as StudentName, Lc.lcNo from Student left join Lc on Lc.sId = Student.sId" +
                    " where Student.divId = @p0 order by rollno", cmbDivision.SelectedValue);
                foreach (DataRow row in dt.Rows)
                {
                    StudentGridView.Rows.Add(false, row["sId"], row["grno"], row["rollno"], row["StudentName"], row["lcNo"]);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Gives each ticked student without an LC the next number from the one entered. Refused
        /// without a ticked student, a number, the dates (LC date not before leaving) or when a
        /// number it would give is used in the department.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                foreach (DataGridViewRow row in StudentGridView.Rows)
                {
                    // A ticked row that already shows an LC number, from the query or from an
                    // earlier Generate, is left out without a message, so a student is not
                    // numbered twice from this grid.
                    if (Convert.ToBoolean(row.Cells["Select"].Value) && CommonObj.checknullstring(row.Cells["LcNo"].Value) == "")
                        rows.Add(row);
                }
                int iFromLcNo = CommonObj.checknullint(txtFromLcNo.Text);
                long lcDate = VbFunction.DateToNumber(txtLcDate.Text), leavingDate = VbFunction.DateToNumber(txtDateOfLeaving.Text);
                string sError = "";
                // Only the first failing check is reported. For example, with 3 eligible rows and
                // From LC number 101, the last check looks for any Lc row of this department
                // numbered 101 to 103 and refuses if one exists.
                if (rows.Count == 0)
                    sError = "Select the Students without LC !!!";
                else if (iFromLcNo == 0)
                    sError = "Enter The From LC Number !!!";
                else if (lcDate == 0 || leavingDate == 0 || lcDate < leavingDate)
                    sError = "Enter The LC Date, not before the Date of Leaving !!!";
                else if (ScreenSql.Select("select LCID from Lc where deptId = @p0 and lcNo between @p1 and @p2", AppGlobel.Cache["DeptId"].ToString(), iFromLcNo, iFromLcNo + rows.Count - 1).Rows.Count > 0)
                    sError = "LC Number from " + iFromLcNo + " to " + (iFromLcNo + rows.Count - 1) + " already exists !!!";
                if (sError != "")
                {
                    MessageBox.Show(sError, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                long addDate = VbFunction.DateToNumber(DateTime.Now.ToShortDateString());
                for (int i = 0; i < rows.Count; i++)
                {
                    // Numbers follow grid order: with From 101 the first eligible row gets 101,
                    // the next 102. LCID comes from GetMaxId, called again for each student after
                    // the previous insert and without the department filter.
                    ScreenSql.Execute("insert into Lc (LCID, lcNo, Lcdate, sId, OrgId, deptId, AddUser, AddDate) values (" + ScreenSql.Names(8) + ")", DbConnectObj.GetMaxId("LCID", "Lc", ""), iFromLcNo + i, lcDate,
                        rows[i].Cells["SId"].Value, AppGlobel.Cache["OrgId"].ToString(), AppGlobel.Cache["DeptId"].ToString(), AppGlobel.Cache["UserCode"].ToString(), addDate);
                    // The Student row gets the same number and dates and is marked inactive and
                    // left; the leaving date (@p2) also fills inActiveDate.
                    ScreenSql.Execute("update Student set LcNo = @p0, lcDate = @p1, dateofleaving = @p2, ReasonOfLeave = @p3, ACTIVE = 0, inActiveDate = @p2, bLeft = 1 where sId = @p4",
                        iFromLcNo + i, lcDate, leavingDate, txtReason.Text, rows[i].Cells["SId"].Value);
                    // Writing the number back makes this row count as having an LC on a later
                    // Generate without pressing Show again.
                    rows[i].Cells["LcNo"].Value = iFromLcNo + i;
                }
                // The next From number follows the last one given: 101 with 3 students becomes
                // 104. If a statement in the loop throws, this line is not reached, while students
                // already handled keep their rows.
                txtFromLcNo.Text = (iFromLcNo + rows.Count).ToString();
                MessageBox.Show(rows.Count + " LC Generated Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>Prints the ticked students' certificates.</summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The clause starts with {Lc.sId} = -1 so the or-list is never empty, and the
                // closing bracket is added in the call below. With students 5 and 9 ticked, it
                // ends "( {Lc.sId} = -1 or {Lc.sId} = 5 or {Lc.sId} = 9 )".
                string selformula = "{Lc.sId} = {Student.sId} and {Lc.deptId} = " + AppGlobel.Cache["DeptId"].ToString() + " and ( {Lc.sId} = -1";
                foreach (DataGridViewRow row in StudentGridView.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                        selformula = selformula + " or {Lc.sId} = " + CommonObj.checknullint(row.Cells["SId"].Value);
                }
                CrystalReportForm cr = new CrystalReportForm();
                // The report folder is the cached Lng upper-cased. GETORGNAME sets Lng to "Guj" or
                // "Eng", giving GUJ or ENG.
                cr.GenerateRep(ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_FULL_LC.rpt", selformula + " )", null, 0, null, null, null, false, false, "");
                cr.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        /// <summary>
        /// MDIMain.FormEvent calls this when the Exit toolbar button is pressed while this form is
        /// the child form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
