/*
 * Lists the active employees of the current department whose leave entry covers the date typed,
 * with name, mobile number, leave description and reason, ordered by pay-bill order. Load fills in
 * today's date, and Activated publishes this form's event manager under the "EventMng" cache key.
 * Show validates the date, runs the query and binds the result to the grid. PrintReport exports
 * whatever the grid holds at that moment, so before the first Show it exports an empty grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The presence alert of a day: the active employees of the department who are away on a
    /// leave entered for that day (LeaveEntry from/to), with the leave and their mobile number,
    /// so the school can arrange their classes. Print exports the list.
    /// </summary>
    public partial class PresentAlert : Form, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Local Variable Declaration
        DbConnect DbConnectObj = new DbConnect();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// The instance stored in the cache by PresentAlert_Activated; Load gives it the menu name
        /// and the frame name.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        #endregion

        public PresentAlert()
        {
            InitializeComponent();
        }

        #region Form Events
        private void PresentAlert_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_PresentAlert";
                // A static on MDIMain, so this mode is shared by every form and is only reset when
                // this form loads.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmPreviewMode;
                clsEventManager.IsPrintEnable = true;
                EventMng.MainFrameName = "HeadingPanel";
                // Today's date goes through DateToNumber and back through NumberToDate, so txtDate
                // starts in the same text form that btnShow_Click later checks with IsDate and
                // converts with DateToNumber.
                txtDate.Text = VbFunction.NumberToDate(VbFunction.DateToNumber(DateTime.Now.Date.ToString()));
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void PresentAlert_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, not only on load, so the cache entry is rewritten whenever
            // focus returns to this form.
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns before any query runs, so the grid and the count keep their previous
                // result.
                if (!VbFunction.IsDate(txtDate.Text))
                {
                    MessageBox.Show("Enter The Correct Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDate.Focus();
                    return;
                }
                // Both ends of the leave span are inclusive: an entry from day 10 to day 12
                // matches a date of 10, 11 or 12. The dates are compared as the numbers
                // DateToNumber produces. An employee with two entries covering the date appears
                // twice.
                SqlCommand cmd = new SqlCommand("select Emp.Id,Emp.iCodeNo,Emp.Surname+' '+Emp.Name+' '+Emp.Father as empName,Emp.MobileNo,LeaveMaster.cDesc as LeaveName,LeaveEntry.LeaveReason"
                    + " from LeaveEntry inner join Emp on Emp.Id=LeaveEntry.empId inner join LeaveMaster on LeaveMaster.Id=LeaveEntry.LeaveNo"
                    + " where LeaveEntry.deptid=@DeptId and Emp.active=1 and LeaveEntry.fromDate<=@Date and LeaveEntry.Todate>=@Date order by Emp.paybillOrder");
                // If the "DeptId" cache entry is missing, ToString throws here, and the catch logs
                // it.
                cmd.Parameters.AddWithValue("@DeptId", AppGlobel.Cache["DeptId"].ToString());
                cmd.Parameters.AddWithValue("@Date", VbFunction.DateToNumber(txtDate.Text));
                DataTable dt = new DataTable();
                // Fill opens and closes the connection itself, and the using block disposes it
                // afterwards.
                using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
                {
                    cmd.Connection = con;
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                DetailGridView.DataSource = dt;
                // This needs the query to keep a column named exactly "Id", or the indexer returns
                // null and the assignment throws.
                DetailGridView.Columns["Id"].Visible = false;
                // This counts rows, so an employee listed twice is counted twice.
                lblCount.Text = "Absent On Leave : " + dt.Rows.Count;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region Interface Section
        public void EventMng_PrintReport()
        {
            try
            {
                // The exported title comes from the parent's CurrentUILabel, so this form must be
                // an MDI child of MDIMain for the cast to succeed.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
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
    }
}
