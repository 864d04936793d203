/*
 * Lets a user browse the export log table by organization, department, year database and
 * export-date range, and export the grid to Excel from the toolbar's print action. Load fills the
 * organization and year combos, presets the year and a seven-day date window, and registers the
 * form's panels and main table with the event manager. Activated rebuilds the grid's columns, and
 * picking an organization reloads the department combo. Search builds one SQL string in the shared
 * SSQL field and runs it either against the chosen year's database or against every listed year
 * database in turn. The rows gathered in dt2 are bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using VidyalayaWin.Forms.BasicForm;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class frmExportLogDetails : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        public string mvarMenuName = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Shared result state: ds holds each query's raw result, dt1 the current year's copy, and
        /// dt2 the table that ends up bound to DetailGridView.
        /// </summary>
        DataSet ds = new DataSet();
        DataTable dt1 = new DataTable();
        DataTable dt2 = new DataTable();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();

        #region Forms Global Attributes
        #endregion

        public frmExportLogDetails()
        {
            InitializeComponent();
        }

        private void frmExportLogDetails_Activated(object sender, EventArgs e)
        {
            try
            {
                // Runs on every activation, so ArrangeDetailGrid clears the columns first and
                // avoids duplicates.
                ArrangeDetailGrid();
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }

        private void frmExportLogDetails_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "Admin Utility";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;
                // These settings tell the shared event manager which control gets first focus,
                // which table and row-id field the form works on, and which panels act as the main
                // and find frames.
                EventMng.DataControls.FirstControlName = "CmbOrg";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "ttExcelExportLog";
                EventMng.DataControls.TableRowIDField = "id";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
                // The current database name loses its first nine characters, the length of the
                // "Vidyalaya" prefix, so the combo shows the same year text the year query
                // produces.
                cmbYear.Text = DbConnect.CurrentDBName.Substring(9);

                // The date boxes default to the last seven days, from seven days ago through
                // today, in the dd/MM/yyyy order that the masks and the search parsing expect.
                DateTime Days7Before = DateTime.Now.AddDays(-7);
                txtExportFrom.Text = Days7Before.ToString("dd/MM/yyyy");
                txtExportTo.Text = DateTime.Now.ToString("dd/MM/yyyy");

            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
            }
        }

        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
               
            }
            else
            {
               
            }
        }

        private void FillCombo()
        {
            try
            {
                SSQL = "Select orgId,orgNameEng from organization order by orgid";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbOrg, SSQL, "orgId", "orgNameEng", "", 0, "", false);
                // Lists only databases named "Vidyalaya" followed by four characters, a hyphen and
                // four characters, and strips the prefix so the combo text is the year part alone;
                // cmdSearch rebuilds the full name by putting the prefix back.
                SSQL = "SELECT replace(name,'Vidyalaya','') as name,database_id FROM sys.databases Where name Like 'Vidyalaya____-____'";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbYear, SSQL, "database_id", "Name", "", 0, "", false);
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }
        private void cmbOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the data source first means a department from the previously chosen
                // organization never stays selected; at index 0 the combo stays empty, and Search
                // then applies no department filter.
                cmbDept.DataSource = null;
                if (cmbOrg.SelectedIndex > 0)
                {
                    SSQL = "Select DEPTID,DEPTNameEng from DEPARTMENT WHERE ORGID =  " + cmbOrg.SelectedValue + " order by DEPTID";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbDept, SSQL, "deptId", "DEPTNameEng", "", 0, "", false);
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }
        #region DetailGridView
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dg1 = new DataGridViewTextBoxColumn();
                // With auto-generation off, only the columns defined here appear, and each binds
                // by DataPropertyName to the alias of the same name in the search query.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                dg1 = new DataGridViewTextBoxColumn();
                dg1.Name = "Id";
                dg1.DataPropertyName = dg1.Name;
                dg1.HeaderText = "Id";
                dg1.ValueType = System.Type.GetType("System.Int64");
                DetailGridView.Columns.Add(dg1);
                dg1.Visible = false;
                dg1.Tag = 3;

                dg1 = new DataGridViewTextBoxColumn();
                dg1.Name = "OrgName";
                dg1.DataPropertyName = dg1.Name;
                dg1.HeaderText = "Org Name";
                dg1.ValueType = System.Type.GetType("System.Int64");
                DetailGridView.Columns.Add(dg1);
                dg1.Tag = 3;

                dg1 = new DataGridViewTextBoxColumn();
                dg1.Name = "DeptName";
                dg1.DataPropertyName = dg1.Name;
                dg1.HeaderText = "Dept Name";
                dg1.ValueType = System.Type.GetType("System.Int64");
                DetailGridView.Columns.Add(dg1);
                dg1.Tag = 3;

                dg1 = new DataGridViewTextBoxColumn();
                dg1.Name = "UserName";
                dg1.DataPropertyName = dg1.Name;
                dg1.HeaderText = "User Name";
                dg1.ValueType = System.Type.GetType("System.String");
                DetailGridView.Columns.Add(dg1);
                dg1.Tag = 3;

                dg1 = new DataGridViewTextBoxColumn();
                dg1.Name = "DatabaseName";
                dg1.DataPropertyName = dg1.Name;
                dg1.HeaderText = "DB Name";
                dg1.ValueType = System.Type.GetType("System.Int64");
                DetailGridView.Columns.Add(dg1);
                dg1.Tag = 3;

                dg1 = new DataGridViewTextBoxColumn();
                dg1.Name = "ExportScreenName";
                dg1.DataPropertyName = dg1.Name;
                dg1.HeaderText = "Export Screen Name";
                dg1.ValueType = System.Type.GetType("System.Int64");
                DetailGridView.Columns.Add(dg1);
                dg1.Tag = 3;

                dg1 = new DataGridViewTextBoxColumn();
                dg1.Name = "ExportDate";
                dg1.DataPropertyName = dg1.Name;
                dg1.HeaderText = "Export Date";
                dg1.ValueType = System.Type.GetType("System.Int64");
                DetailGridView.Columns.Add(dg1);
                dg1.Tag = 3;

                // Cell text uses the default English font, while headers use the optional font
                // face and size from ModMain.
                for (int I = 0; I < DetailGridView.Columns.Count; I++)
                {
                    DetailGridView.Columns[I].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                    DetailGridView.Columns[I].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;

                // Widths are integer percentages of the grid width; they sum to 100 with the
                // hidden Id column left out. At the designer width of 1041, OrgName gets 1041 * 25
                // / 100 = 260 pixels.
                DetailGridView.Columns["OrgName"].Width = (DetailGridView.Width * 25) / 100;
                DetailGridView.Columns["DeptName"].Width = (DetailGridView.Width * 17) / 100;
                DetailGridView.Columns["UserName"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["DatabaseName"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["ExportScreenName"].Width = (DetailGridView.Width * 25) / 100;
                DetailGridView.Columns["ExportDate"].Width = (DetailGridView.Width * 13) / 100;

                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            } 
        }
        #endregion

        
        #region EventMng Method

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The progress form is closed on both the success path and the catch path, so it never
            // stays open after an error.
            frmProgressBar objProgressBar = new frmProgressBar("Please Wait...");
            try
            {
                objProgressBar.Show();
                objProgressBar.StartPosition = FormStartPosition.CenterParent;
                objProgressBar.Text = "Serching For Records...";
                objProgressBar.Progressupdate();

                string sDBName = string.Empty;
                string sServer = string.Empty;
               
                if (cmbYear.SelectedIndex > 0) sDBName = cmbYear.Text;
                else sDBName = DbConnect.CurrentDBName.Substring(9);
                objProgressBar.Progressupdate();
                
                SSQL = " select EE.id,ORG.OrgNameEng as OrgName,Dept.DeptNameEng as DeptName,Us.UserName,EE.DatabaseName,EE.ExportScreenName,EE.ExportDate from ttExcelExportLog EE";
                SSQL = SSQL + "  inner join ORGANIZATION ORG ON ORG.OrgId = EE.OrgId";
                SSQL = SSQL + "  inner join DEPARTMENT Dept ON Dept.DeptId = EE.DeptId";
                // The "1=1" lets every optional filter below be appended with a leading "and"
                // whatever combination is active.
                SSQL = SSQL + "  inner join Users Us ON Us.UserCode = EE.UserCode Where  1=1 ";

                // In both combos index 0 means no filter; only a later item adds a condition on
                // its SelectedValue.
                if (cmbOrg.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and EE.orgId = " + cmbOrg.SelectedValue;
                }
                if (cmbDept.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and EE.DeptId = " + cmbDept.SelectedValue;
                }
                DateTime dtExportFrom;
                DateTime dtExportTo;
                // A date box adds a bound only when it is not the empty mask literal and parses as
                // dd/MM/yyyy; an empty or bad box leaves that side of the range open.
                if (txtExportFrom.Text != "  /  /" && VbFunction.IsDate(txtExportFrom.Text)
                    && DateTime.TryParseExact(txtExportFrom.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out dtExportFrom))
                {
                    // The date is written as yyyyMMdd in the invariant culture, so the string
                    // comparison in SQL does not depend on the local date format.
                    SSQL = SSQL + " and EE.ExportDate >= '" + dtExportFrom.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }
                if (txtExportTo.Text != "  /  /" && VbFunction.IsDate(txtExportTo.Text)
                    && DateTime.TryParseExact(txtExportTo.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out dtExportTo))
                {
                    // The upper bound is strictly less than the day after the To date, so rows
                    // from any time on the To day still match; a To day D becomes "< D+1".
                    SSQL = SSQL + " and EE.ExportDate < '" + dtExportTo.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }
                SSQL += " ORDER BY EE.Id ";

                dt2 = new DataTable();
                // A specific year queries only that database; otherwise every year item from index
                // 1 onward is queried with the same SQL and the results are appended.
                if (cmbYear.SelectedIndex > 0)
                {
                    objProgressBar.Progressupdate();
                    sServer = "server=" + DbConnect.ServerName + "; database=Vidyalaya" + cmbYear.Text
                        + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                    ds = DbConnectObj.GetDataSetWithConnectionString(SSQL, sServer);
                    if (CommonObj.Checknullds(ds))
                    {
                        foreach (DataRow drRow in ds.Tables[0].Rows)
                        {
                            objProgressBar.Progressupdate();
                            // The DatabaseName cell is overwritten with the year text of the
                            // database the row came from, so the grid shows its source year.
                            drRow["DatabaseName"] = cmbYear.Text;
                        }
                        objProgressBar.Progressupdate();
                        dt2 = ds.Tables[0].Copy();
                    }
                    objProgressBar.Progressupdate();
                }
                else
                {
                    objProgressBar.Progressupdate();
                    // Starts at 1 because index 0 is the no-filter entry and names no database.
                    for (int i = 1; i < cmbYear.Items.Count; i++)
                    {
                        objProgressBar.Progressupdate();
                        string sYear = cmbYear.GetItemText(cmbYear.Items[i]);
                        sServer = "server=" + DbConnect.ServerName + "; database=Vidyalaya" + sYear
                            + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                        ds = DbConnectObj.GetDataSetWithConnectionString(SSQL, sServer);
                        dt1 = new DataTable();
                        objProgressBar.Progressupdate();
                        if (CommonObj.Checknullds(ds))
                            dt1 = ds.Tables[0].Copy();
                        // dt2 takes dt1's schema, with no rows, on the first year and whenever dt2
                        // fails Checknulldt, so rows from later years have matching columns to
                        // land in.
                        if (i == 1 || !CommonObj.Checknulldt(dt2))
                            dt2 = dt1.Clone();
                        objProgressBar.Progressupdate();
                        foreach (DataRow drRow in dt1.Rows)
                        {
                            objProgressBar.Progressupdate();
                            drRow["DatabaseName"] = sYear;
                            // Values are copied through ItemArray because a DataRow that belongs
                            // to dt1 cannot be added to dt2 directly.
                            dt2.Rows.Add(drRow.ItemArray);
                        }
                        objProgressBar.Progressupdate();
                    }
                }
                objProgressBar.Progressupdate();
               
                // Binding replaces any previous result; if no year returned rows, dt2 is empty or
                // schema-only and the grid shows no rows.
                DetailGridView.DataSource = dt2;
                objProgressBar.Close();
            }
            catch (Exception ex)
            {
                objProgressBar.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }       
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the MDI active-form mode before closing, so the main window treats no
                // form as active.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Having a handler at all stops the grid from showing its default error dialog when a cell
        /// value does not fit its column.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }
      
        public void EventMng_Validate()
        {
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the grid's contents to Excel under the MDI parent's current label text
                // followed by " Report"; if the form has no MDIMain parent, the resulting
                // exception is logged.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report",false,false,"");
            }
            catch (Exception e)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e, true);
            }           
        }

        public void EventMng_ExitForm()
        {
            // Gives the event manager's exit command the same Close call used by the Close button,
            // though without resetting the active-form mode.
            Close();
        }
        #endregion
    }
}
