/*
 * Lists audit-log rows from ttUserLog in a read-only grid, filtered by organization, department,
 * date range and action type, for one year database or for every year database found. Load
 * configures the shared event manager, fills the combos, and defaults the year to the current
 * database's suffix and the dates to the last seven days. Activated and a status change both
 * rebuild the grid columns. Search builds one SQL string and runs it against the chosen year
 * database, or against each listed year in turn, merging rows into dt2, which becomes the grid's
 * DataSource. The Export button and the print-report interface method both send the grid to Excel.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using Brimeria.VidyalayaWinFramework;
using System.Collections.Generic;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class frmUserLogDetails : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region " Define variables "

        public frmUserLogDetails()
        {
            InitializeComponent();
        }

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Shared SQL buffer: FillCombo, the organization handler and Search each overwrite it
        /// before running it.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        


        /// <summary>
        /// Holds the most recent result set returned by Search, one database at a time.
        /// </summary>
        DataSet ds = new DataSet();
        DataTable dt1 = new DataTable();
        /// <summary>
        /// Accumulates the rows that Search returns and is bound to the grid; each search replaces
        /// it with a new table.
        /// </summary>
        DataTable dt2 = new DataTable();
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Settings on this instance are set in Load and describe the form's main table, row-id
        /// field and panels.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        #endregion

        #region " Control Events "
        /// <summary>
        /// Runs every time the form gains focus, so the columns are rebuilt each time. The existing
        /// DataSource stays bound and is matched to the new columns by DataPropertyName.
        /// </summary>
        private void frmUserLogDetails_Activated(object sender, EventArgs e)
        {
            try
            {
                ArrangeDetailGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }

        private void frmUserLogDetails_Load(object sender, EventArgs e)
        {
            try
            {
                // Puts the form into blank mode with nothing dirty and printing disabled, then
                // tells the event manager which table, key field and panels belong to this screen.
                this.EventMng.mvarMenuName = "Admin Utility";

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;

                EventMng.DataControls.FirstControlName = "CmbOrg";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "[ttUserLog]";
                EventMng.DataControls.TableRowIDField = "id";

                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

                // Must run before the year is set further down, because cmbYear.Text can only
                // match an entry once the year list has been loaded.
                FillCombo();
                
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

                SetLabelCaption();

                // Drops the first nine characters of the current database name. For example,
                // "Vidyalaya2023-2024" becomes "2023-2024", which matches the year entries that
                // FillCombo builds by removing "Vidyalaya".
                cmbYear.Text = DbConnect.CurrentDBName.Substring(9);
                DateTime dtPrevDate;
                // Default range: from seven days ago to today, written as dd/MM/yyyy. This fits
                // the 00/00/0000 mask and the style-103 date conversion in the search query.
                dtPrevDate = DateTime.Now.AddDays(-7);
                txtExportFrom.Text = dtPrevDate.ToString("dd/MM/yyyy");
                txtExportTo.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

            
        }
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
            }
        }

        private void FillCombo()
        {
            try
            {
                SSQL = "Select orgId,orgNameEng from organization order by orgid";
                // The organization handler and Search both treat index 0 as "no organization
                // chosen".
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbOrg, SSQL, "orgId", "orgNameEng", "", 0, "", false); 

                // Lists every database whose name is "Vidyalaya" followed by four characters, a
                // dash and four more, since each underscore matches exactly one character.
                // "Vidyalaya" is removed from the text, and Search adds it back when it builds
                // each connection string.
                SSQL = "SELECT replace(name,'Vidyalaya','') as name,database_id FROM sys.databases Where name Like 'Vidyalaya____-____'";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbYear, SSQL, "database_id", "Name", "", 0, "", false);

                // Fixed status list. Index 0 applies no action filter, and indexes 1 to 3 map to
                // the three LIKE filters in Search. Setting SelectedIndex to 1 fires
                // CmbStatus_SelectedIndexChanged, which clears the grid and rebuilds its columns.
                CmbStatus.Items.Clear();
                CmbStatus.Items.Insert(0, "-Select-");
                CmbStatus.Items.Insert(1, "UPDATE");
                CmbStatus.Items.Insert(2, "CANCEL");
                CmbStatus.Items.Insert(3, "DELETE");
                CmbStatus.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cmbOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the department list first, so that departments of the previously chosen
                // organization do not stay selectable. If index 0 is chosen, the list stays empty.
                cmbDept.DataSource = null;
                if (cmbOrg.SelectedIndex > 0)
                {
                    SSQL = "Select DEPTID,DEPTNameEng from DEPARTMENT WHERE ORGID =  " + Convert.ToInt64(cmbOrg.SelectedValue) + " order by DEPTID";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbDept, SSQL, "deptId", "DEPTNameEng", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// AutoGenerateColumns is false, so only the ten columns defined here appear. Each column
        /// binds, through a DataPropertyName equal to its Name, to the matching column alias in the
        /// search query. Id is added but hidden.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {

                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                column = new DataGridViewTextBoxColumn();
                column.Name = "Id";
                column.DataPropertyName = column.Name;
                column.HeaderText = "Id";
                column.ValueType = Type.GetType("System.Int64");
                DetailGridView.Columns.Add(column);
                column.Visible = false;
                column.Tag = 3;

                column = new DataGridViewTextBoxColumn();
                column.Name = "OrgName";
                column.DataPropertyName = column.Name;
                column.HeaderText = "Org Name";
                column.ValueType = Type.GetType("System.Int64");
                DetailGridView.Columns.Add(column);
                column.Tag = 3;

                column = new DataGridViewTextBoxColumn();
                column.Name = "DeptName";
                column.DataPropertyName = column.Name;
                column.HeaderText = "Dept Name";
                column.ValueType = Type.GetType("System.Int64");
                DetailGridView.Columns.Add(column);
                column.Tag = 3;

                column = new DataGridViewTextBoxColumn();
                column.Name = "UserName";
                column.DataPropertyName = column.Name;
                column.HeaderText = "User Name";
                column.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(column);
                column.Tag = 3;


                column = new DataGridViewTextBoxColumn();
                column.Name = "DatabaseName";
                column.DataPropertyName = column.Name;
                column.HeaderText = "DB Name";
                column.ValueType = Type.GetType("System.Int64");
                DetailGridView.Columns.Add(column);
                column.Tag = 3;

                column = new DataGridViewTextBoxColumn();
                column.Name = "ScreenName";
                column.DataPropertyName = column.Name;
                column.HeaderText = "Screen Name";
                column.ValueType = Type.GetType("System.Int64");
                DetailGridView.Columns.Add(column);
                column.Tag = 3;

                column = new DataGridViewTextBoxColumn();
                column.Name = "TableName";
                column.DataPropertyName = column.Name;
                column.HeaderText = "Table Name";
                column.ValueType = Type.GetType("System.Int64");
                DetailGridView.Columns.Add(column);
                column.Tag = 3;

                column = new DataGridViewTextBoxColumn();
                column.Name = "RecordNo";
                column.DataPropertyName = column.Name;
                column.HeaderText = "RecordNo";
                column.ValueType = Type.GetType("System.Int64");
                DetailGridView.Columns.Add(column);
                column.Tag = 3;

                column = new DataGridViewTextBoxColumn();
                column.Name = "Date";
                column.DataPropertyName = column.Name;
                column.HeaderText = "Date";
                column.ValueType = Type.GetType("System.Int64");
                DetailGridView.Columns.Add(column);
                column.Tag = 3;

                column = new DataGridViewTextBoxColumn();
                column.Name = "Action";
                column.DataPropertyName = column.Name;
                column.HeaderText = "Action";
                column.ValueType = Type.GetType("System.Int64");
                DetailGridView.Columns.Add(column);
                column.Tag = 3;


                // Cell text uses the default English font, and headers use the optional font.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // The resize, add, delete and read-only flags are set after ArrangeDatagrid, so
                // these values win over anything it sets for the same properties.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;


                //*** Set other Settings for grid
                DetailGridView.Columns["OrgName"].Width = (DetailGridView.Width * 23) / 100;
                DetailGridView.Columns["DeptName"].Width = (DetailGridView.Width * 14) / 100;
                DetailGridView.Columns["UserName"].Width = (DetailGridView.Width * 9) / 100;
                DetailGridView.Columns["DatabaseName"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["ScreenName"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["TableName"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["RecordNo"].Width = (DetailGridView.Width * 7) / 100;
                DetailGridView.Columns["Date"].Width = (DetailGridView.Width * 11) / 100;
                DetailGridView.Columns["Action"].Width = (DetailGridView.Width * 6) / 100;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The progress form stays open for the whole search, and it is closed both on success
            // and in the catch block.
            Forms.BasicForm.frmProgressBar fProgress = new Forms.BasicForm.frmProgressBar("Please Wait...");
            try
            {

                fProgress.Show();
                fProgress.StartPosition = FormStartPosition.CenterParent;
                fProgress.Text = "Serching For Records...";
                fProgress.Progressupdate();

                string sYear = string.Empty;
                string sConnectionStr = string.Empty;
                if (cmbYear.SelectedIndex <= 0)
                    sYear = DbConnect.CurrentDBName.Substring(9);
                else
                    sYear = cmbYear.Text;

                fProgress.Progressupdate();

                // Fresh tables keep rows from an earlier search from being mixed into this one.
                dt1 = new DataTable();
                dt2 = new DataTable();

                // Because the joins are inner joins, a log row whose organization, department or
                // user has no match is left out. "Where 1=1" lets every optional filter below be
                // appended with a leading " and ".
                SSQL = " select UL.TableName,UL.RecordNo,UL.Action,UL.id,ORG.OrgNameEng as OrgName,Dept.DeptNameEng as DeptName,Us.UserName,UL.DatabaseName,UL.ScreenName,UL.Date " +
                        " from ttUserLog UL " +
                        " inner join ORGANIZATION ORG ON ORG.OrgId = UL.OrgId " +
                        " inner join DEPARTMENT Dept ON Dept.DeptId = UL.DeptId " +
                        " inner join Users Us ON Us.UserCode = UL.UserCode Where  1=1 ";

                if (cmbOrg.SelectedIndex > 0)
                {
                    SSQL += " and UL.orgId = " + Convert.ToInt64(cmbOrg.SelectedValue);
                }


                if (cmbDept.SelectedIndex > 0)
                {
                    SSQL += " and UL.DeptId = " + Convert.ToInt64(cmbDept.SelectedValue);
                }


                // A date filter is added only when the box is not showing its empty mask and its
                // text parses as a date.
                if (txtExportFrom.Text != "  /  /" && VbFunction.IsDate(txtExportFrom.Text))
                {
                    // Both sides are converted with style 103 (dd/mm/yyyy). Converting UL.Date to
                    // varchar(10) and back drops its time, so a row logged at 15:30 on the To date
                    // still passes the <= test.
                    SSQL += " and " + "CONVERT(DATETIME,CONVERT(VARCHAR(10), UL.Date, 103),103) >= CONVERT(DATETIME,'" + txtExportFrom.Text.Replace("'", "''") + "',103)";

                }

                if (txtExportTo.Text != "  /  /" && VbFunction.IsDate(txtExportTo.Text))
                {
                    SSQL += " and " + "CONVERT(DATETIME,CONVERT(VARCHAR(10), UL.Date, 103),103) <= CONVERT(DATETIME,'" + txtExportTo.Text.Replace("'", "''") + "',103)";
                }

                // LIKE with % on both sides matches the word anywhere in Action. A status at index
                // 0 adds no action condition.
                if (CmbStatus.SelectedIndex == 1)
                {
                    SSQL += " and UL.Action like '%Update%' ";
                }
                else if (CmbStatus.SelectedIndex == 2)
                {
                    SSQL += " and UL.Action like '%Cancel%'";
                }
                else if (CmbStatus.SelectedIndex == 3)
                {
                    SSQL += " and UL.Action like '%Delete%'";
                }
                // Ordering applies within each database's result only. When all years are
                // searched, rows follow the year order of the combo.
                SSQL += " ORDER BY UL.Id ";

                // With no year chosen, the loop starts at item 1 and skips item 0. It runs the
                // same SQL against each year's database, built as "Vidyalaya" plus the item text.
                if (cmbYear.SelectedIndex <= 0)
                {

                    fProgress.Progressupdate();
                    for (int i = 1; i < cmbYear.Items.Count; i++)
                    {
                        fProgress.Progressupdate();
                        sConnectionStr = "server=" + DbConnect.ServerName + "; database=Vidyalaya" + cmbYear.GetItemText(cmbYear.Items[i]) + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                        ds = DbConnectObj.GetDataSetWithConnectionString(SSQL, sConnectionStr);
                        dt1 = new DataTable();
                        fProgress.Progressupdate();
                        // If Checknullds rejects the result, dt1 stays an empty table, so that
                        // year contributes no rows.
                        if (CommonObj.Checknullds(ds))
                            dt1 = ds.Tables[0].Copy();
                       
                        // dt2 takes dt1's columns, but no rows, on the first database and again
                        // whenever Checknulldt(dt2) returns false.
                        if (i == 1 || !CommonObj.Checknulldt(dt2))
                            dt2 = dt1.Clone();
                        fProgress.Progressupdate();
                        foreach (DataRow dr in dt1.Rows)
                        {
                            fProgress.Progressupdate();
                            // DatabaseName is overwritten with the year text, so each merged row
                            // shows which year database it came from.
                            dr["DatabaseName"] = cmbYear.GetItemText(cmbYear.Items[i]);
                            // The row is added through ItemArray because a DataRow that belongs to
                            // dt1 cannot be added to another table. The values are copied into a
                            // new row of dt2.
                            dt2.Rows.Add(dr.ItemArray);
                        }
                        fProgress.Progressupdate();
                    }
                }
                else
                {
                    fProgress.Progressupdate();
                    // A single year queries only that database and labels every row with the
                    // selected year before copying the table into dt2.
                    sConnectionStr = "server=" + DbConnect.ServerName + "; database=Vidyalaya" + cmbYear.Text + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                    ds = DbConnectObj.GetDataSetWithConnectionString(SSQL, sConnectionStr);
                    if (CommonObj.Checknullds(ds))
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            fProgress.Progressupdate();
                            dr["DatabaseName"] = cmbYear.Text;
                        }
                        fProgress.Progressupdate();
                        dt2 = ds.Tables[0].Copy();
                    }
                    fProgress.Progressupdate();
                }
                fProgress.Progressupdate();
                // If nothing was returned, dt2 is still the empty table from the start of the
                // search, and the grid shows no rows.
                DetailGridView.DataSource = dt2;
                fProgress.Close();
            }
            catch (Exception ex)
            {
                // Closes the progress form here as well, so that it does not stay on screen after
                // a failure.
                fProgress.Close();
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                return;
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The form mode is reset before closing. The designer also makes this button the
                // CancelButton, so pressing Esc takes the same path.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch { }
        }
        /// <summary>
        /// Having this handler attached stops the grid from showing its default data-error dialog,
        /// and the error is then ignored.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch { }
        }

        #endregion

        #region " INTERFACE IMPLEMENTATION "

        public void EventMng_Validate()
        {
            
        }

        /// <summary>
        /// Exports the grid as it is currently displayed, under the title "User Log". The Export
        /// button reaches Excel through this method.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, "User Log", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                return;
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }
        #endregion

        private void cmdExport_Click(object sender, EventArgs e)
        {
            try
            {
                EventMng_PrintReport();
            }
            catch { }
        }

        /// <summary>
        /// Changing the status clears the shown results and rebuilds the columns, so the user must
        /// search again to see rows for the new filter.
        /// </summary>
        private void CmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            DetailGridView.DataSource = null;
            ArrangeDetailGrid();
        }
        
    }
}
