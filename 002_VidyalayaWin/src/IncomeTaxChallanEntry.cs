/*
 * Lets a user pick one year of a financial-year pair and a month, then creates ChallanEntry rows
 * for the current department's pay-bill employees and edits each one's tax amount, bank code,
 * deposit date and challan number in a grid before saving. Load fills the year combo from a slice
 * of the database name, and that selection cascades into the month list. Choosing a month loads
 * stored rows through FillGrid, while Generate inserts the missing rows and can prefill them from
 * the newest matching month. The grid's column order, built in ArrangeDetailGrid, must match the
 * COL_ constants used when filling and saving. Saving only updates rows that Generate has already
 * inserted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;
namespace VidyalayaWin
{
    public partial class IncomeTaxChallanEntry : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        string sErrorText = String.Empty;
        string sErrorTextGuj = String.Empty;
        public string mvarMenuName = String.Empty;
        /// <summary>
        /// SSQL is a shared scratch string that each query method overwrites before running it, so
        /// its value only means something right after it is assigned.
        /// </summary>
        String SSQL = String.Empty, SQuery = String.Empty;
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// rowid and colid name the grid cell that the masked date box writes into; every date-box
        /// handler indexes the grid with them, so they must point at an existing row before the box
        /// is used.
        /// </summary>
        int rowid = 0;
        int colid = 0;
        /// <summary>
        /// Column positions in DetailGridView; they must follow the order in which
        /// ArrangeDetailGrid adds columns, because FillGrid, btngenerate_Click and
        /// EventMng_Validate read and write cells by these indexes.
        /// </summary>
        private const int COL_ID = 0;
        private const int col_empId = 1;
        private const int COL_EMPNAME = 2;
        private const int COL_AMOUNT = 3;
        private const int COL_BANKCODE = 4;
        private const int COL_DATE = 5;
        private const int COL_CHALLANNO = 6;
        private const int COL_MODIFYDELETE = 7;
        public IncomeTaxChallanEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form becomes active, so the layout and the grid's columns are
        /// rebuilt each time. The heading panel is made half the form width plus 200 and then
        /// centred: a 679-wide form gives a 539-wide panel at Left 70 (339 minus 269, using integer
        /// division).
        /// </summary>
        private void IncomeTaxChallanEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                HeadingPanel.Width = this.Width / 2 + 200;
                HeadingPanel.Left = this.Width / 2 - HeadingPanel.Width / 2;
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // The detail panel is stacked directly under the heading panel and gets the rest
                // of the form height, less a 90-pixel margin.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // KeyPreview is turned off at the end of Load and back on at every activation, so
                // form-level key handling is active only after the form has been shown.
                KeyPreview = true;
                // Load leaves the form in blank mode; activation switches it to add mode and
                // enables the AddSave, Print and EditRevert toolbar buttons named in the string.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                ArrangeDetailGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs once, before the first Activated. It configures the event manager, then fills the
        /// years, applies the edit lock and colour scheme, and blanks the month shown.
        /// </summary>
        private void IncomeTaxChallanEntry_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_WorkingDays";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "YearComboBox";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "WorkingDays";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.MainFrameName = "HeadingPanel";
                // Filling the years selects index 0, which fires cmbyear_SelectedIndexChanged and
                // builds the month list before the lock and colour scheme are applied.
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                
                CommonObj.ApplyColorScheme(this);
                // After the cascade has set a default month, its visible text is blanked so the
                // user starts with no month shown.
                cmbmonth.Text = "";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #region "Validation"
        /// <summary>
        /// Takes nine characters starting at index 9 of the current database name and splits them
        /// on '-', adding each piece as a year item. For a slice such as 2019-2020 the combo gets
        /// 2019 and 2020. A name shorter than 18 characters makes Substring throw; the exception is
        /// logged and the combo stays empty.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                string s = DbConnect.CurrentDBName.Substring(9,9);
                
                string[] s2 = s.Split('-');
                foreach (string subString in s2)
                {
                    cmbyear.Items.Add(subString.ToString());
                }
                // Selecting the first year fires cmbyear_SelectedIndexChanged. With no items
                // nothing is selected, and the month list is never built.
                if (cmbyear.Items.Count > 0) cmbyear.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

       }
        /// <summary>
        /// Reloads the grid with ChallanEntry rows already stored for the selected month and year,
        /// limited to the cached organisation and department and sorted by surname, name and
        /// father's name. It inserts nothing; employees without a row appear only after Generate.
        /// Because the joins are inner joins, an entry whose employee lacks a matching designation,
        /// grade or department row is left out.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                if (cmbmonth.SelectedIndex < 0) return;
                // While the month combo is being bound, DataSource is set before ValueMember, so
                // SelectedValue is the ddlclass item itself and its ToString is the type name.
                // This guard skips that transient call rather than putting an object into the
                // query.
                if (cmbmonth.SelectedValue.ToString() == "VidyalayaWin.ddlclass") return;
                if (cmbyear.Text == "") return;
                DataSet dsfill = new DataSet();
                DataSet ds = new DataSet();
                SSQL = " select * from pyPaybill WHERE 1 = 0 ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // The month comes from the bound month number and the year from the year text
                // converted by checknullint, so year 2019 with month 4 filters on iMonth = 4 and
                // iYear = 2019.
                SSQL = " Select ChallanEntry.*,  Surname + ' ' + Name + ' ' + Father as empName ," +
                " mstDesignation.cDesc as designation,mstGradeCODE.cDesc as grade,FixSalary " +
                " from ChallanEntry, emp ,mstDesignation ,mstGradeCODE,mstEmployeeDepartment " +
                " where emp.DesignationId = mstDesignation.Id " +
                " and emp.kSchoolDeptId = mstEmployeeDepartment.Id " +
                " and ChallanEntry.empId = emp.Id " +
                " and emp.kGradeCodeId = mstGradeCODE.Id " +
                " and ChallanEntry.orgId = " + AppGlobel.Cache["OrgId"].ToString() +
                " and ChallanEntry.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                " and ChallanEntry.iMonth = " + cmbmonth.SelectedValue +
                " and ChallanEntry.iYear = " + CommonObj.checknullint(cmbyear.Text) +
                " Order By Surname,Name,Father";
                dsfill = DbConnectObj.GetDataSet(SSQL);
                // Rows are cleared before refilling, so an empty result leaves an empty grid
                // rather than the previous month's rows.
                DetailGridView.Rows.Clear();
                if (dsfill.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsfill.Tables[0].Rows)
                    {
                        DetailGridView.Rows.Add();
                        // Each row is added first and then filled through index Rows.Count - 1,
                        // with cell positions following the COL_ constants. The deposit date is
                        // stored as a number and converted back with VbFunction.NumberToDate.
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_ID].Value = CommonObj.checknullint(dr["ID"]);
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[1].Value = CommonObj.checknullint(dr["EmpId"]); 
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_EMPNAME].Value = CommonObj.checknullstring(dr["EmpName"]);
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_AMOUNT].Value = CommonObj.checknullint(dr["TaxAmt"]);
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_BANKCODE].Value = CommonObj.checknullstring(dr["BSRCode"]);
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_DATE].Value = VbFunction.NumberToDate(CommonObj.checknullint(dr["TaxDepositedDate"]));
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_CHALLANNO].Value = CommonObj.checknullint(dr["ChallanNo"]);     
                    }
                       
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Builds eight unbound text columns in a fixed order so that cell indexes match the COL_
        /// constants: hidden Id and EmpId, then name, amount, bank code, date, challan number, and
        /// a hidden trailing column. Only the header texts differ between the two language
        /// branches.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dc = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                // Language id "2" in the cache selects the localised headers. Column names are the
                // same in both branches, so later lookups by name, such as Columns["EmpName"],
                // work either way.
                if (AppGlobel.Cache["LngId"].ToString()== "2")
                {
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Id";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ID";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "EmpId";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "EmpId";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;
                    
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "EmpName";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "કર્મચારીનું નામ";
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "TaxAmt";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "રકમ";
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "BSRCode";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "બેંક કોડ";
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "TaxDepositedDate";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "તારીખ";
                    DetailGridView.Columns.Add(dc);
                    dc.DefaultCellStyle.Format = "MM/dd/yyyy";

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "ChallanNo";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ચલણ નંબર";
                    DetailGridView.Columns.Add(dc);

                    // The last column has an empty name and is hidden; it occupies the
                    // COL_MODIFYDELETE position and carries only its header text.
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;
                    
                }
                else
                {
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Id";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ID";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "EmpId";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "EmpId";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;
                    
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "EmpName";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "EmpName";
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "TaxAmt";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Amount";
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "BSRCode";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Bank Code";
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "TaxDepositedDate";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Date";
                    DetailGridView.Columns.Add(dc);
                    dc.DefaultCellStyle.Format = "MM/dd/yyyy";

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "ChallanNo";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Challan No";
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;
                }
                // Every column gets the application's default font for its cells and the optional
                // font for its header, both read from ModMain globals.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;

                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                
                // The grid is editable as a whole and only the name column is locked, so amount,
                // bank code, date and challan number are typed straight into the cells.
                DetailGridView.ReadOnly = false;

                DetailGridView.Columns["EmpName"].ReadOnly = true;

                // The name column takes 40 percent of the grid width and each of the four entry
                // columns takes 15 percent, together the full width. With integer truncation, a
                // 657-pixel grid gives 262 for the name and 98 for each of the others.
                DetailGridView.Columns["EmpName"].Width = DetailGridView.Width * 40 / 100;
                DetailGridView.Columns["TaxAmt"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["BSRCode"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["TaxDepositedDate"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["ChallanNo"].Width = DetailGridView.Width * 15 / 100;


                DetailGridView.ScrollBars = ScrollBars.Both;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Attaching a DataError handler, even an empty one, stops the DataGridView from showing
        /// its default error dialog when a cell value cannot be parsed or formatted.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// The grid reuses its editing TextBox from cell to cell, so the key filter is removed
        /// before it is added again. Without the removal, each edit would attach another copy and
        /// the filter would run several times per key.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                    }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Empty; CellEnter also routes here, so any handling added to this method will run both on
        /// a click and when keyboard navigation enters a cell.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
            }
            catch { }
        }

        /// <summary>
        /// While colid is 3 or 6, the amount and challan-number positions among the COL_ constants,
        /// every key except digits and control keys such as Backspace is swallowed by setting
        /// Handled, so only whole numbers can be typed. Other columns accept any key.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (colid == 3 || colid == 6)
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion
        
        

        /// <summary>
        /// Every month change reloads the grid from the database, including the transient change
        /// raised while the month list is being bound.
        /// </summary>
        private void cmbmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Rebuilds the month list for the chosen year: the first year item gets months 4 to 12 and
        /// the second gets 1 to 3, so together the two items cover one April-to-March span. Picking
        /// 2020 from a 2019-2020 list offers months 1, 2 and 3. Month names come from
        /// NumberToWord.GetMonthName in the cached language.
        /// </summary>
        private void cmbyear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    List<ddlclass> Lists;
                    ddlclass list;
                    Lists = new List<ddlclass>();
                    int i = 0;
                    if (cmbyear.SelectedIndex == 0)
                    {
                        for (i = 4; i <= 12; i++)
                        {
                            list = new ddlclass();
                            list.text = NumberToWord.GetMonthName(i, AppGlobel.Cache["Lng"].ToString());
                            list.value = i;
                            Lists.Add(list);
                        }
                    }
                    else
                    {
                        for (i = 1; i <= 3; i++)
                        {
                            list = new ddlclass();
                            list.text = NumberToWord.GetMonthName(i, AppGlobel.Cache["Lng"].ToString());
                            list.value = i;
                            Lists.Add(list);
                        }
                    }
                    // DataSource is assigned before DisplayMember and ValueMember, which raises
                    // cmbmonth_SelectedIndexChanged while SelectedValue is still the item object;
                    // FillGrid's type-name guard handles exactly this call.
                    cmbmonth.DataSource = Lists;
                    cmbmonth.DisplayMember = "text";
                    cmbmonth.ValueMember = "value";
                    CommonObj.SelectDDValue(cmbmonth, 0);
                    cmbmonth.Text = "";
                }
                catch (Exception ex)
                {
                    // The inner catch logs with its last argument set to true and catches every
                    // exception itself, so the outer catch only sees an exception thrown while
                    // that logging runs.
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Immediately inserts a ChallanEntry row for every pay-bill employee (bPaybill = 1) of the
        /// cached department who has no row yet for the selected month and year. Only these new
        /// rows are shown in the grid; rows that already existed are not displayed here.
        /// </summary>
        private void btngenerate_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbyear.SelectedIndex < 0)
                {
                    MessageBox.Show("Select Year !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbmonth.SelectedIndex < 0)
                {
                    MessageBox.Show("Select Month !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                DataSet dsfill = new DataSet();
                DataSet ds = new DataSet();
                DataSet ds2 = new DataSet();DataSet dsold = new DataSet();
                // Finds the department's entry with the highest Id and keeps it only if its month
                // equals the selected month. If the newest entry is for month 4 and month 4 is
                // selected, that entry's month and year become the source for prefilling;
                // selecting month 5 instead finds no source, and the new rows start blank.
                SSQL = "SELECT ChallanEntry.* from ChallanEntry where Id IN (select max(ID) from ChallanEntry where deptId = " + AppGlobel.Cache["DeptId"].ToString() + ") and ChallanEntry.imonth = " + cmbmonth.SelectedValue;
                dsold = DbConnectObj.GetDataSet(SSQL);
                DataSet dscurentdata = new DataSet();
                SSQL = "";
                if (CommonObj.Checknullds(dsold))
                {
                    // Loads every entry of the department for the source month and year; these
                    // rows supply, by employee Id, the values copied into the new grid rows.
                    SSQL = "SELECT ChallanEntry.* from ChallanEntry where iMonth = " + CommonObj.checknullint(dsold.Tables[0].Rows[0]["iMonth"]) + " and iYear = " + CommonObj.checknullint(dsold.Tables[0].Rows[0]["iYear"]) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    dscurentdata = DbConnectObj.GetDataSet(SSQL);
                }
                SSQL = " select * from ChallanEntry WHERE 1 = 0 ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // The NOT IN subquery excludes employees who already have an entry for this month,
                // year and department. Pressing Generate a second time for the same period
                // therefore inserts nothing and leaves the grid empty.
                SSQL = " Select EMP.Id, Surname + ' ' + Name + ' ' + Father as empName ,  mstDesignation.cDesc as designation,mstGradeCode.cDesc as grade  from emp ,mstDesignation ,mstGradeCode,mstEmployeeDepartment " +
                " where emp.DesignationId = mstDesignation.Id " +
                " and emp.kSchoolDeptId = mstEmployeeDepartment.Id " +
                " and emp.kGradeCodeId = mstGradeCode.Id " +
                " and deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                " and emp.bPaybill = 1 " +
                " AND emp.Id not in (select empId " +
                " from ChallanEntry" +
                " where iMonth = " + cmbmonth.SelectedValue + " and  iYear = " + CommonObj.checknullint(cmbyear.Text) + " and "+
                " deptId = " + AppGlobel.Cache["DeptId"].ToString() + ")";
                dsfill = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.Rows.Clear();
                if (dsfill.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsfill.Tables[0].Rows)
                    {
                        // Each new Id is fetched from GetMaxId right before its own insert, so Ids
                        // are taken one at a time in loop order.
                        string Id = DbConnectObj.GetMaxId("id", "CHALLANENTRY", "").ToString();
                        // The row is written at once with only its keys and period. Amount, bank
                        // code, date and challan number stay unset in the table until
                        // EventMng_Validate updates them.
                        SSQL = " Insert into ChallanEntry (ID,EmpId,iMonth,iYear,OrgId,deptId) values ("+ Id +"," + CommonObj.checknullint(dr["ID"]) + " , " + cmbmonth.SelectedValue + " , " + CommonObj.checknullint(cmbyear.Text) + " , " + AppGlobel.Cache["OrgId"].ToString() + " , " + AppGlobel.Cache["DeptId"].ToString() + ")";
                        DbConnectObj.GetDataSet(SSQL);
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_ID].Value = Id;
                        
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[1].Value = CommonObj.checknullint(dr["ID"]);
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_EMPNAME].Value = CommonObj.checknullstring(dr["EMPNAME"]);
                        if (CommonObj.Checknullds(dscurentdata))
                        {
                            // Looks up the same employee's entry in the source period. When there
                            // is one, its amount, bank code, deposit date and challan number are
                            // copied into the grid only; they reach the table only when the user
                            // saves.
                            DataRow dr5 = dscurentdata.Tables[0].Select("empId = " + CommonObj.checknullint(dr["id"])).FirstOrDefault();
                            if (dr5 != null)
                            {
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_AMOUNT].Value = CommonObj.checknullint(dr5["TaxAmt"]);
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_BANKCODE].Value = CommonObj.checknullstring(dr5["BsrCode"]);
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_DATE].Value = VbFunction.NumberToDate(CommonObj.checknullint(dr5["TaxDepositedDate"]));
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_CHALLANNO].Value = CommonObj.checknullint(dr5["ChallanNo"]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }


        }

        /// <summary>
        /// On every key release, copies the date box text into the target cell once CheckDateValid
        /// accepts it. An out-of-range rowid or colid throws, and the empty catch ignores it
        /// silently.
        /// </summary>
        private void dateTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (CommonObj.CheckDateValid(dateTextBox1.Text))
                {
                    DetailGridView.Rows[rowid].Cells[colid].Value = dateTextBox1.Text;
                }
            }
            catch { }
        }

        /// <summary>
        /// On leaving the box, a valid date is written to the cell and the box is hidden; an
        /// invalid one blanks the cell and leaves the box visible over it.
        /// </summary>
        private void dateTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if (CommonObj.CheckDateValid(dateTextBox1.Text))
                {
                    DetailGridView.Rows[rowid].Cells[colid].Value = dateTextBox1.Text;
                    dateTextBox1.Visible = false;
                }
                else
                {
                    DetailGridView.Rows[rowid].Cells[colid].Value = "";
                }
            }
            catch { }

        }

        /// <summary>
        /// Writes any non-empty text into the target cell, including a partly typed mask. Leave
        /// later replaces an invalid value with a blank.
        /// </summary>
        private void dateTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (dateTextBox1.Text != "")
                {
                    DetailGridView.Rows[rowid].Cells[colid].Value = dateTextBox1.Text;
                }
            }
            catch { }

        }
        /// <summary>
        /// Places the masked date box over a grid cell. GetCellDisplayRectangle gives the cell's
        /// bounds relative to the grid, and adding the grid's Left and Top converts them into
        /// coordinates in DetailPanel, which holds both controls. It acts only while colid is 5,
        /// the date column: it loads the cell's text into the box, shows the box and gives it
        /// focus.
        /// </summary>
        private void Show_Combobox(Int32 iRowIndex, Int32 iColumnIndex)
        {
            try
            {
                int x = 0;
                int y = 0;
                int width = 0;
                int height = 0;
                Rectangle oRectangle;
                oRectangle = new Rectangle();
                oRectangle = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                x = oRectangle.X + DetailGridView.Left;
                y = oRectangle.Y + DetailGridView.Top;
                width = oRectangle.Width;
                height = oRectangle.Height;
                if (colid == 5)
                {
                    dateTextBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                    dateTextBox1.SetBounds(x, y, width, height);
                    dateTextBox1.Visible = true;
                    dateTextBox1.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Enter commits the box text to the target cell and moves the current cell one row down in
        /// the same column if a next row exists. With rowid 2 in a five-row grid it moves to row 3;
        /// on the last row the current cell stays where it is.
        /// </summary>
        private void dateTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    DetailGridView.Rows[rowid].Cells[colid].Value = dateTextBox1.Text;
                    if (DetailGridView.RowCount > rowid + 1) DetailGridView.CurrentCell = DetailGridView.Rows[rowid + 1].Cells[colid];
                }
            }
            catch { }
        }

        /// <summary>
        /// Entering a cell by keyboard or mouse runs the same handling as a click.
        /// </summary>
        private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DetailGridView_CellClick(sender, e);
            }
            catch { }
        }

        /// <summary>
        /// Column 5 is COL_DATE; an entry that CheckDateValid rejects is reported, cleared, and its
        /// cell made current again. A null cell value makes ToString throw, and the empty catch
        /// swallows it, so a blank date passes without a message.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 5)
                {
                    if (!CommonObj.CheckDateValid(DetailGridView.CurrentRow.Cells[e.ColumnIndex].Value.ToString()))
                    {
                        MessageBox.Show("Date Must be Enter in dd/MM/yyyy format !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DetailGridView.CurrentRow.Cells[e.ColumnIndex].Value = "";
                        DetailGridView.CurrentCell = DetailGridView.CurrentRow.Cells[e.ColumnIndex];
                    }
                }

            }
            catch { }
        }

        #region " EventManager "
        /// <summary>
        /// Saves the grid. After the year-change lock, the year and month checks and a Yes/No
        /// confirmation that defaults to No, it commits any pending cell edit and updates each row
        /// whose Id and EmpId still match a stored entry. The Cancel, Handled and Skip flags are
        /// set on every path except answering No, which returns before the final assignments.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // While ModMain.gvarChangeYear is set, no save is attempted at all.
                if (ModMain.gvarChangeYear)
                {
                     MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                     clsEventManager.Cancel = true;
                     clsEventManager.Handled = true;
                     clsEventManager.Skip = true;
                     return;
                }
                DataSet ds = new DataSet();
                
                if (cmbyear.Text == "")
                {
                    MessageBox.Show("Select The Year !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbyear.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (cmbmonth.SelectedIndex < 0)
                {
                    MessageBox.Show("Select The Month !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbmonth.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                
                if (MessageBox.Show("R U SURE TO SAVE IncomeTax Challan Entry ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                try
                {
                    // Pushes the value of a cell still being edited into the grid so the last
                    // typed amount or date is saved. A failed commit is ignored, and the old cell
                    // value is used.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch { }
                for (int j = 0; j < DetailGridView.Rows.Count; j++)
                {
                    // Rows whose Id is missing or zero are skipped, and the select below confirms
                    // that the Id and EmpId pair still exists. Nothing is inserted here, so rows
                    // must first be created by Generate.
                    if (CommonObj.checknullint(DetailGridView.Rows[j].Cells[0].Value) > 0)
                    {
                        SSQL = "select * from ChallanEntry where ID = " + CommonObj.checknullint(DetailGridView.Rows[j].Cells[0].Value) + " and empid="+CommonObj.checknullint(DetailGridView.Rows[j].Cells[col_empId].Value);
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Single quotes in the bank code are doubled for the SQL literal. The
                            // date cell is converted with VbFunction.DateToNumber, the reverse of
                            // the NumberToDate conversion used when loading.
                            SSQL = " Update ChallanEntry set  Taxamt = " + CommonObj.checknullint(DetailGridView.Rows[j].Cells[COL_AMOUNT].Value) + ", BsrCode = '" +
                                CommonObj.checknullstring(DetailGridView.Rows[j].Cells[COL_BANKCODE].Value).Replace("'", "''") + "', TaxDepositedDate = '" +
                                VbFunction.DateToNumber(CommonObj.checknullstring(DetailGridView.Rows[j].Cells[COL_DATE].Value)) + "', ChallanNo = " +
                                CommonObj.checknullint(DetailGridView.Rows[j].Cells[COL_CHALLANNO].Value) + " where ID = " + CommonObj.checknullint(DetailGridView.Rows[j].Cells[COL_ID].Value) + " and empid=" + CommonObj.checknullint(DetailGridView.Rows[j].Cells[col_empId].Value);
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                }
                // The success message is shown after the loop even when no row matched and nothing
                // was updated.
                MessageBox.Show("IncomeTaxChallanEntry Saved Successfully", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbmonth.Focus();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        /// <summary>
        /// Exports the grid as shown to Excel, titled with the MDI parent's current label plus "
        /// Report". The cast expects the form to be an MDI child of MDIMain; any failure is logged
        /// with the last argument set to true.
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
        /// <summary>
        /// Closes the form without any save check of its own.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }
        #endregion
    }
}
