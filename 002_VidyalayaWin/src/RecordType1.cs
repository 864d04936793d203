/*
 * Builds and shows a month's treasury record for the department and organisation held in the
 * application cache. AddKeys turns the month and year combos and the cached OrgId and DeptId into
 * the same four parameters for every query. Generate checks that the month's paybill exists,
 * deletes any earlier record with the same keys and inserts a new one. FillGrid then reloads the
 * grid from the stored record, and Print passes the same keys to a Crystal report as a selection
 * formula. iRecordType sets every table name, and sAmountField sets the copied column.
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
    /// The treasury (computer paybill) record of a month, made from the month's paybill: record
    /// type 1 is the bill of the department (pyRecordType1); types 3, 5, 10 and 12 (the screens
    /// that derive from this one) add a line per employee in pyRecordTypeNDetail with the
    /// employee's code and the paybill amount of the type: 3 total earning, 5 total deduction,
    /// 10 GPF, 12 net pay. Generate replaces the month's record; Print shows X_recordTypeN.rpt.
    /// </summary>
    public partial class RecordType1 : Form, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Local Variable Declaration
        /// <summary>
        /// The record type this screen keeps and the pyPaybill column its lines carry.
        /// </summary>
        protected int iRecordType = 1;
        /// <summary>
        /// Name of the pyPaybill column copied into each detail line's Amount. It is spliced into
        /// the insert's SQL text, so it must be a plain column name; type 1 never reads it.
        /// </summary>
        protected string sAmountField = string.Empty;
        string SSQL = string.Empty;
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        #endregion

        public RecordType1()
        {
            InitializeComponent();
        }

        #region Form Events
        private void RecordType1_Load(object sender, EventArgs e)
        {
            try
            {
                // Naming the form after its type means the ErrorLog calls below carry RecordType3,
                // RecordType5 and so on for derived screens.
                this.Name = "RecordType" + iRecordType;
                // Types 1, 3, 5 and 10 each pick their own menu code; any other type, 12 included,
                // falls to the last branch.
                EventMng.mvarMenuName = "mnuComputerPaybill_Code(" + (iRecordType == 1 ? 23 : iRecordType == 3 ? 24 : iRecordType == 5 ? 25 : iRecordType == 10 ? 26 : 27) + ")";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = true;
                EventMng.MainFrameName = "HeadingPanel";
                lblRecord.Text = "Record Type - " + iRecordType;
                cmbMonth.Items.AddRange(new object[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" });
                // The nine characters of the current database name starting at index 9 are split
                // on '-', and each piece becomes a year item. A name shorter than 18 characters
                // throws here, and the exception is only logged.
                foreach (string sYear in DbConnect.CurrentDBName.Substring(9, 9).Split('-'))
                    CmbYear.Items.Add(sYear);
                // Only the year is preselected, so the grid first fills when a month is chosen;
                // FillGrid returns early while either box is empty.
                if (CmbYear.Items.Count > 0) CmbYear.SelectedIndex = 0;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void RecordType1_Activated(object sender, EventArgs e)
        {
            // Each activation overwrites the shared "EventMng" cache entry with this form's
            // manager.
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }

        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbMonth.Text == "" || CmbYear.Text == "")
                {
                    MessageBox.Show("Please Select Month And Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbMonth.Focus();
                    return;
                }
                SqlCommand cmd = new SqlCommand("select count(*) from pyPaybill where iMonth=@Month and iYear=@Year and deptId=@DeptId and orgId=@OrgId");
                AddKeys(cmd);
                // With no paybill rows there is nothing to copy. Returning here leaves any earlier
                // record for the month untouched, because the deletes come later.
                if (CommonObj.checknullint(SelectWithCommand(cmd).Tables[0].Rows[0][0]) == 0)
                {
                    MessageBox.Show("Paybill Of " + cmbMonth.Text + " - " + CmbYear.Text + " Not Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string sTable = "pyRecordType" + iRecordType;
                // Detail lines carry no month or department of their own, so they are found
                // through the join to their header. They must be deleted before the header, since
                // the join needs the header rows.
                if (iRecordType != 1)
                {
                    cmd = new SqlCommand("delete " + sTable + "Detail from " + sTable + "Detail," + sTable + " where " + sTable + ".RecordId=" + sTable + "Detail.RecordId and " + sTable + ".iMonth=@Month and " + sTable + ".iyear=@Year and " + sTable + ".DEPTId=@DeptId and " + sTable + ".orgId=@OrgId");
                    AddKeys(cmd);
                    DbConnectObj.GetDataSetWithCommand(cmd);
                }
                cmd = new SqlCommand("delete from " + sTable + " where iMonth=@Month and iyear=@Year and DEPTId=@DeptId and orgId=@OrgId");
                AddKeys(cmd);
                DbConnectObj.GetDataSetWithCommand(cmd);
                // A type 1 row holds only the keys; its totals are summed from pyPaybill each time
                // FillGrid runs.
                if (iRecordType == 1)
                    cmd = new SqlCommand("insert into pyRecordType1 (orgId,DEPTId,iMonth,iyear) values (@OrgId,@DeptId,@Month,@Year)");
                else
                {
                    // One id is used for the header and for every detail line, and that shared id
                    // is what links them in FillGrid and the report.
                    long lRecordId = DbConnectObj.GetMaxId("RecordId", sTable, "");
                    cmd = new SqlCommand("insert into " + sTable + " (RecordId,orgId,DEPTId,iMonth,iyear) values (" + lRecordId + ",@OrgId,@DeptId,@Month,@Year)");
                    AddKeys(cmd);
                    DbConnectObj.GetDataSetWithCommand(cmd);
                    // Copies one line per paybill row, with the employee code from Emp; a paybill
                    // row with no matching Emp row is dropped by the inner join. Amounts are a
                    // snapshot, so later paybill changes appear only after another Generate.
                    cmd = new SqlCommand("insert into " + sTable + "Detail (RecordId,kEmpId,cCode,Amount) select " + lRecordId + ",pyPaybill.kEmpId,Emp.iCodeNo,pyPaybill." + sAmountField
                        + " from pyPaybill inner join Emp on Emp.Id=pyPaybill.kEmpId where pyPaybill.iMonth=@Month and pyPaybill.iYear=@Year and pyPaybill.deptId=@DeptId and pyPaybill.orgId=@OrgId");
                }
                AddKeys(cmd);
                DbConnectObj.GetDataSetWithCommand(cmd);
                FillGrid();
                MessageBox.Show("Record Type - " + iRecordType + " Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region Grid
        /// <summary>
        /// Type 1 shows a per-department row with the count of paybill rows and their earning,
        /// deduction and net pay totals, read live from pyPaybill. That row appears only while a
        /// pyRecordType1 row exists for the keys. Other types list the stored detail lines in
        /// Emp.paybillOrder order. With no record, the grid is bound to an empty table.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                if (cmbMonth.Text == "" || CmbYear.Text == "") return;
                string sTable = "pyRecordType" + iRecordType;
                SqlCommand cmd;
                if (iRecordType == 1)
                    cmd = new SqlCommand("select pyPaybill.deptId,count(*) as Employees,sum(pyPaybill.ieTotalEarning) as TotalEarning,sum(pyPaybill.idTotalDeduction) as TotalDeduction,sum(pyPaybill.iNetPay) as NetPay"
                        + " from pyRecordType1 inner join pyPaybill on pyPaybill.deptId=pyRecordType1.DEPTId and pyPaybill.orgId=pyRecordType1.orgId and pyPaybill.iMonth=pyRecordType1.iMonth and pyPaybill.iYear=pyRecordType1.iyear"
                        + " where pyRecordType1.iMonth=@Month and pyRecordType1.iyear=@Year and pyRecordType1.DEPTId=@DeptId and pyRecordType1.orgId=@OrgId group by pyPaybill.deptId");
                else
                    cmd = new SqlCommand("select D.kEmpId,D.cCode,Emp.Surname+' '+Emp.Name+' '+Emp.Father as empName,D.Amount from " + sTable + " R inner join " + sTable + "Detail D on D.RecordId=R.RecordId inner join Emp on Emp.Id=D.kEmpId"
                        + " where R.iMonth=@Month and R.iyear=@Year and R.DEPTId=@DeptId and R.orgId=@OrgId order by Emp.paybillOrder");
                AddKeys(cmd);
                DetailGridView.DataSource = SelectWithCommand(cmd).Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Every new SqlCommand needs its own parameter set, which is why each command is passed
        /// through here. An empty month becomes 0, and OrgId and DeptId go in as the strings held
        /// in the cache.
        /// </summary>
        private void AddKeys(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@Month", cmbMonth.Text == "" ? 0 : Common.getmonthid(cmbMonth.Text, "1"));
            cmd.Parameters.AddWithValue("@Year", CommonObj.checknullint(CmbYear.Text));
            cmd.Parameters.AddWithValue("@OrgId", AppGlobel.Cache["OrgId"].ToString());
            cmd.Parameters.AddWithValue("@DeptId", AppGlobel.Cache["DeptId"].ToString());
        }

        private DataSet SelectWithCommand(SqlCommand cmd)
        {
            DataSet dsResult = new DataSet();
            // SqlDataAdapter.Fill opens and closes this connection itself, and the using block
            // disposes it even if Fill throws.
            using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
            {
                cmd.Connection = con;
                new SqlDataAdapter(cmd).Fill(dsResult);
            }
            return dsResult;
        }
        #endregion

        #region Interface Section
        public void EventMng_PrintReport()
        {
            try
            {
                if (cmbMonth.Text == "" || CmbYear.Text == "") return;
                string sTable = "pyRecordType" + iRecordType;
                string ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\X_recordType" + iRecordType + ".rpt";
                // A Crystal selection formula, with department, month and year written in as
                // literal values.
                string condition = "{" + sTable + ".deptId} = " + AppGlobel.Cache["DeptId"].ToString()
                    + " and {" + sTable + ".iMonth} = " + Common.getmonthid(cmbMonth.Text, "1")
                    + " and {" + sTable + ".iyear} = " + CommonObj.checknullint(CmbYear.Text);
                // Detail types also tie the detail table to its header by RecordId, so the report
                // lists only the lines of the selected record.
                if (iRecordType != 1)
                    condition += " and {" + sTable + ".RecordId} = {" + sTable + "Detail.RecordId}";
                CrystalReportForm crf = new CrystalReportForm();
                crf.GenerateRep(ReportPath, condition, null, 0, null, null, null, false, false, "");
                crf.Show();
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
