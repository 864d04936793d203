using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The working days of each month of the year database for the department (WorkingDays, one
    /// row a year: iJan ... iDec), which the paybills read to pay for the days present.
    /// </summary>
    public partial class WorkingDays : Form, EventMng_Validate, EventMng_Save, EventMng_AfterAddNew, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Local Variable Declaration
        string SSQL = string.Empty;
        DbConnect DbConnectObj = new DbConnect();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        // The academic year's months in order, June of the first year to May of the second.
        static readonly string[] sMonths = { "June", "July", "August", "September", "October", "November", "December", "January", "February", "March", "April", "May" };
        string sAccYear = string.Empty;
        #endregion

        public WorkingDays()
        {
            InitializeComponent();
        }

        #region Form Events
        private void WorkingDays_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_WorkingDays";
                // The year's twelve months open ready to be saved (the toolbar shows Save).
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                clsEventManager.IsPrintEnable = true;
                EventMng.IsDirty = false;
                EventMng.MainFrameName = "HeadingPanel";
                // The screen saves its own fields: no control is left for the toolbar's save.
                new MDIMain().passList(new System.Collections.Generic.List<clsDataManager>());
                sAccYear = DbConnect.CurrentDBName.Substring(9, 9);
                lblYear.Text = "Year : " + sAccYear;
                DetailGridView.Columns.Add("Month", "Month");
                DetailGridView.Columns.Add("Days", "Working Days");
                DetailGridView.Columns["Month"].ReadOnly = true;
                EventMng_AfterAddNew();
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void WorkingDays_Activated(object sender, EventArgs e)
        {
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }

        /// <summary>
        /// The calendar year a month of the academic year falls in: June to December in the
        /// first, January to May in the second.
        /// </summary>
        private int YearOf(int iRow)
        {
            return CommonObj.checknullint(sAccYear.Split('-')[iRow < 7 ? 0 : 1]);
        }
        #endregion

        #region Interface Section
        /// <summary>
        /// The year's months with the days kept for them, shown again after toolbar Add cleared the grid.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            SSQL = "select * from WorkingDays where iYear ='" + sAccYear + "' AND ORGID=" + AppGlobel.Cache["OrgId"].ToString() + " AND DEPTID=" + AppGlobel.Cache["DeptId"].ToString();
            DataSet ds = DbConnectObj.GetDataSet(SSQL);
            foreach (string sMonth in sMonths)
                DetailGridView.Rows.Add(sMonth, CommonObj.Checknullds(ds) ? ds.Tables[0].Rows[0]["i" + sMonth.Substring(0, 3)].ToString() : "");
        }

        /// <summary>
        /// Each month's working days are a whole number from 0 to the days of that month.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    string sDays = Convert.ToString(DetailGridView.Rows[i].Cells["Days"].Value).Trim();
                    int iDays;
                    if (sDays != "" && (!int.TryParse(sDays, out iDays) || iDays < 0 || iDays > DateTime.DaysInMonth(YearOf(i), Common.getmonthid(sMonths[i], "1"))))
                    {
                        MessageBox.Show("Enter The Correct Working Days Of " + sMonths[i] + " !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        DetailGridView.CurrentCell = DetailGridView.Rows[i].Cells["Days"];
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Save()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("delete from WorkingDays where iYear=@Year and ORGID=@OrgId and DEPTID=@DeptId");
                cmd.Parameters.AddWithValue("@Year", sAccYear);
                cmd.Parameters.AddWithValue("@OrgId", AppGlobel.Cache["OrgId"].ToString());
                cmd.Parameters.AddWithValue("@DeptId", AppGlobel.Cache["DeptId"].ToString());
                DbConnectObj.GetDataSetWithCommand(cmd);
                string sFields = "Id,iYear,ORGID,DEPTID,AddUser,AddDate", sValues = "@Id,@Year,@OrgId,@DeptId,@User,@Date";
                for (int i = 0; i < sMonths.Length; i++)
                {
                    sFields += ",i" + sMonths[i].Substring(0, 3);
                    sValues += ",@M" + i;
                    cmd.Parameters.AddWithValue("@M" + i, CommonObj.checknullint(DetailGridView.Rows[i].Cells["Days"].Value));
                }
                cmd.Parameters.AddWithValue("@Id", DbConnectObj.GetMaxId("Id", "WorkingDays", ""));
                cmd.Parameters.AddWithValue("@User", AppGlobel.Cache["UserCode"].ToString());
                cmd.Parameters.AddWithValue("@Date", VbFunction.DateToNumber(DateTime.Now.Date.ToString()));
                cmd.CommandText = "insert into WorkingDays (" + sFields + ") values (" + sValues + ")";
                DbConnectObj.GetDataSetWithCommand(cmd);
                clsEventManager.Handled = true;
                MessageBox.Show("Working Days Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, "Working Days " + sAccYear, false, false, "");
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
