/*
 * Lets a user pick a year and a month, lists that period's pay bill rows for the cached
 * organisation and department in a grid, and writes each row's Remarks back to pyPayBill. On load
 * the form sets up the toolbar and event manager, fills the year box from a slice of the current
 * database name and builds the grid columns. Picking a year refills the month box from a
 * configured starting month, and picking a month reloads the grid. Save sends one update per grid
 * row and then reloads, and both the select and the update match month text through getmonthid and
 * accYear against the same database-name slice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;

namespace VidyalayaWin
{
    public partial class PayBillStatus : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport,
        EventMng_ExitForm
    {
        #region "FormLevelDeclaration"
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataSet ds1 = new System.Data.DataSet();
        System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Receives the menu name, the dirty flag and the data-control names during load.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        private const int S_ID = 0;
        private const int s_FieldHedarName = 1;
        private const int s_Select = 2;
        private const int s_displayName = 3;
        private const int s_Param = 4;
        private const int s_ElementValue = 5;
        private const int s_EffectFrom = 6;
        #endregion "FormLeveLDeclaration"

        #region "Constructor"
        public PayBillStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, not just the first, so the colour scheme and centring are
        /// reapplied each time the form regains focus. KeyPreview lets the form see key presses
        /// before its child controls do.
        /// </summary>
        private void PayBillStatus_Activated(object sender, EventArgs e)
        {
            try
            {
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                CenterToScreen();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The order matters: FillCombo must fill the year box before any year can be picked.
        /// FillGrid here only builds the empty columns, because no year or month is selected yet
        /// and it returns after ArrangeDetailGrid.
        /// </summary>
        private void PayBillStatus_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_PayBillStatus";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmPreviewMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                clsEventManager.IsPrintEnable = true;
                EventMng.IsDirty = false;
                clsDataManager ObjClsDataMng = new clsDataManager();
                EventMng.DataControls.FirstControlName = "fgDetail";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "Tran";
                SetLabelCaption();
                FillCombo();
                FillGrid();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }
        /// <summary>
        /// Only when the cached language id is "2" are the month, year and save captions replaced
        /// with alternate-language text. Otherwise the designer captions stay.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblMonth.Text = "ÑâÖ";
                lblYear.Text = "ÕØú";
                btnsave.Text = "ÖëÕ";
            }
        }
        #endregion "Constructor"

        #region Button/DateTime Picker/Link Label Click

        /// <summary>
        /// Writes the Remarks of every grid row to pyPayBill for the selected period, then reloads
        /// so the grid shows what was stored.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {

                // Only the text is tested, so a typed value that is not in the list passes. An
                // unknown month name then becomes 0 through getmonthid.
                if (CmbYear.Text == "")
                {
                    MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (cmbMonth.Text == "")
                {
                    MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataSet dsdata = new DataSet();
                // AllowUserToAddRows is false, so Rows.Count holds only loaded employees, with no
                // blank new-row entry.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Each row is matched by month number, year text, the hidden empid cell and
                    // accYear, which is 9 characters starting at index 9 of the database name.
                    // Remarks and year go through SetQuote before being placed in the statement.
                    SSQL = " Update pyPayBill set   Remarks = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["Remarks"].Value)) + "'" +
                          " where iMonth = " + getmonthid(cmbMonth.Text) + " and iYear = '" + CommonObj.SetQuote(CmbYear.Text) + "'" +
                          " and kEmpId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells["empid"].Value) + "" +
                          " and pyPayBill.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "'";
                    // The update is sent through GetDataSet and its result is not used.
                    DbConnectObj.GetDataSet(SSQL);
                }
                MessageBox.Show("Remarks Updated SuccessFully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
                
            }
            catch
            {
            }
        }

        #endregion

        #region Methods


        /// <summary>
        /// Takes the same 9-character slice of the database name used as accYear and splits it on
        /// '-'. A slice like A-B gives the items A then B, so index 0 is the first part. A name
        /// shorter than 18 characters makes Substring throw, which is logged and leaves the year
        /// box empty.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                string acvyear = DbConnect.CurrentDBName.Substring(9, 9);
                string[] s = acvyear.Split('-');
                foreach (string newyear in s)
                {
                    CmbYear.Items.Add(newyear.ToString());
                }
            }
            catch (Exception ex)
            {
                 AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Rebuilds the month list for the selected year, splitting the twelve months at a
        /// configured starting month.
        /// </summary>
        private void CmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                System.Globalization.DateTimeFormatInfo objDateTimeInfo = new System.Globalization.DateTimeFormatInfo();
                DataSet ds = new DataSet();
                // Reads configuration row Id 2 and prefers the organisation's own
                // ConfigurationSetup value, falling back to the ConfigurationMaster default
                // through the CASE.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C " +
                       " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                       " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId " +
                       " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + "" +
                       " WHERE  C.Id = 2";
                ds = DbConnectObj.GetDataSet(SSQL);
                int month;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    month = CommonObj.checknullint(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(ds.Tables[0].Rows[0]["ITEMVALUE"]).ToString());
                }
                else
                {
                    // With no configuration row at all, month 4 is the split point.
                    month = 4;
                }

                // The first year item lists months from the split point to 12, and any later item
                // lists 1 up to one before it. With month = 4, index 0 gets months 4..12 (nine
                // items) and index 1 gets 1..3. With month = 1, the second list is empty.
                if (CmbYear.SelectedIndex == 0)
                {
                    cmbMonth.Items.Clear();
                    for (int i = month; i <= 12; i++)
                    {
                        cmbMonth.Items.Add(NumberToWord.GetMonthName(i, "1"));
                    }
                }
                else
                {
                    cmbMonth.Items.Clear();
                    for (int i = 1; i < month; i++)
                    {
                        cmbMonth.Items.Add(NumberToWord.GetMonthName(i, "1"));
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Reloads the grid whenever a month is chosen. The guard returns when the month box has no
        /// text.
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbMonth.Text == "")
                    return;
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Maps month text back to 1..12 for the SQL filters. It reads no form state, only the
        /// cached language id, which picks which set of names is compared. The text must equal a
        /// listed name exactly. Any other text, or an exception such as a missing cache key, gives
        /// 0.
        /// </summary>
        public static int getmonthid(string name)
        {
            try
            {
                //  To For Language Change
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // The alternate-language names are compared as exact strings and must match
                    // what the month combo shows in that language.
                    if (name == "ÁânÒçáâÓä") return 1;
                    if (name == "ÎëÏýçáâÓä") return 2;
                    if (name == "Ñâ¿ú") return 3;
                    if (name == "April") return 4;
                    if (name == "Ñë") return 5;
                    if (name == "ÁçÌ") return 6;
                    if (name == "ÁçÔâå") return 7;
                    if (name == "áí½sÃ") return 8;
                    if (name == "ÖpÃëmÏÓ") return 9;
                    if (name == "áí»ÃímÏÓ") return 10;
                    if (name == "ÌÕëmÏÓ") return 11;
                    if (name == "ÅäÖëmÏÓ") return 12;

                    return 0;
                }
                else
                {
                    if (name == "January") return 1;
                    if (name == "February") return 2;
                    if (name == "March") return 3;
                    if (name == "April") return 4;
                    if (name == "May") return 5;
                    if (name == "June") return 6;
                    if (name == "July") return 7;
                    if (name == "August") return 8;
                    if (name == "September") return 9;
                    if (name == "October") return 10;
                    if (name == "November") return 11;
                    if (name == "December") return 12;
                    return 0;
                }

            }
            catch
            {

                return 0;
            }
        }

        /// <summary>
        /// Clears all columns and rows and rebuilds the six columns by hand. FillGrid calls it
        /// first on every load, so it also wipes the previous period's rows.
        /// </summary>
        private void ArrangeDetailGrid()
        {

            try
            {
                DataGridViewColumn objclm = new DataGridViewTextBoxColumn();
                DetailGridView.DataSource = null;
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                // TO ADD COLUMN IN DATA GRID

                objclm = new DataGridViewTextBoxColumn();
                // The hidden empid column carries the employee key that saveButton_Click uses in
                // its where clause.
                objclm.Name = "empid";
                objclm.DataPropertyName = objclm.Name;
                objclm.HeaderText = "EMP Id";
                objclm.ValueType = Type.GetType("System.Int32");
                DetailGridView.Columns.Add(objclm);
                objclm.Tag = 3;
                objclm.Visible = false;

                objclm = new DataGridViewTextBoxColumn();
                objclm.Name = "code";
                objclm.DataPropertyName = objclm.Name;
                objclm.HeaderText = "Code No";
                objclm.ValueType = Type.GetType("System.Int32");
                DetailGridView.Columns.Add(objclm);
                objclm.Tag = 3;
                //For Display NaMe:-
                objclm = new DataGridViewTextBoxColumn();
                objclm.Name = "name";
                objclm.DataPropertyName = objclm.Name;
                objclm.HeaderText = "Name";
                objclm.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(objclm);
                objclm.Tag = 3;
                objclm = new DataGridViewTextBoxColumn();
                objclm.Name = "designation";
                objclm.DataPropertyName = objclm.Name;
                objclm.HeaderText = "Designation";
                objclm.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(objclm);
                objclm.Tag = 3;

                objclm = new DataGridViewTextBoxColumn();
                objclm.Name = "Grade";
                objclm.DataPropertyName = objclm.Name;
                objclm.HeaderText = "grade";
                objclm.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(objclm);
                objclm.Tag = 3;


                // Remarks is the only column not made read-only further down. Because the grid
                // itself is set editable, this is the one column a user can change.
                objclm = new DataGridViewTextBoxColumn();
                objclm.Name = "Remarks";
                objclm.DataPropertyName = objclm.Name;
                objclm.HeaderText = "Remarks";
                objclm.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(objclm);
                objclm.Tag = 3;

                // Name and designation cells use the ModMain default font, while every other cell
                // uses the English default font. All headers share the optional font, and sorting
                // is disabled so row order stays as loaded.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    if (DetailGridView.Columns[i].Name.ToUpper() != "NAME" && DetailGridView.Columns[i].Name.ToUpper() != "DESIGNATION")
                    {
                        //For Display Column Font:-
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        //For Display Headder Font:-
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        //For Display Column Font:-
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        //For Display Headder Font:-
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    DetailGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                //To Set Grid Original Size
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;

                DetailGridView.Columns["code"].ReadOnly = true;
                DetailGridView.Columns["name"].ReadOnly = true;
                DetailGridView.Columns["designation"].ReadOnly = true;
                DetailGridView.Columns["Grade"].ReadOnly = true;
                // Set Detail Grid Proper Width
                DetailGridView.Columns["code"].Width = (DetailGridView.Width * 9) / 100;
                DetailGridView.Columns["name"].Width = (DetailGridView.Width * 28) / 100;
                DetailGridView.Columns["designation"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["Grade"].Width = (DetailGridView.Width * 14) / 100;
                DetailGridView.Columns["Remarks"].Width = (DetailGridView.Width * 34) / 100;
                //FREEZE COLUMNS
                CommonObj.FreezeBand(DetailGridView.Columns["code"]);
                CommonObj.FreezeBand(DetailGridView.Columns["name"]);
                CommonObj.FreezeBand(DetailGridView.Columns["designation"]);
                CommonObj.FreezeBand(DetailGridView.Columns["Grade"]);
                DetailGridView.ScrollBars = ScrollBars.Both;
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Loads the selected period's pay bill rows into the grid. It is called on load, on month
        /// change and after save.
        /// </summary>
        private void FillGrid()
        {

            try
            {
                // Arranging first means the columns exist and old rows are gone even when the
                // checks below return early.
                ArrangeDetailGrid();
                if (CmbYear.Text == "")
                    return;
                if (cmbMonth.Text == "")
                    return;


                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                SSQL = " select * from pyPaybill WHERE 1 = 0 ";
                ds1 = DbConnectObj.GetDataSet(SSQL);

                // Inner joins to designation, grade code and department drop any pay bill row
                // whose employee lacks one of those links. The rows are filtered by cached OrgId
                // and DeptId, the month number, the quoted year and accYear, and ordered by
                // paybillOrder, which is also shown as Code.
                SSQL = " Select KEMPID,Emp.paybillOrder AS Code,  Surname + ' ' + Name + ' ' + Father as empName ,  mstDesignation.cDesc as designation,iCodeNo,mstGradeCODE.cDesc as grade,Remarks " +
                  " from pyPaybill, emp ,mstDesignation ,mstGradeCODE,mstEmployeeDepartment " +
                  " where emp.DesignationId = mstDesignation.Id " +
                  " and emp.kSchoolDeptId = mstEmployeeDepartment.Id " +
                  " and pyPaybill.kempId = emp.Id " +
                  " and emp.kGradeCodeId = mstGradeCODE.Id " +
                  " and pyPaybill.orgId =  " + AppGlobel.Cache["OrgId"].ToString() + " and pyPaybill.deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and pyPaybill.iMonth = " + getmonthid(cmbMonth.Text) +
                  " and pyPaybill.iYear = '" + CommonObj.SetQuote(CmbYear.Text) + "' and pyPaybill.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "'" +
                  " ORDER BY EMP.paybillOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);

                // i indexes grid rows and j indexes result rows. Both start at 0 and step
                // together, because the grid was emptied first.
                int i = 0;
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++, i++)
                {
                    DetailGridView.Rows.Add();
                    // DataRow lookups ignore case, so "code" and "EMPNAME" find the Code and
                    // empName aliases. A null value becomes an empty string through ToString.
                    DetailGridView.Rows[i].Cells["empid"].Value = ds.Tables[0].Rows[j]["KEMPID"].ToString();
                    DetailGridView.Rows[i].Cells["code"].Value = ds.Tables[0].Rows[j]["code"].ToString();
                    DetailGridView.Rows[i].Cells["name"].Value = ds.Tables[0].Rows[j]["EMPNAME"].ToString();
                    DetailGridView.Rows[i].Cells["designation"].Value = ds.Tables[0].Rows[j]["designation"].ToString();
                    DetailGridView.Rows[i].Cells["grade"].Value = ds.Tables[0].Rows[j]["grade"].ToString();
                    DetailGridView.Rows[i].Cells["Remarks"].Value = ds.Tables[0].Rows[j]["Remarks"].ToString();


                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }


        #endregion "Methods"

        #region Code for Event Manager :

        public void EventMng_Validate()
        {

        }

        /// <summary>
        /// Exports the grid through ModMain.ExcelExport, titled with the MDI parent's current label
        /// text plus " Report". This needs MdiParent to be an MDIMain; otherwise the exception is
        /// logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {

                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Handling DataError, even with an empty body, stops DataGridView from showing its default
        /// error dialog when a cell value cannot be converted to its column's type.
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
    }
}
