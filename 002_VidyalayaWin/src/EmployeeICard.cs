/*
 * Lists the current department's employees, filtered by the chosen status, in a grid with a tick
 * column. Print builds a Crystal selection formula from the ticked rows, or from every listed row
 * when none is ticked, and opens Emp_IdentityCard.rpt with it. Show must be run before Print.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Employee identity cards: the department's employees (active, left or all) are listed;
    /// Print prints the ticked ones' cards (Emp_IdentityCard, as the employee report does; all
    /// listed when none is ticked).
    /// </summary>
    public partial class EmployeeICard : Form
    {
        #region Variable Declaration
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        public EmployeeICard()
        {
            InitializeComponent();
        }

        #region Form Events
        private void EmployeeICard_Load(object sender, EventArgs e)
        {
            try
            {
                // The item order is the status code the query at Show expects: 0 All, 1 Active, 2
                // Left. It opens on Active.
                cmbStatus.Items.AddRange(new object[] { "All", "Active", "Left" });
                cmbStatus.SelectedIndex = 1;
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
                EmployeeGridView.Rows.Clear();
                // @p1 is the selected index, so 0 returns every employee of the department, 1
                // returns ACTIVE = 1 and 2 returns ACTIVE = 0.
                DataTable dt = ScreenSql.Select("select Id, Code, isnull(surname,'') + ' ' + isnull(Name,'') as EmpName from Emp where deptId = @p0 and (@p1 = 0 or (@p1 = 1 and ACTIVE = 1) or (@p1 = 2 and ACTIVE = 0)) order by Code",
                    AppGlobel.Cache["DeptId"].ToString(), cmbStatus.SelectedIndex);
                foreach (DataRow row in dt.Rows)
                {
                    // Values go in the designer's column order: Select unticked, hidden EmpId,
                    // Code, EmpName.
                    EmployeeGridView.Rows.Add(false, row["Id"], row["Code"], row["EmpName"]);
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
                if (EmployeeGridView.Rows.Count == 0)
                {
                    MessageBox.Show("Show the Employees first !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Stays true only when no row is ticked, and then every listed employee is
                // printed.
                bool bAll = true;
                foreach (DataGridViewRow row in EmployeeGridView.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                        bAll = false;
                }
                // Opens with "{emp.Id} = -1" so each id can be joined with " or ". For department
                // 3 with ids 5 and 9 ticked, the formula becomes "{emp.deptId} = 3 and ( {emp.Id}
                // = -1 or {emp.Id} = 5 or {emp.Id} = 9 )". The closing bracket is added in the
                // call below.
                string selformula = "{emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString() + " and ( {emp.Id} = -1";
                foreach (DataGridViewRow row in EmployeeGridView.Rows)
                {
                    if (bAll || Convert.ToBoolean(row.Cells["Select"].Value))
                        selformula = selformula + " or {emp.Id} = " + CommonObj.checknullint(row.Cells["EmpId"].Value);
                }
                CrystalReportForm cr = new CrystalReportForm();
                // The report is taken from the folder for the version and the upper-cased language
                // code under gStrReportPath.
                cr.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Emp_IdentityCard.rpt", selformula + " )", null, 0, null, null, null, false, false, "");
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
