/*
 * Lists the active students of a chosen standard and prints identity cards for the ones ticked in
 * the grid. btnShow_Click fills StudentGridView from one parameterised query. btnPrint_Click then
 * reads that grid's Select and SId cells to build a report selection formula. Print depends on
 * Show having filled the grid first. Each handler catches its own exceptions and passes them to
 * AuditHelperObj.ErrorLog, so a failure never leaves the screen.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin.Forms
{
    // The student identity card screen's work (ReportForm.cs declares the class): the active
    // students of a standard (and division) are listed, Print prints the ticked ones' cards
    // (Gr_StudentIdentityCard; all listed when none is ticked).
    public partial class ReportForm
    {
        public ReportForm()
        {
            InitializeComponent();
        }

        #region Form Events
        private void ReportForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Both calls share one try, so an exception in LoadStandards also skips the colour
                // scheme.
                LoadStandards();
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means a refused or failed Show leaves the grid empty, and Print's
                // empty-grid check at the top then stops it from printing stale rows.
                StudentGridView.Rows.Clear();
                // Index 0 counts as no standard chosen, so only a real entry is accepted.
                if (cmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The name expression gVarFullNameFormatString is spliced into the SQL text, while
                // the standard and division travel as @p0 and @p1. Passing 0 for the division
                // makes "@p1 = 0" true, so with no division picked every division of the standard
                // is listed.
                DataTable dt = ScreenSql.Select("select sId, grno, rollno, " + ModMain.gVarFullNameFormatString + " as StudentName from Student where stdId = @p0 and (divId = @p1 or @p1 = 0) and Active = 1 order by rollno",
                    cmbStandard.SelectedValue, cmbDivision.SelectedIndex > 0 ? cmbDivision.SelectedValue : 0);
                foreach (DataRow row in dt.Rows)
                {
                    // The leading false fills the unticked Select cell, and the values must follow
                    // the grid's column order.
                    StudentGridView.Rows.Add(false, row["sId"], row["grno"], row["rollno"], row["StudentName"]);
                }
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
                if (StudentGridView.Rows.Count == 0)
                {
                    MessageBox.Show("Show the Students first !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // bAll stays true only when no row is ticked, and then every listed student is
                // printed.
                bool bAll = true;
                foreach (DataGridViewRow row in StudentGridView.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                        bAll = false;
                }
                // The seed "{Student.sId} = -1" gives each appended "or" a left-hand term. For
                // example, ticked sIds 5 and 9 in department D give "{Student.deptId} = D and (
                // {Student.sId} = -1 or {Student.sId} = 5 or {Student.sId} = 9 )"; the closing
                // parenthesis is added when the report is generated.
                string selformula = "{Student.deptId} = " + AppGlobel.Cache["DeptId"].ToString() + " and ( {Student.sId} = -1";
                foreach (DataGridViewRow row in StudentGridView.Rows)
                {
                    if (bAll || Convert.ToBoolean(row.Cells["Select"].Value))
                        selformula = selformula + " or {Student.sId} = " + CommonObj.checknullint(row.Cells["SId"].Value);
                }
                CrystalReportForm cr = new CrystalReportForm();
                // The report file is looked up as gStrReportPath + "Report" + version + "\" +
                // upper-cased Lng + "\Gr_StudentIdentityCard.rpt", so each version and language
                // has its own folder.
                cr.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Gr_StudentIdentityCard.rpt", selformula + " )", null, 0, null, null, null, false, false, "");
                cr.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
    }
}
