/*
 * Maintains one department's pyPayBill rows for a chosen month of the current accounting year in
 * an editable grid. Choosing a year fills the month list. Choosing a month loads the working days
 * and calls FillGrid, which rebuilds the columns from the configured pay elements and loads the
 * saved rows. Generate inserts missing employees, Update Leave recomputes present days from
 * biometric attendance or leave entries, and GetRowValue re-derives a row's elements, totals and
 * net pay. Save writes matched columns back; headers switch between display names and database
 * field names around saves and lookups, and the last row holds column totals once
 * CalculateColumnTotal runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Web;
using System.Data.SqlClient;
using System.Transactions;
using Brimeria.VidyalayaWinFramework;
using System.Linq;

namespace VidyalayaWin
{
    public partial class NonGrantedPayElement : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        const int S_ID = 0;
        const int s_FieldHedarName = 1;
        const int s_Select = 2;
        const int s_displayName = 3;
        const int s_Param = 4;
        const int s_ElementValue = 5;
        const int s_EffectFrom = 6;
        /// <summary>
        /// Present days of a row. It is captured when a cell is clicked and again at the start of
        /// GetRowValue. Several full-month branches of GetRowValue rescale an element only when
        /// this value is nonzero.
        /// </summary>
        private double oldval = 0;
        /// <summary>
        /// Working days of the selected month, read in cmbMonth_SelectedIndexChanged from the
        /// WorkingDays table, and 0 when no row exists. It is the divisor for every proration and
        /// the ceiling for present days. With 0, the branches that divide an integer by it throw
        /// DivideByZeroException and end in GetRowValue's catch.
        /// </summary>
        private int WORKINGDAY = 0;
        /// <summary>
        /// Department's ErrorCaseAllow flag, loaded by BtnUpdateLeave_Click. When it is 1, each day
        /// marked "E" in the biometric register is credited back as a present day.
        /// </summary>
        int ErrorCaseRFID;
        /// <summary>
        /// Set by BtnUpdateLeave_Click to 1 for the biometric path and to 2 for the manual path.
        /// The later leave and holiday steps of that method test it to decide which adjustments
        /// apply.
        /// </summary>
        private int flgBiomatrics;

        public NonGrantedPayElement()
        {
            InitializeComponent();
        }
        private String sErrorText = String.Empty;
        private String sErrorTextGuj = String.Empty;
        public String mvarMenuName = string.Empty;
        /// <summary>
        /// Shared SQL text buffer overwritten by nearly every method. btnGenerate_Click reads it
        /// back after a conditional assignment, so the text left by the previous statement matters
        /// there.
        /// </summary>
        private String SSQL = String.Empty;
        private int i = 0;
        /// <summary>
        /// Grid column index of ieTotalEarning, set by ArrangeDetailGrid as 5 plus the element's
        /// position. 0 means no such element has been found, and GetRowValue then skips its total
        /// step.
        /// </summary>
        private int S_TotalEarning = 0;
        /// <summary>
        /// Grid column index of idTotalDeduction. Net pay is written to the column right after it,
        /// so it lands in NetPay only when idTotalDeduction is the last element column.
        /// </summary>
        private int S_TotalDeduction = 0;
        private string SQuery = String.Empty;
        /// <summary>
        /// True while BtnUpdateLeave_Click or DetailGridView_CellValidated drives the
        /// recalculation. It lets GetRowValue copy Basic into the ieBasic column when present days
        /// equal WORKINGDAY. During btnGenerate_Click it stays false, so that copy does not happen.
        /// </summary>
        private Boolean gnflg = false;




        private DataSet ds = new DataSet();
        /// <summary>
        /// Holds the result of the Action On lookup in GetRowValue. Unlike the local DataSets
        /// elsewhere, it is a form-level field.
        /// </summary>
        private DataSet ds1 = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();

        /// <summary>
        /// Runs on every activation. It lays out both panels relative to the form's current size,
        /// puts the MDI toolbar into preview mode, enables the save, print and revert buttons and
        /// disables the menus.
        /// </summary>
        private void NonGrantedPayElement_Activated(object sender, System.EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this);
                // The heading panel is 600 pixels wider than half the form and centred on it. For
                // a 1000-pixel form it becomes 1100 wide with Left at -50, so on narrow forms it
                // extends past both edges.
                HeadingPanel.Width = ((this.Width / 2) + 600);
                HeadingPanel.Left = ((this.Width / 2) - (HeadingPanel.Width / 2));
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // The detail panel sits directly under the heading, shares its width and left
                // edge, and fills the height that remains after 90 pixels are set aside.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmPreviewMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                MDIMainObj.DisableAllMenu();
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception exp)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, false);
            }
        }

        /// <summary>
        /// Registers this form with the shared event manager (menu key, first control, search grid
        /// and main table names, print allowed, not dirty). It then sets captions and fills the
        /// year list; month selection and grid loading follow from the combo events.
        /// </summary>
        private void NonGrantedPayElement_Load(object sender, System.EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_NonGrantedPaybill";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmPreviewMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);
                clsEventManager.IsPrintEnable = true;
                EventMng.IsDirty = false;

                clsDataManager DAObj = new clsDataManager();

                EventMng.DataControls.FirstControlName = "fgDetail";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "Tran";
                // Captions are set before FillCombo, whose SelectedIndex = 0 raises the year
                // combo's SelectedIndexChanged event while Load is still running.
                SetLabelCaption();
                FillCombo();

            }
            catch (Exception exp)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, true);
            }
        }
        /// <summary>
        /// When the cached language id is "2", replaces the designer captions of the year and month
        /// labels and of the delete, save and generate buttons. Any other id keeps the designer
        /// text.
        /// </summary>
        void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblYear.Text     = "ÕØú";
                lblMonth.Text    = "ÑâÖ";
                Btndelete.Text   = "ÓÊ";
                btnsave.Text     = "ÖëÕ";
                btnGenerate.Text = "ÂÌÓëÃ";
            }
        }

        /// <summary>
        /// Writes the grid back to pyPayBill. For every employee row and every grid column whose
        /// field name matches a pyPayBill column, one UPDATE sets that column together with iNetPay
        /// and PresentDays. Each employee's Basic is then stored in emp.iBasic and the grid is
        /// reloaded. No transaction wraps the statements, so an exception part-way leaves the
        /// earlier updates in place.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {
                    // Headers are switched back from display names to database field names because
                    // the matching below compares HeaderText with pyPayBill column names. The
                    // success path and the catch both restore display names with
                    // setgridviewheaders(1).
                    setgridviewheaders(0);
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

                    DataSet ds = new DataSet();
                    Cursor.Current = Cursors.WaitCursor;
                    // Count - 1 stops before the last row, which CalculateColumnTotal uses for the
                    // TOTAL line.
                    for (int j = 0; j < DetailGridView.Rows.Count - 1; j++)
                    {
                        // The pay bill row is identified by month id, year, employee and
                        // accounting year. The accounting year is the nine characters starting at
                        // index 9 of the current database name, the same slice FillCombo splits
                        // into years. The fetched row is used only for its column names.
                        SSQL = "select * from pyPayBill where iMonth = " + Common.getmonthid(cmbMonth.Text, "1") + " and iYear = '" + SqlNumber(CmbYear.Text) + "' and kEmpId = " + SqlNumber(DetailGridView.Rows[j].Cells["empid"].Value) + " and pyPaybill.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "'";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        // Column 3 onwards covers Basic, PresentDay, every element column and
                        // NetPay; empid, codeno and name are skipped.
                        for (int k = 3; k < DetailGridView.Columns.Count; k++)
                        {
                            for (int l = 0; l < ds.Tables[0].Columns.Count; l++)
                            {
                                // The match is an exact, case-sensitive string comparison, so only
                                // columns whose header equals a pyPayBill column name are saved.
                                if (DetailGridView.Columns[k].HeaderText == ds.Tables[0].Columns[l].ColumnName)
                                {
                                    int i = 0;
                                    // One UPDATE is built and run per matched column, and each
                                    // also rewrites iNetPay and PresentDays. An employee with ten
                                    // matched columns therefore causes ten statements.
                                    this.SSQL = "Update pyPayBill set ";
                                    if (i == 0)
                                    {
                                        // The cell text from checknullstring is written as a
                                        // quoted literal with single quotes doubled, whatever the
                                        // type of the database column.
                                        this.SSQL = SSQL + DetailGridView.Columns[k].HeaderText + " = '" + CommonObj.checknullstring(DetailGridView.Rows[j].Cells[DetailGridView.Columns[k].HeaderText].Value).Replace("'", "''") + "'";
                                        // NetPay is appended inside its own try. If SqlNumber
                                        // cannot parse it, for example an empty cell, the error is
                                        // logged and the update goes ahead without iNetPay.
                                        try
                                        {
                                            this.SSQL = SSQL + ",iNetPay = " + SqlNumber(DetailGridView.Rows[j].Cells["NetPay"].Value);

                                        }
                                        catch (Exception ex)
                                        {
                                            AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                                        }
                                        // PresentDay has no such guard. An empty or non-numeric
                                        // value makes SqlNumber throw into the outer catch, which
                                        // ends the save for all remaining rows.
                                        this.SSQL = SSQL + ",PresentDays = " + SqlNumber(DetailGridView.Rows[j].Cells["PresentDay"].Value);
                                        i++;
                                    }
                                    SSQL = SSQL + " where iMonth = " + Common.getmonthid(cmbMonth.Text, "1") + " and iYear = '" + SqlNumber(CmbYear.Text) + "' and kEmpId = " + SqlNumber(DetailGridView.Rows[j].Cells["empid"].Value) + " and pyPaybill.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "'";
                                    // GetDataSet runs the UPDATE statement as well as the queries.
                                    DbConnectObj.GetDataSet(SSQL);


                                }
                            }
                        }
                    }
                    try
                    {
                        // Second pass stores each row's Basic in emp.iBasic, limited to the cached
                        // department and organisation. FillGrid reads iBasic back as the starting
                        // value of the Basic column.
                        for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                        {
                            SSQL = "Update emp set iBasic = " + SqlNumber(DetailGridView.Rows[i].Cells["Basic"].Value) + " where deptId=" + AppGlobel.Cache["DeptId"].ToString() + " and orgid=" + AppGlobel.Cache["OrgId"].ToString() + " and id=" + SqlNumber(DetailGridView.Rows[i].Cells["empid"].Value);
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here is logged, and the success message and reload still
                        // follow.
                        Cursor.Current = Cursors.Default;
                        AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                    }

                    // Display names are restored before the message. FillGrid rebuilds the columns
                    // with field names and converts them again at its end.
                    setgridviewheaders(1);
                    MessageBox.Show("NongrantedPayElement Updated SuccessFully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FillGrid();
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // On failure, the cursor and the display-name headers are restored so the grid is
                // usable again.
                Cursor.Current = Cursors.Default;
                setgridviewheaders(1);
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Fills the year combo by splitting the accounting-year slice of the database name on '-'.
        /// A slice of the form YYYY-YYYY puts the starting year at index 0 and the ending year at
        /// index 1, and CmbYear_SelectedIndexChanged relies on that order when choosing months. A
        /// database name shorter than 18 characters makes Substring throw; the error is logged and
        /// the combo stays empty.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                string a = DbConnect.CurrentDBName.Substring(9, 9);
                string[] b = (a.Split('-'));
                foreach (string c in b)
                {
                    CmbYear.Items.Add(c.ToString());
                }
                // Selecting the first year raises SelectedIndexChanged, so the month list is built
                // as soon as the years are filled.
                if (CmbYear.Items.Count > 0)
                    CmbYear.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rebuilds the grid columns and reloads the saved pay bill of the selected month. Each row
        /// gets its fixed cells, then every element column whose field name matches a query column,
        /// then NetPay, and then a Basic scaled back to a full month from the stored earned basic.
        /// Display headers and the TOTAL row are applied last.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // ArrangeDetailGrid runs before the month check, so an empty month still leaves a
                // freshly built, empty grid.
                ArrangeDetailGrid();
                if (cmbMonth.Text == "") return;
                if (cmbMonth.Text == "") return;
                DataSet ds = new DataSet();
                DataSet ds2 = new DataSet();
                // WHERE 1 = 0 returns pyPaybill's column layout without any rows.
                this.SSQL = " select * from pyPaybill WHERE 1 = 0 ";
                ds2 = DbConnectObj.GetDataSet(this.SSQL);
                // Joins each pay bill row with its employee, designation, grade and employee
                // department, filtered by cached organisation and department, month, year and
                // accounting year, in pay bill order. The comma joins are inner joins, so an
                // employee lacking any of those matches is dropped.
                this.SSQL = "  Select pyPaybill.*,  cSurnameEng + ' ' + cNameEng + ' ' + cFatherEng as empName ,Emp.paybillOrder AS Code,  mstDesignation.cDesc as designation"
                + ",mstGradeCODE.cDesc as grade,FixSalary,iCodeNo,IbASIC  from pyPaybill, emp ,mstDesignation ,mstGradeCODE,mstEmployeeDepartment  where emp.DesignationId = mstDesignation.Id "
                + " and emp.kSchoolDeptId = mstEmployeeDepartment.Id  and pyPaybill.kempId = emp.Id  and emp.kGradeCodeId = mstGradeCODE.Id"
                + "  and pyPaybill.orgId =  " + AppGlobel.Cache["OrgId"].ToString() + " and pyPaybill.deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and pyPaybill.iMonth = " + Common.getmonthid(cmbMonth.Text, "1") + " and pyPaybill.iYear = '" + SqlNumber(CmbYear.Text) + "' and pyPaybill.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "' ORDER BY EMP.paybillOrder ";
                ds = DbConnectObj.GetDataSet(this.SSQL);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Rows are added in query order and addressed by the loop index, which assumes
                    // the grid started empty after ArrangeDetailGrid.
                    this.DetailGridView.Rows.Add();
                    this.DetailGridView.Rows[i].Cells["empid"].Value = ds.Tables[0].Rows[i]["KEMPID"].ToString();

                    // The code cell shows the employee's paybillOrder (aliased Code), while
                    // btnGenerate_Click fills the same cell from iCodeNo.
                    this.DetailGridView.Rows[i].Cells["codeno"].Value = CommonObj.checknullint(ds.Tables[0].Rows[i]["Code"]);
                    this.DetailGridView.Rows[i].Cells["name"].Value = ds.Tables[0].Rows[i]["EMPNAME"].ToString();
                    this.DetailGridView.Rows[i].Cells["PresentDay"].Value = CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["PresentDays"]);
                    this.DetailGridView.Rows[i].Cells["Basic"].Value = ds.Tables[0].Rows[i]["IbASIC"].ToString();
                    // From column 5 on, the element columns still carry their pyPayBill field
                    // names as headers here, so they match query columns directly by exact name.
                    for (int j = 5; j < this.DetailGridView.Columns.Count; j++)
                    {
                        for (int k = 0; k < ds.Tables[0].Columns.Count; k++)
                        {
                            if (this.DetailGridView.Columns[j].HeaderText == ds.Tables[0].Columns[k].ColumnName)
                            {
                                string str = ds.Tables[0].Columns[k].ColumnName;
                                this.DetailGridView.Rows[i].Cells[j].Value = ds.Tables[0].Rows[i][str].ToString();
                            }
                        }
                    }
                    // Math.Round on a decimal rounds halves to even, so 1250.5 becomes 1250 and
                    // 1251.5 becomes 1252. An empty or null iNetPay gives "" to Convert.ToDecimal,
                    // which throws and stops the load in the catch.
                    this.DetailGridView.Rows[i].Cells["NetPay"].Value = Math.Round(Convert.ToDecimal (ds.Tables[0].Rows[i]["iNetPay"].ToString()));
                    DataSet ds3 = new DataSet();

                    int month = Common.getmonthid(cmbMonth.Text, "1");
                    int year;
                    if (Common.getmonthid(cmbMonth.Text, "1") == 12)
                    {
                        year = CommonObj.checknullint(CmbYear.Text);
                    }

                    else
                    {
                        year = CommonObj.checknullint(CmbYear.Text);
                    }

                    // Reads the stored earned basic and present days for the employee, month and
                    // year through an inner join on Emp. This query is not filtered by accounting
                    // year.
                    SSQL = "select ieBasic,PresentDays  from PyPaybill P Inner join Emp E On E.Id = p.kEmpId where Kempid="
                    + ds.Tables[0].Rows[i]["KEMPID"].ToString() + " and IMONTH ="
                    + month + " and IYEAR =" + year;
                    ds3 = DbConnectObj.GetDataSet(SSQL);
                    if (ds3.Tables[0].Rows.Count > 0)
                    {
                        // When present days are recorded, Basic becomes the earned basic scaled to
                        // WORKINGDAY. For example, ieBasic 15000 over 25 present days with 30
                        // working days gives 15000 / 25 * 30 = 18000. With zero present days,
                        // Basic keeps emp.iBasic.
                        if (CommonObj.checknullDecimal(ds3.Tables[0].Rows[0]["PresentDays"]) > 0)
                        {
                            DetailGridView.Rows[i].Cells["Basic"].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(ds3.Tables[0].Rows[0]["ieBasic"]) / CommonObj.checknullDecimal(ds3.Tables[0].Rows[0]["PresentDays"]) * WORKINGDAY, 0);

                        }
                    }
                    else
                    {
                        // With no stored row, Basic takes the value of column 5, the first element
                        // column.
                        DetailGridView.Rows[i].Cells["Basic"].Value = DetailGridView.Rows[i].Cells[5].Value;
                    }

                    // Loaded rows are tinted light yellow; rows that btnGenerate_Click inserts
                    // receive no tint there.
                    this.DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;
                    this.DetailGridView.Columns["codeno"].DefaultCellStyle.ForeColor = Color.Blue;
                    this.DetailGridView.Columns["name"].DefaultCellStyle.ForeColor = Color.Blue;
                }
                // Headers switch to display names only after all values are placed, because the
                // copy loop above matched on field names.
                setgridviewheaders(1);
                CalculateColumnTotal();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Translates element column headers in place between the two names kept in
        /// mstPayBillFieldMapping. An argument of 1 turns PaybillFieldName into DisplayName and 0
        /// turns DisplayName back; any other value does nothing. Applying 1 to headers that already
        /// show display names changes nothing unless a display name equals another element's field
        /// name.
        /// </summary>
        private void setgridviewheaders(int i)
        {
            try
            {
                if (i == 1)
                {
                    DataSet ds = new DataSet();
                    // The element list is read afresh on each call, scoped by the cached
                    // organisation and department.
                    this.SSQL = "select m.* from mstPayBillFieldMapping m,PayElement p Where p.PaybillFieldMappingId=m.id and p.orgid=" + AppGlobel.Cache["OrgId"].ToString() + " and p.deptid=" + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY m.PayType, m.id ";
                    ds = DbConnectObj.GetDataSet(this.SSQL);
                    for (int i1 = 0; i1 < this.DetailGridView.Columns.Count; i1++)
                    {
                        for (int i2 = 0; i2 < ds.Tables[0].Rows.Count; i2++)
                        {
                            if (this.DetailGridView.Columns[i1].HeaderText == ds.Tables[0].Rows[i2]["PaybillFieldName"].ToString())
                            {
                                this.DetailGridView.Columns[i1].HeaderText = ds.Tables[0].Rows[i2]["DisplayName"].ToString();

                            }
                        }
                    }
                }
                if (i == 0)
                {
                    DataSet ds = new DataSet();
                    this.SSQL = "select m.* from mstPayBillFieldMapping m,PayElement p Where p.PaybillFieldMappingId=m.id and p.orgid=" + AppGlobel.Cache["OrgId"].ToString() + " and p.deptid=" + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY m.PayType, m.id ";
                    ds = DbConnectObj.GetDataSet(this.SSQL);
                    for (int i1 = 0; i1 < this.DetailGridView.Columns.Count; i1++)
                    {
                        for (int i2 = 0; i2 < ds.Tables[0].Rows.Count; i2++)
                        {
                            if (this.DetailGridView.Columns[i1].HeaderText == ds.Tables[0].Rows[i2]["DisplayName"].ToString())
                            {
                                this.DetailGridView.Columns[i1].HeaderText = ds.Tables[0].Rows[i2]["PaybillFieldName"].ToString();

                            }
                        }
                    }

                }
            
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Keeps a TOTAL line as the grid's last row and fills it with the sum of every other row
        /// for column 3 onwards. Repeated calls reuse the same total row instead of appending
        /// another.
        /// </summary>
        private void CalculateColumnTotal()
        {
            try
            {
                if (this.DetailGridView.Rows.Count > 0)
                {
                    if (CommonObj.checknullstring(this.DetailGridView.Rows[this.DetailGridView.Rows.Count - 1].Cells[2].Value) != "TOTAL")  //To Prevent Dublicate Row
                    {
                        // A last row whose name cell is null is taken over as the total row rather
                        // than being followed by a new one.
                        if (this.DetailGridView.Rows[this.DetailGridView.Rows.Count - 1].Cells[2].Value != null)
                        {
                            this.DetailGridView.Rows.Add();
                        }
                    }
                    this.DetailGridView.Rows[this.DetailGridView.Rows.Count - 1].Cells[2].Value = "TOTAL";
                    // Summation starts at column 3, so Basic, PresentDay, every element and NetPay
                    // are totalled; empid, code and name are not.
                    for (int j = 3; j < this.DetailGridView.Columns.Count; j++)
                    {
                        double i, SUM = 0;
                        // The counter runs from 1 to Count - 1 and reads row i - 1, which covers
                        // rows 0 to Count - 2 and skips the total row itself. With three employees
                        // plus TOTAL, it sums rows 0, 1 and 2.
                        for (i = 1; i < this.DetailGridView.Rows.Count; i++)
                        {
                            if (this.DetailGridView.Rows[Convert.ToInt32(i - 1)].Cells[j].Value != null)
                            {
                                SUM = SUM + CommonObj.checknullDecimal(this.DetailGridView.Rows[Convert.ToInt32(i - 1)].Cells[j].Value);
                            }
                        }
                        // The sum is stored as a double and replaces the previous total in that
                        // column.
                        this.DetailGridView.Rows[this.DetailGridView.Rows.Count - 1].Cells[j].Value = SUM;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Drops the grid's binding and columns and recreates them. It adds five fixed columns at
        /// indexes 0 to 4, one text column per pay element configured for the cached organisation
        /// and department in PayType then id order, and NetPay last. The element positions set
        /// S_TotalEarning and S_TotalDeduction, which the total calculations depend on.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                this.DetailGridView.DataSource = null;
                // Columns are rebuilt below: sizing them to their cells while they are added fails under Mono.
                this.DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                DataGridViewColumn c = new DataGridViewTextBoxColumn();
                this.DetailGridView.AutoGenerateColumns = false;
                // Clearing the columns also removes any rows, so callers such as FillGrid start
                // from an empty grid.
                this.DetailGridView.Columns.Clear();

                DataGridViewCheckBoxColumn chkChecked = new DataGridViewCheckBoxColumn();

                DataGridViewComboBoxColumn UserForCol = new DataGridViewComboBoxColumn();

                DataGridViewComboBoxColumn NatureofPayCol = new DataGridViewComboBoxColumn();

                // Fixed columns occupy indexes 0 to 4 (empid, codeno, name, basic, PresentDay).
                // Much of the code addresses them by number, such as Cells[3] for Basic and
                // Cells[4] for present days, so their order must not change.
                c = new DataGridViewTextBoxColumn();
                c.Name = "empid";
                c.DataPropertyName = c.Name;
                c.HeaderText = "EMP Id";
                c.ValueType = System.Type.GetType("System.Int32");
                this.DetailGridView.Columns.Add(c);
                c.Tag = 3;

                c = new DataGridViewTextBoxColumn();
                c.Name = "codeno";
                c.DataPropertyName = c.Name;
                c.HeaderText = "CodeNo";
                c.ValueType = System.Type.GetType("System.String");
                this.DetailGridView.Columns.Add(c);
                c.Tag = 3;

                c = new DataGridViewTextBoxColumn();
                c.Name = "name";
                c.DataPropertyName = c.Name;
                c.HeaderText = "Name";
                c.ValueType = System.Type.GetType("System.String");
                this.DetailGridView.Columns.Add(c);
                c.Tag = 3;

                c = new DataGridViewTextBoxColumn();
                c.Name = "basic";
                c.DataPropertyName = c.Name;
                c.HeaderText = "Basic";
                c.ValueType = System.Type.GetType("System.String");
                this.DetailGridView.Columns.Add(c);
                c.Tag = 3;

                c = new DataGridViewTextBoxColumn();
                c.Name = "PresentDay";
                c.DataPropertyName = c.Name;
                c.HeaderText = "PresentDay";
                c.ValueType = System.Type.GetType("System.String");
                this.DetailGridView.Columns.Add(c);
                c.Tag = 3;

                DataSet ds = new DataSet();
                // This is the same element query that setgridviewheaders uses. GetRowValue writes
                // its n-th rule's result to column 5 + n, so its rule query must return the same
                // rows in the same order as this one.
                this.SSQL = "select m.* from mstPayBillFieldMapping m,PayElement p Where p.PaybillFieldMappingId=m.id and p.orgid=" + AppGlobel.Cache["OrgId"].ToString() + " and p.deptid=" + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY m.PayType, m.id ";
                ds = DbConnectObj.GetDataSet(this.SSQL);
                for (int i1 = 0; i1 < ds.Tables[0].Rows.Count; i1++)
                {
                    // Columns are named and captioned with the database field name.
                    // setgridviewheaders later changes only the caption, so Name keeps the field
                    // name that btnGenerate_Click matches on.
                    string boname = ds.Tables[0].Rows[i1]["PaybillFieldName"].ToString();
                    c = new DataGridViewTextBoxColumn();
                    c.Name = boname;
                    c.DataPropertyName = c.Name;
                    c.HeaderText = boname;
                    c.ValueType = System.Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(c);
                    c.Tag = 3;
                    // Example: with elements ieBasic, ieDPay, ieTotalEarning, idCpf and
                    // idTotalDeduction, the total-earning column is 5 + 2 = 7 and the
                    // total-deduction column is 5 + 4 = 9, leaving NetPay at 10. Nothing resets
                    // either field here, so an absent element leaves the index from the previous
                    // build.
                    if (boname == "ieTotalEarning") S_TotalEarning = 5 + i1;
                    if (boname == "idTotalDeduction") S_TotalDeduction = 5 + i1;
                }
                // NetPay follows the last element column. Net pay is written to S_TotalDeduction +
                // 1, which is this column only when idTotalDeduction is the last element.
                c = new DataGridViewTextBoxColumn();
                c.Name = "NetPay";
                c.DataPropertyName = c.Name;
                c.HeaderText = "NetPay";
                c.ValueType = System.Type.GetType("System.String");
                this.DetailGridView.Columns.Add(c);
                c.Tag = 3;

                // Sorting is disabled on every column, which keeps rows in load order and the
                // TOTAL row last for the index-based loops.
                for (int i2 = 0; i2 < this.DetailGridView.Columns.Count; i2++)
                {
                    this.DetailGridView.Columns[i2].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    this.DetailGridView.Columns[i2].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    this.DetailGridView.Columns[i2].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                CommonObj.ArrangeDatagrid(this.DetailGridView);


                this.DetailGridView.AllowUserToResizeRows = false;
                // With no user-added placeholder row, Rows.Count - 1 is the index of the TOTAL row
                // rather than of a new-row line.
                this.DetailGridView.AllowUserToAddRows = false;
                this.DetailGridView.AllowUserToDeleteRows = false;

                // The grid is editable except for the code and name columns; edits are processed
                // by DetailGridView_CellValidated.
                this.DetailGridView.ReadOnly = false;
                this.DetailGridView.Columns["empid"].Visible = false;
                this.DetailGridView.Columns["codeno"].ReadOnly = true;
                this.DetailGridView.Columns["name"].ReadOnly = true;

                CommonObj.FreezeBand(this.DetailGridView.Columns["codeno"]);
                CommonObj.FreezeBand(this.DetailGridView.Columns["name"]);

                this.DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #region "Events Handling "
        /// <summary>
        /// Empty: this form performs no validation through the event manager.
        /// </summary>
        public void EventMng_Validate()
        {
        }

        /// <summary>
        /// Exports the grid, TOTAL row included, through ModMain.ExcelExport, titled with the MDI
        /// parent's current caption plus " Report". Any failure, including a parent that is not
        /// MDIMain, is swallowed silently.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
               
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empty: closing performs no cleanup and no unsaved-change check here.
        /// </summary>
        public void EventMng_ExitForm()
        {
        }
        #endregion
        /// <summary>
        /// Remembers the clicked row's present days in oldval; header clicks (row -1) are ignored.
        /// GetRowValue overwrites oldval from the row it recalculates, so this value matters only
        /// until then.
        /// </summary>
        private void DetailGridView_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    oldval = CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[4].Value);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the month list for the chosen half of the accounting year. The starting month
        /// comes from configuration item 2, or is 4 when no row exists. The first year lists months
        /// from that month through 12, and the second year lists months 1 up to one before it. With
        /// 4, the first year shows months 4 to 12 and the second shows months 1 to 3.
        /// </summary>
        private void CmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DateTimeFormatInfo DtCommon = new DateTimeFormatInfo();
                DataSet DtSet = new DataSet();
                // The LEFT JOIN lets an organisation-specific ConfigurationSetup value override
                // the master ItemValue. The inner joins require the configuration row to have a
                // matching category and level.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE  C.Id = 2";
                DtSet = DbConnectObj.GetDataSet(SSQL);
                int Year;
                if (CommonObj.Checknullds(DtSet))
                {

                    Year = (CommonObj.checknullint(DtSet.Tables[0].Rows[0]["ITEMVALUE"]));

                }
                else
                {
                    Year = 4;

                }

                if (CmbYear.SelectedIndex == 0)
                {
                    cmbMonth.Items.Clear();

                    for (int i = Year; i <= 12; i++)
                    {
                        cmbMonth.Items.Add(NumberToWord.GetMonthName(i, "1"));
                    }
                }
                else
                {
                    cmbMonth.Items.Clear();
                    for (int i = 1; i < Year; i++)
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

        private void chkDecimal_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Deletes pay bill rows for the selected month, year, department and accounting year. It
        /// deletes all of them, or, when chkdeleteempwise is checked, only those of the employee in
        /// the row holding the current cell. The user must confirm, with No as the default button,
        /// and the grid is reloaded afterwards.
        /// </summary>
        private void Btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {
                    // CurrentCell is read before the checks; with no current cell, the resulting
                    // exception is logged by the catch.
                    int Rindex = DetailGridView.CurrentCell.RowIndex;
                    if (CmbYear.Text == "")
                    {
                        MessageBox.Show("Select The Year. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (cmbMonth.Text == "")
                    {
                        MessageBox.Show("Select The Month. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (MessageBox.Show("Sure To Delete The Paybill ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                    Cursor.Current = Cursors.WaitCursor;

                    if (chkdeleteempwise.CheckState == CheckState.Unchecked)
                    {
                        this.SSQL = "Delete from pyPaybill where iMonth = " + Common.getmonthid(cmbMonth.Text, "1") + " and iYear = "
                        + SqlNumber(CmbYear.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and pyPaybill.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "'";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        // The TOTAL row has no empid, so with it selected nothing is deleted,
                        // although the success message still appears.
                        if (DetailGridView.Rows[Rindex].Cells["empid"].Value != null)
                        {
                            this.SSQL = "Delete from pyPaybill where iMonth = " + Common.getmonthid(cmbMonth.Text, "1") + " and iYear = "
                            + SqlNumber(CmbYear.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and pyPaybill.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "'" + " and kEmpId = " + SqlNumber(DetailGridView.Rows[Rindex].Cells["empid"].Value);
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                    MessageBox.Show("NonGrantedPayElement Deleted. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FillGrid();
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }
        /// <summary>
        /// Loads the working days for the chosen month and reloads the grid. WorkingDays holds one
        /// row per accounting year, organisation and department, with one column per month. The
        /// column name is "i" plus the first three letters of the month text, so a month text of
        /// April reads iApr. If no row exists, WORKINGDAY becomes 0 and the label is cleared.
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbMonth.Text == "") return;
                DataSet ds = new DataSet();
                // iYear here is compared with the nine-character accounting-year slice, not with
                // the selected calendar year.
                SSQL = "select * from WorkingDays where iYear ='" + DbConnect.CurrentDBName.Substring(9, 9) + "' AND ORGID=" + AppGlobel.Cache["OrgId"].ToString() + " AND DEPTID=" + AppGlobel.Cache["DeptId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    string ColN = "i" + cmbMonth.Text.Substring(0, 3);
                    lblWorkingDays.Text = "Working Days = " + ds.Tables[0].Rows[0][ColN].ToString();
                    WORKINGDAY = CommonObj.checknullint(ds.Tables[0].Rows[0][ColN].ToString());
                }
                else
                {
                    lblWorkingDays.Text = "";
                    WORKINGDAY = 0;
                }
                // FillGrid runs after WORKINGDAY is set because it scales Basic by it.
                this.FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When attached to the grid's DataError event, a handler that does nothing keeps the grid
        /// from showing its default error dialog for bad cell values.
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

        /// <summary>
        /// Recomputes present days for every employee row and then recalculates all elements.
        /// Biometric departments take attendance from a monthly register in a separate database,
        /// then add code-1001 leave and the month's holidays. Other departments start from
        /// WORKINGDAY and apply leave of every other code. gnflg stays true throughout, so
        /// GetRowValue copies Basic for full-month rows.
        /// </summary>
        private void BtnUpdateLeave_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // Both combos must have a selection; otherwise the handler returns without doing
                // anything.
                if (cmbMonth.SelectedIndex < 0) return;
                if (CmbYear.SelectedIndex < 0) return;

                Cursor.Current = Cursors.WaitCursor;
                gnflg = true;
                SSQL = "select * from department where deptid=" + AppGlobel.Cache["DeptId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);
                // These are the department rules. ErrorCaseAllow credits error days,
                // isAbsentLateDays and isAbsentLateHrs choose whether half days or late hours are
                // deducted, and absentlatedays and absentlatehrs are their divisors. A missing
                // department row makes Rows[0] throw into the catch.
                ErrorCaseRFID = CommonObj.checknullint(ds.Tables[0].Rows[0]["ErrorCaseAllow"]);
                int isAbsentLateDays = CommonObj.checknullint(ds.Tables[0].Rows[0]["isAbsentLateDays"]);
                int isAbsentLateHrs = CommonObj.checknullint(ds.Tables[0].Rows[0]["isAbsentLateHrs"]);
                int absentlatedays = CommonObj.checknullint(ds.Tables[0].Rows[0]["absentlatedays"]);
                var absentlatedaysleave = CommonObj.checknullint(ds.Tables[0].Rows[0]["absentlatedaysleave"]);
                int absentlatehrs = CommonObj.checknullint(ds.Tables[0].Rows[0]["absentlatehrs"]);
                int absentlatehrsleave = CommonObj.checknullint(ds.Tables[0].Rows[0]["absentlatehrsleave"]);
                int i, j;
                if (CommonObj.checknullint(ds.Tables[0].Rows[0]["IsBioMatrics"]) == 1)
                {
                    flgBiomatrics = 1;
                    double tot_NoPunch = 0, DSET3 = 0, val = 0;
                    string sql;
                    DataSet Attset = new DataSet();
                    // This is the default biometric database name, replaced by
                    // SysPara.BiomatricsDBName when that column exists. The INFORMATION_SCHEMA
                    // check keeps the SELECT from failing on databases whose SysPara lacks the
                    // column.
                    var Database = "PayTime";
                    var sSQL1 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SysPara' AND  COLUMN_NAME = 'BiomatricsDBName'";
                    DataSet ds1 = new DataSet();
                    ds1 = DbConnectObj.GetDataSet(sSQL1);
                    if (CommonObj.Checknullds(ds1))
                    {
                        SSQL = "Select BiomatricsDBName From SysPara ";
                        DataSet ds2 = new DataSet();
                        ds2 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds2))
                        {
                            Database = CommonObj.checknullstring(ds2.Tables[0].Rows[0][0]);
                        }
                    }

                    // Connects to the biometric database on the same server with the main
                    // database's credentials and a pool limit of 150.
                    string connectionString = "server=" + DbConnect.ServerName + "; database=" + Database + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                    List<SqlParameter> paramList = new List<SqlParameter>();
                    SqlParameter param = new SqlParameter();
                    param.ParameterName = "@FromDt";
                    // Dates are passed as varchar in year-month-day order without zero-padding the
                    // month. Month 4 gives "<year>-4-01" for the start and, through
                    // getNumberOfDays, "<year>-4-30" for the end.
                    param.Value = (CmbYear.Text + "-" + Common.getmonthid(cmbMonth.Text, "1") + "-01");
                    param.SqlDbType = SqlDbType.VarChar;
                    paramList.Add(param);
                    SqlParameter param1 = new SqlParameter();
                    param1.ParameterName = "@ToDt";
                    param1.Value = ((CmbYear.Text + "-" + Common.getmonthid(cmbMonth.Text, "1")) + "-" + getNumberOfDays(CommonObj.checknullint(Common.getmonthid(cmbMonth.Text, "1")), CommonObj.checknullint(CmbYear.Text)));
                    param1.SqlDbType = SqlDbType.VarChar;
                    paramList.Add(param1);

                    // The employee list is sent as XML, with one XMLData element holding an
                    // EmpCode per grid row. A row is included only when its empid is nonzero and
                    // an empmaster row with sourceid equal to that empid exists in the biometric
                    // database. Rows without a match are left out and get no attendance update.
                    var ArgsXml = "";

                    ArgsXml = ArgsXml + "<DocumentElement> \r\n";

                    for (i = 0; i < DetailGridView.Rows.Count - 1; i++)
                    {
                        if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value) != 0)
                        {
                            sql = "select EmpCode from empmaster where sourceid = " + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[0].Value.ToString()) + "";
                            var EmpCodeSet = DbConnectObj.GetDataSetWithConnectionString(sql, connectionString);
                            if (CommonObj.Checknullds(EmpCodeSet))
                            {
                                ArgsXml = ArgsXml + "<XMLData>\r\n";
                                ArgsXml = ArgsXml + "<EmpCode>" + EmpCodeSet.Tables[0].Rows[0]["EmpCode"].ToString() + "</EmpCode>\r\n";
                                ArgsXml = ArgsXml + "</XMLData>\r\n";
                            }
                        }
                    }
                    ArgsXml = ArgsXml + "</DocumentElement>\r\n";
                    param = new SqlParameter()
                    {
                        ParameterName = "@ArgsXml",
                        Value = ArgsXml.ToString(),
                        SqlDbType = SqlDbType.NVarChar
                    };
                    paramList.Add(param);

                    Attset = new DataSet();
                    // Each returned row is read by position: per-day status text in columns 6 to
                    // 36, per-day time values in columns 131 to 161, plus the named totals
                    // tot_attn, tot_Holiday and TOT_WEEKOFF.
                    Attset = DbConnectObj.GetDatasetFromSpwithconnstringFill("GenDailyRegReportMonthly", paramList, connectionString);
                    if (CommonObj.Checknullds(Attset))
                    {
                        foreach (DataRow dr in Attset.Tables[0].Rows)
                        {
                            // The biometric empcode is mapped back to the main database id through
                            // empmaster.sourceid. An empcode with no match makes Rows[0] throw,
                            // which ends the whole update in the catch.
                            sql = "select sourceid from empmaster where empcode = " + CommonObj.checknullstring(dr["empcode"]) + "";
                            var EmpId = DbConnectObj.GetDataSetWithConnectionString(sql, connectionString);

                            for (i = 0; i < DetailGridView.Rows.Count - 1; i++)
                            {
                                if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[0].Value) == CommonObj.checknullstring(EmpId.Tables[0].Rows[0]["sourceid"]))
                                {


                                    // Counters are reset for each matched employee. tot_NoPunch
                                    // collects credits as negative numbers, and the final formula
                                    // subtracts it, so each credit adds to present days.
                                    tot_NoPunch = 0;
                                    DSET3 = 0;
                                    val = 0;
                                    // Columns 6 to 36 are days 1 to 31. When ErrorCaseAllow is 1,
                                    // each "E" status counts as one credited day.
                                    for (j = 6; j <= 36; j++)
                                    {
                                        var col = CommonObj.checknullstring(dr[j]);

                                        if (col == "E" && ErrorCaseRFID == 1)
                                        {
                                            tot_NoPunch = tot_NoPunch - 1;
                                        }
                                    }
                                    // In late-hours mode, every time value other than "00:00" is
                                    // added to DSET3, and every value is also added to val, both
                                    // through checknullDecimal.
                                    for (j = 131; j <= 161; j++)
                                    {
                                        var dsat = CommonObj.checknullstring(dr[j]);
                                        if (dsat != "00:00" && isAbsentLateHrs == 1)
                                        {
                                            DSET3 = DSET3 + +CommonObj.checknullDecimal(dsat);
                                        }
                                        if (isAbsentLateHrs == 1)
                                        {
                                            val = CommonObj.checknullDecimal(val) + CommonObj.checknullDecimal(dr[j]);
                                        }
                                    }
                                    var Day = "";
                                    // Second pass over days 1 to 31 works out each day's weekday.
                                    // 31-day months use every column, February stops at its
                                    // length, and 30-day months skip column 36. For a skipped day,
                                    // Day keeps the previous day's name.
                                    for (j = 6; j <= 36; j++)
                                    {
                                        var status = CommonObj.checknullstring(dr[j]);
                                        if (Common.getmonthid(cmbMonth.Text, "1") == 1 || Common.getmonthid(cmbMonth.Text, "1") == 3 || Common.getmonthid(cmbMonth.Text, "1") == 5 || Common.getmonthid(cmbMonth.Text, "1") == 7 || Common.getmonthid(cmbMonth.Text, "1") == 8 || Common.getmonthid(cmbMonth.Text, "1") == 10 || Common.getmonthid(cmbMonth.Text, "1") == 12)
                                        {
                                            var dt1 = new DateTime(CommonObj.checknullint(CmbYear.Text), Common.getmonthid(cmbMonth.Text, "1"), CommonObj.checknullint(j - 5));
                                            Day = dt1.ToString("dddd");
                                        }
                                        else if (Common.getmonthid(cmbMonth.Text, "1") == 2)
                                        {
                                            if (j - 5 <= getNumberOfDays(2, CommonObj.checknullint(CmbYear.Text)))
                                            {
                                                var dt1 = new DateTime(CommonObj.checknullint(CmbYear.Text), Common.getmonthid(cmbMonth.Text, "1"), CommonObj.checknullint(j - 5));
                                                Day = dt1.ToString("dddd");
                                            }
                                        }
                                        else
                                        {
                                            if (j != 36)
                                            {
                                                var dt1 = new DateTime(CommonObj.checknullint(CmbYear.Text), Common.getmonthid(cmbMonth.Text, "1"), CommonObj.checknullint(j - 5));
                                                Day = dt1.ToString("dddd");
                                            }
                                        }

                                        // In late-days mode, a Saturday half day ("HD") credits
                                        // half a day. "LH" always credits a whole day. In
                                        // late-days mode, any other half day adds 1 to val, which
                                        // is later divided by absentlatedays. The Saturday test
                                        // uses the current culture's day name, the same culture
                                        // ToString("dddd") used above.
                                        if (Day == CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Saturday) && status == "HD" && isAbsentLateDays == 1)
                                        {
                                            tot_NoPunch = tot_NoPunch - .5;
                                        }
                                        else if(status=="LH")
                                        {
                                            tot_NoPunch = tot_NoPunch - 1;
                                        }
                                        else if (status == "HD" && isAbsentLateDays == 1)
                                        {
                                            val = val + 1;
                                        }
                                    }
                                    // Worked example in late-days mode: tot_attn 20, tot_Holiday
                                    // 2, TOT_WEEKOFF 4, two "E" days with ErrorCaseAllow 1, and
                                    // three non-Saturday half days with absentlatedays 3. Then val
                                    // = 3 / 3 = 1 and present days = 26 - (-2) - 1 = 27. If
                                    // late-hours mode is also on, val starts from the summed time
                                    // values.
                                    if (isAbsentLateDays == 1)
                                    {
                                        val = CommonObj.checknullint(val / absentlatedays);
                                        DetailGridView.Rows[i].Cells[4].Value = CommonObj.checknullDecimal(dr["tot_attn"]) + CommonObj.checknullDecimal(dr["tot_Holiday"]) + CommonObj.checknullDecimal(dr["TOT_WEEKOFF"]) - tot_NoPunch - val;
                                    }
                                    else if (isAbsentLateHrs == 1)
                                    {
                                        // In late-hours mode, the summed hours divided by
                                        // absentlatehrs are deducted as days. With 12 summed hours
                                        // and absentlatehrs 4, three days are removed.
                                        DSET3 = DSET3 / absentlatehrs;
                                        DetailGridView.Rows[i].Cells[4].Value = CommonObj.checknullDecimal(dr["tot_attn"]) + CommonObj.checknullDecimal(dr["tot_Holiday"]) + CommonObj.checknullDecimal(dr["TOT_WEEKOFF"]) - tot_NoPunch - DSET3;
                                    }
                                    else
                                    {
                                        // In neither mode, present days are attendance, holidays
                                        // and weekly offs plus any credits.
                                        DetailGridView.Rows[i].Cells[4].Value = CommonObj.checknullDecimal(dr["tot_attn"]) + CommonObj.checknullDecimal(dr["tot_Holiday"]) + CommonObj.checknullDecimal(dr["TOT_WEEKOFF"]) - tot_NoPunch;
                                    }
                                }
                            }
                        }

                    }
                }
                else
                {
                    // Manual attendance: every employee row starts at WORKINGDAY present days and
                    // is recalculated at once; leave is applied further below.
                    for (i = 0; i < DetailGridView.Rows.Count - 1; i++)
                    {
                        DetailGridView.Rows[i].Cells[4].Value = WORKINGDAY;
                        GetRowValue(i, fixemp(CommonObj.checknullint(DetailGridView.Rows[i].Cells["empid"].Value.ToString())));
                    }
                    flgBiomatrics = 2;
                }
                // Sums leave days per employee for leave types with code 1001 in the cached
                // department and organisation. fromdate is treated as an eight-digit number whose
                // fifth and sixth characters are the month, compared numerically with the selected
                // month.
                this.SSQL = "select Sum(L.LeaveDayscount) as leavedayscount,L.empid from Leaveentry L,leaveMaster where L.LeaveNo = leaveMaster.Id AND L.deptid =" + AppGlobel.Cache["DeptId"].ToString()
                    + " and L.orgid=" + AppGlobel.Cache["OrgId"].ToString()
                    + " AND substring(str(L.fromdate,8),5,2)=" + Common.getmonthid(cmbMonth.Text, "1")
                    + " and codeNo=1001 Group by L.empid ";
                ds = DbConnectObj.GetDataSet(this.SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        for (i = 0; i < DetailGridView.Rows.Count - 1; i++)
                        {
                            if (DetailGridView.Rows[i].Cells["empid"].Value.ToString() == dr["empid"].ToString())
                            {
                                // Code-1001 leave is added to present days only on the biometric
                                // path; the manual path does not use this sum.
                                if (flgBiomatrics == 1) // If Biometrics then Add
                                {
                                    DetailGridView.Rows[i].Cells["PresentDay"].Value = CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells["PresentDay"].Value.ToString()) + CommonObj.checknullDecimal(dr["leavedayscount"]);
                                }
                            }
                        }
                    }
                }
                //To Add Holidays
                if (flgBiomatrics == 1)
                {
                    // Counts the holiday days of the department that fall in the selected month.
                    // Dates are yyyymmdd numbers. A holiday starting in the previous month is
                    // clipped to the 1st, and one ending in the next month is clipped to the
                    // month's last day. A holiday from the 28th of the previous month to the 2nd
                    // of this one therefore counts 2 days.
                    long fromdate = 0;
                    long todate = 0;
                    SSQL = "SELECT fromdate,ToDate from holiday where deptid=" + AppGlobel.Cache["DeptId"].ToString() + " and (SUBSTRing(CONVERT(nvarchar, fromDate),5,2) = '" + Common.getmonthid(cmbMonth.Text, "1").ToString("00") + "' or SUBSTRing(CONVERT(nvarchar, Todate),5,2) = '" + Common.getmonthid(cmbMonth.Text, "1").ToString("00") + "' ) order by HolidayId";
                    var Hol = DbConnectObj.GetDataSet(SSQL);
                    double holcount = 0, TotHol = 0;
                    for (i = 0; i < Hol.Tables[0].Rows.Count; i++)
                    {
                        fromdate = CommonObj.checknullint(Hol.Tables[0].Rows[i]["fromdate"].ToString());
                        todate = CommonObj.checknullint(Hol.Tables[0].Rows[i]["todate"].ToString());

                        if (!(CommonObj.checknullint(fromdate.ToString().Substring(4, 2)) == Common.getmonthid(cmbMonth.Text, "1")))
                            fromdate = Convert.ToInt64(CmbYear.Text + Common.getmonthid(cmbMonth.Text, "1").ToString("00") + "01");
                        if (!(CommonObj.checknullint(todate.ToString().Substring(4, 2)) == Common.getmonthid(cmbMonth.Text, "1")))
                            todate = Convert.ToInt64((CmbYear.Text) + (Common.getmonthid(cmbMonth.Text, "1").ToString("00")) + (getNumberOfDays(Common.getmonthid(cmbMonth.Text, "1"), CommonObj.checknullint(CmbYear.Text))));
                        holcount = todate - fromdate + 1;
                        TotHol += holcount;
                    }

                    // The combined holiday count is added to each row whose code cell is nonzero,
                    // on top of the register's own tot_Holiday.
                    for (i = 0; i < DetailGridView.Rows.Count - 1; i++)
                    {
                        if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value) != 0)
                        {
                            DetailGridView.Rows[i].Cells["PresentDay"].Value = CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells["PresentDay"].Value.ToString()) + TotHol;
                        }
                    }
                }
                // Manual path: each leave entry with a code other than 1001, whose from or to
                // month is the selected month, sets that employee's present days to WORKINGDAY
                // minus its LeaveDaysCount. Entries are not summed, so with two entries for one
                // employee, the one returned last decides.
                if (flgBiomatrics == 2)
                {
                    this.SSQL = " SELECT empId,LeaveDaysCount,Leaveno,fromDate,Todate from LeaveEntry,LeaveMaster where "
                    + " (SUBSTRing(CONVERT(nvarchar, fromDate),5,2) ="
                     + Common.getmonthid(cmbMonth.Text, "1") + " or  SUBSTRing(CONVERT(nvarchar, Todate),5,2) = "
                     + Common.getmonthid(cmbMonth.Text, "1") + ") and LeaveMaster.CodeNo <> 1001  and LeaveMaster.Id = LeaveEntry.LeaveNo and leavemaster.deptid="
                     + AppGlobel.Cache["DeptId"].ToString() + " order by LeaveEntry.empid";
                    ds = DbConnectObj.GetDataSet(this.SSQL);
                    double LeaveDaysCount = 0, alltotHol = 0;
                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        LeaveDaysCount =CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["LeaveDaysCount"]);
                        alltotHol += LeaveDaysCount;
                        for (j = 0; j < DetailGridView.Rows.Count - 1; j++)
                        {
                            if (ds.Tables[0].Rows[i]["empid"].ToString() == DetailGridView.Rows[j].Cells["Empid"].Value.ToString())
                            {
                                DetailGridView.Rows[j].Cells["PresentDay"].Value = CommonObj.checknullDecimal(WORKINGDAY) - LeaveDaysCount;
                            }
                        }
                    }
                }
                // Every row is recalculated after present days change, while gnflg is still true.
                cmdCalculateAll_Click();
                MessageBox.Show("Leave Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                gnflg = false;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Recalculates each employee row, skipping the TOTAL row, and passes the employee's
        /// FixSalary flag from fixemp.
        /// </summary>
        private void cmdCalculateAll_Click()
        {

            try
            {

                for (int row = 0; row < DetailGridView.Rows.Count - 1; row++)
                {

                    GetRowValue(row, fixemp(CommonObj.checknullint(DetailGridView.Rows[row].Cells["Empid"].Value.ToString())));

                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }
        /// <summary>
        /// Recalculates one row's element columns from the pay element rules, then its totals, net
        /// pay and the grid's TOTAL row. Present days come from cell 4 and the full-month basic
        /// from cell 3. With salary 0, the Fix Value, Percent% and Formula rules run. With salary
        /// 1, those rules only prorate ieBasic and evaluate the idPTax slab. No Action applies in
        /// both cases, and Action On runs only for a nonzero salary.
        /// </summary>
        private void GetRowValue(int srow, int salary)
        {
            try
            {
                // Display names are applied first because the DPay, DA, TotalEarning and HRA
                // lookups below compare against the displayed captions.
                setgridviewheaders(1);

                int i = 0;
                int selectedrow;
                selectedrow = srow;

                if (selectedrow < 0) return;

                DataSet DsetForEmp = new DataSet();
                DataSet ds = new DataSet();

                double AddOnPercent = 0;
                double AddonLimit = 0, DA = 0, CalBasic;
                int DPay = 0, DARound = 0, TotalEarning = 0, HRAindex = 0;
                string PFWExportGroup = string.Empty;

                SSQL = "select department.* from department where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DsetForEmp = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DsetForEmp))
                {
                    // cpfLimit becomes AddonLimit, the base above which idCpf is set to a flat
                    // 1800; cpfPercent is read into AddOnPercent.
                    AddOnPercent = CommonObj.checknullint(DsetForEmp.Tables[0].Rows[0]["cpfPercent"]);
                    AddonLimit = CommonObj.checknullint(DsetForEmp.Tables[0].Rows[0]["cpfLimit"]);
                }
                // oldval is reset from this row, so a value remembered by an earlier click does
                // not carry over.
                oldval = CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString());
                // A column index looked up by caption stays 0 when no column carries that caption,
                // and formulas that use it then read column 0 (empid).
                for (int i2 = 5; i2 < DetailGridView.Columns.Count; i2++)
                {
                    if (DetailGridView.Columns[i2].HeaderText == "DPay") DPay = i2;
                    else if (DetailGridView.Columns[i2].HeaderText.ToUpper() == "DA") DARound = i2;
                    else if (DetailGridView.Columns[i2].HeaderText == "TotalEarning") TotalEarning = i2;
                    else if (DetailGridView.Columns[i2].HeaderText.ToUpper() == "HRA") HRAindex = i2;
                }

                // Reads the department's ieDPay rule to derive DA, which later rules add to their
                // base.
                SSQL = "select p.ID,m.PaybillFieldName,p.Param,p.payelementValue,p.EffectFrom,p.deptid,p.orgid from "
               + " mstPayBillFieldMapping m,PayElement p where "
               + " p.PaybillFieldMappingId=m.id AND PaybillFieldName = 'ieDPay' and p.Deptid=" + AppGlobel.Cache["DeptId"].ToString()
               + " order by m.PayType, m.id";
                ds = DbConnectObj.GetDataSet(SSQL);

                if (CommonObj.Checknullds(ds))
                {
                    // This is the earned basic used for the DA percentage: the full basic when
                    // present days equal WORKINGDAY, otherwise prorated. Basic 18000 with 25 of 30
                    // days gives 18000 / 30 * 25 = 15000.
                    if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells["Presentday"].Value) != WORKINGDAY)
                    {
                        CalBasic = CommonObj.RoundingNumber((CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells["Basic"].Value) / WORKINGDAY * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells["Presentday"].Value)), 0);
                    }
                    else
                    {
                        CalBasic = CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells["Basic"].Value), 0);
                    }

                    // No Action takes DA from the row's DPay cell as it stands.
                    if (ds.Tables[0].Rows[0]["Param"].ToString() == "No Action")
                    {
                        DA = CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[DPay].Value.ToString());
                    }
                    else if (ds.Tables[0].Rows[0]["Param"].ToString() == "Fix Value")
                    {
                        // With no EffectFrom, the Fix Value, Percent% and Formula branches leave
                        // DA at 0, since their conditional blocks are empty.
                        if (ds.Tables[0].Rows[0]["EffectFrom"].ToString() == "" || ds.Tables[0].Rows[0]["EffectFrom"].ToString() == "Nothing")
                        {
                            if (i == 0 && DetailGridView.Rows[selectedrow].Cells[DPay].Value.ToString() == "" || DA == CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[DPay].Value.ToString()))
                            {
                            }
                        }
                        else if (ds.Tables[0].Rows[0]["EffectFrom"].ToString() == "Basic")
                        {
                            DA = CommonObj.checknullint(ds.Tables[0].Rows[0]["PayElementValue"].ToString());
                        }
                    }
                    else if (ds.Tables[0].Rows[0]["Param"].ToString() == "Percent%")
                    {
                        if (ds.Tables[0].Rows[0]["EffectFrom"].ToString() == "" || ds.Tables[0].Rows[0]["EffectFrom"].ToString() == "Nothing")
                        {
                            if (i == 0 && DetailGridView.Rows[selectedrow].Cells[DPay].Value.ToString() == "" ||
                                DA == CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[DPay].Value.ToString()))
                            {
                            }
                        }
                        else if (ds.Tables[0].Rows[0]["EffectFrom"].ToString() == "Basic")
                        {
                            // Percent% of Basic: 10 percent of an earned basic of 15000 gives a DA
                            // of 1500.
                            DA = CommonObj.RoundingNumber(CommonObj.checknullint(ds.Tables[0].Rows[0]["PayElementValue"].ToString()) * CalBasic / 100, 0);
                        }
                    }
                    else if (ds.Tables[0].Rows[0]["Param"].ToString() == "Formula")
                    {
                        if (ds.Tables[0].Rows[0]["EffectFrom"].ToString() == "" || ds.Tables[0].Rows[0]["EffectFrom"].ToString() == "Nothing")
                        {
                            if (i == 0 && DetailGridView.Rows[selectedrow].Cells[DPay].Value.ToString() == "" || DA == CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[DPay].Value.ToString()))
                            {
                            }
                        }
                        else if (ds.Tables[0].Rows[0]["EffectFrom"].ToString() == "Basic")
                        {
                            DA = CommonObj.checknullint(ds.Tables[0].Rows[0]["PayElementValue"].ToString());
                        }
                    }
                }

                // Every element rule of the department, in PayType then id order. Unlike
                // ArrangeDetailGrid's query, this one is not filtered by organisation.
                SSQL = "select p.ID,m.PaybillFieldName,p.Param,p.payelementValue,p.EffectFrom,p.deptid,p.orgid from "
                + " mstPayBillFieldMapping m,PayElement p where "
                + " p.PaybillFieldMappingId=m.id and p.Deptid=" + AppGlobel.Cache["DeptId"].ToString()
                + " order by m.PayType, m.id";
                ds = DbConnectObj.GetDataSet(SSQL);

                // i is the target column. It starts at the first element column and advances once
                // per rule at the end of the loop body.
                i = 5;
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    // For employees with FixSalary 0, an Action On rule changes nothing; only
                    // employees with a nonzero FixSalary reach the Action On branch further down.
                    if (salary == 0 && ds.Tables[0].Rows[j]["Param"].ToString() == "Action On")
                    {
                        if (ds.Tables[0].Rows[j]["PaybillFieldName"].ToString() == "ieTotalEarning" || ds.Tables[0].Rows[j]["PaybillFieldName"].ToString() == "idTotalDeduction") { }
                    }
                    else if (ds.Tables[0].Rows[j]["Param"].ToString() == "No Action")
                    {
                        // No Action prorates only the ieBasic column. When present days differ
                        // from WORKINGDAY, it gets Basic / WORKINGDAY * present days, rounded. At
                        // a full month it copies Basic only while gnflg is true; otherwise it
                        // keeps its value. The nested ifs have no braces, so each else belongs to
                        // the inner present-days test.
                        if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "ieBasic")
                            if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) / WORKINGDAY * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value), 0);
                            else if (gnflg)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = DetailGridView.Rows[selectedrow].Cells["Basic"].Value;
                            else if (oldval != 0 && gnflg)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = DetailGridView.Rows[selectedrow].Cells[i].Value;
                    }
                    else if (salary == 0 && ds.Tables[0].Rows[j]["Param"].ToString() == "Fix Value")
                    {
                        // Fix Value: a zero cell is first filled with the configured amount. A
                        // nonzero cell is rescaled according to EffectFrom, and with no EffectFrom
                        // it keeps its value.
                        if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "" || ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic" || ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Nothing"
                            || ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic + GPay" || ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic + GPay + DA" || ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Total Earning")
                            if (CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[i].Value) == 0)
                            {
                                DetailGridView.Rows[selectedrow].Cells[i].Value = ds.Tables[0].Rows[j]["PayElementValue"].ToString();
                            }
                            else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic")
                            {
                                if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) / WORKINGDAY * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString());
                                else if (oldval != 0)
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["PayElementValue"].ToString());
                            }
                            else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic + GPay")
                            {
                                if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) / WORKINGDAY * (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) + DA);
                                else if (oldval != 0)
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) + CommonObj.checknullint(DA.ToString());
                            }
                            else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic + GPay + DA")
                            {
                                if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) / WORKINGDAY * (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) + DA + CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[DARound].Value.ToString()));
                                else if (oldval != 0)
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) + DA + CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[DARound].Value.ToString());
                            }
                            else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Total Earning")
                            {
                                if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) / WORKINGDAY * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString());
                                else if (oldval != 0)
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["PayElementValue"].ToString());
                            }
                    }
                    else if (ds.Tables[0].Rows[j]["Param"].ToString() == "Action On")
                    {
                        // Action On: pre and prec give a rate per present day. The SELECT list
                        // carries the current cell value as a literal, so when a pyPaybill row
                        // matches, pre is that value and prec is the row's PresentDays; without a
                        // match, both come from this row. For December the year is reduced by one.
                        var month = Common.getmonthid(cmbMonth.Text, "1");
                        int year;
                        if (month == 12)
                            year = CommonObj.checknullint(CmbYear.Text) - 1;
                        else
                            year = CommonObj.checknullint(CmbYear.Text);
                        SSQL = "select " + SqlNumber(DetailGridView.Rows[selectedrow].Cells[i].Value) + ",PresentDays from pyPaybill where kEmpId = " + SqlNumber(DetailGridView.Rows[selectedrow].Cells[0].Value) + " and IMONTH=" + (month + 1) + " and IYEAR =" + year;
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        double pre, prec;
                        if (CommonObj.Checknullds(ds1))
                        {
                            pre = double.Parse(ds1.Tables[0].Rows[0][0].ToString());
                            prec = double.Parse(ds1.Tables[0].Rows[0][1].ToString());
                        }
                        else
                        {
                            // double.Parse throws on an empty cell, which ends the recalculation
                            // in the catch.
                            pre = double.Parse(DetailGridView.Rows[selectedrow].Cells[i].Value.ToString());
                            prec = double.Parse(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString());
                        }

                        if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "" || ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Nothing")
                            DetailGridView.Rows[selectedrow].Cells[i].Value = ds.Tables[0].Rows[j]["PayElementValue"].ToString();
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic")
                        {
                            // Basic: a cell of 3000, with a matched row recording 30 days and 24
                            // present now, gives 3000 / 30 * 24 = 2400. A zero pre leaves the cell
                            // untouched.
                            if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY && pre != 0)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = (pre / prec) * (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()));
                            else if (oldval != 0 && pre != 0)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = (pre / prec) * (WORKINGDAY);
                        }
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic + GPay")
                        {
                            if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = (pre / prec) * (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) + DA);
                            else if (oldval != 0)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = (pre / prec) * (WORKINGDAY) + DA;
                        }
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic + GPay + DA")
                        {
                            if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = (pre / prec) * (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) + DA + CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[DARound].Value.ToString()));
                            else if (oldval != 0)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = (pre / prec) * (WORKINGDAY) + (DA + CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[DARound].Value.ToString()));
                        }

                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Total Earning")
                        {
                            if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = (pre / WORKINGDAY) * (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()));
                            else if (oldval != 0)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = (pre / oldval) * (WORKINGDAY);
                        }
                    }
                    else if (salary == 0 && ds.Tables[0].Rows[j]["Param"].ToString() == "Percent%")
                    {
                        // Percent% with no EffectFrom writes the configured number itself. For
                        // idCpf, a Basic above AddonLimit replaces it with the flat 1800.
                        if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "" || ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Nothing")
                        {
                            DetailGridView.Rows[selectedrow].Cells[i].Value = ds.Tables[0].Rows[j]["PayElementValue"].ToString();
                            if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "idCpf" && CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) > AddonLimit) DetailGridView.Rows[selectedrow].Cells[i].Value = 1800;
                        }
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic")
                        {
                            // Percent% of Basic takes column 5, the first element column, for part
                            // months, and column 3, the full basic, in most full-month cases. For
                            // example, 12 percent of 10000 gives 1200.
                            if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[5].Value.ToString()) / 100, 0);
                            else if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString().Substring(1, 2) == "id")
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[5].Value.ToString()) / 100, 0);
                            else
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) / 100, 0);
                            if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "idCpf" && CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) > AddonLimit) DetailGridView.Rows[selectedrow].Cells[i].Value = 1800;
                        }
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "CTC")
                        {
                            if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "ieBasic")
                            {
                                if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) / WORKINGDAY * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) * CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) / 100, 0);
                                else
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) / 100, 0);
                            }
                            else if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "idCpf")
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[5].Value.ToString()) / WORKINGDAY * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) * CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) / 100, 0);
                            else if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) / WORKINGDAY * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) * CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) / 100, 0);
                            else
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) / 100, 0);
                            if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "idCpf" && CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) > AddonLimit) DetailGridView.Rows[selectedrow].Cells[i].Value = 1800;
                        }

                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic + GPay")
                        {
                            if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) / WORKINGDAY * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) * CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) / 100, 0);
                            else
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) * (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) + DA) / 100, 0);
                            if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "idCpf" && CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) + DA > AddonLimit) DetailGridView.Rows[selectedrow].Cells[i].Value = 1800;
                        }
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic + GPay + DA")
                        {
                            if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) * (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[5].Value.ToString()) + DA + CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[DARound].Value.ToString())) / 100, 0);
                            else
                                DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) * (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) + DA + CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[DARound].Value.ToString())) / 100, 0);
                            if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "idCpf" && CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) + DA + CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[DARound].Value.ToString()) > AddonLimit) DetailGridView.Rows[selectedrow].Cells[i].Value = 1800;
                        }
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Total Earning")
                        {
                            // Total Earning: a percentage of total earnings less HRA, so earnings
                            // 30000, HRA 5000 and 12 percent give 3000. The total-earning cell is
                            // the one recomputed after each earlier rule.
                            DetailGridView.Rows[selectedrow].Cells[i].Value = CommonObj.RoundingNumber(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["PayElementValue"].ToString()) * (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[S_TotalEarning].Value.ToString()) - CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[HRAindex].Value.ToString())) / 100, 0);
                            if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "idCpf" && CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[S_TotalEarning].Value.ToString()) - CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[HRAindex].Value.ToString()) > AddonLimit) DetailGridView.Rows[selectedrow].Cells[i].Value = 1800;
                        }
                    }
                    else if (salary == 0 && ds.Tables[0].Rows[j]["Param"].ToString() == "Formula")
                    {
                        // Formula: PayElementValue holds a slab string for GetRangeValue.
                        // Depending on EffectFrom, it is evaluated against Basic, Basic plus DA,
                        // Basic plus DA plus the DA column, or total earnings. With no EffectFrom,
                        // the string itself is written.
                        PFWExportGroup = ds.Tables[0].Rows[j]["PayElementValue"].ToString();
                        if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "" || ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Nothing")
                            DetailGridView.Rows[selectedrow].Cells[i].Value = ds.Tables[0].Rows[j]["PayElementValue"].ToString();
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic")
                            DetailGridView.Rows[selectedrow].Cells[i].Value = GetRangeValue(PFWExportGroup, "FM >=", CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()));
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic + GPay")
                            DetailGridView.Rows[selectedrow].Cells[i].Value = GetRangeValue(PFWExportGroup, "FM >=", CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) + DA);
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Basic + GPay + DA")
                            DetailGridView.Rows[selectedrow].Cells[i].Value = GetRangeValue(PFWExportGroup, "FM >=", CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) + DA + CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[DARound].Value));
                        else if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Total Earning")
                            DetailGridView.Rows[selectedrow].Cells[i].Value = GetRangeValue(PFWExportGroup, "FM >=", CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[S_TotalEarning].Value));
                    }
                    else if (salary == 1)
                    {
                        // Fixed-salary employees: ieBasic is prorated with checknullint(Basic) /
                        // WORKINGDAY, an integer division. So 18000 over 30 days times 25 gives
                        // 600 * 25 = 15000, while 10000 over 30 gives 333 * 25 = 8325.
                        if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "ieBasic")
                        {
                            if (CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value.ToString()) != WORKINGDAY)
                                DetailGridView.Rows[selectedrow].Cells[i].Value = (CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[3].Value.ToString()) / WORKINGDAY * CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[4].Value));
                            else
                                DetailGridView.Rows[selectedrow].Cells[i].Value = DetailGridView.Rows[selectedrow].Cells[3].Value;
                        }
                        if (ds.Tables[0].Rows[j]["Param"].ToString() == "Formula")
                        {
                            // The only Formula rule honoured for fixed-salary employees is idPTax
                            // based on Total Earning, read through the TotalEarning caption index.
                            if (ds.Tables[0].Rows[j]["PaybillfieldName"].ToString() == "idPTax")
                            {
                                PFWExportGroup = ds.Tables[0].Rows[j]["PayElementValue"].ToString();
                                if (ds.Tables[0].Rows[j]["EffectFrom"].ToString() == "Total Earning")
                                {
                                    DetailGridView.Rows[selectedrow].Cells[i].Value = GetRangeValue(PFWExportGroup, "FM >=", CommonObj.checknullint(DetailGridView.Rows[selectedrow].Cells[TotalEarning].Value));
                                }
                            }
                        }
                    }



                    // Advances to the next element column. Totals are redone after every rule, so
                    // rules later in the order see current earnings.
                    i = i + 1;
                    double i2 = 0, SUM = 0;

                    if (S_TotalEarning != 0)
                    {
                        // Earnings are columns 5 up to S_TotalEarning - 1, each rounded before
                        // adding. Deductions are the columns between the two totals, and net pay
                        // goes in the column after total deduction. Earnings of 20000 and
                        // deductions of 2500 give a net of 17500.
                        for (int i1 = 5; i1 < S_TotalEarning; i1++)
                        {
                            i2 += CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[i1].Value), 0);
                        }
                        DetailGridView.Rows[selectedrow].Cells[S_TotalEarning].Value = i2;
                    }

                    if (S_TotalDeduction != 0)
                    {
                        for (int i1 = S_TotalEarning + 1; i1 < S_TotalDeduction; i1++)
                        {
                            SUM = SUM + CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[selectedrow].Cells[i1].Value), 0); ;
                        }
                        DetailGridView.Rows[selectedrow].Cells[S_TotalDeduction].Value = SUM;
                        DetailGridView.Rows[selectedrow].Cells[S_TotalDeduction + 1].Value = i2 - SUM;
                    }

                    // The grid's TOTAL row is refreshed inside the rule loop, so one row's
                    // recalculation rewrites the totals once per element.
                    CalculateColumnTotal();
                }
            }
            catch (Exception ex)
            {
                // On failure, the display captions are reapplied before logging.
                setgridviewheaders(1);
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }
        #region "Logic"
        /// <summary>
        /// Evaluates a slab string of ';'-separated entries of the form "FM &gt;=
        /// &lt;threshold&gt;,&lt;result&gt;", optionally ending in a plain entry. Entries are
        /// checked in order and the first whose threshold is at most svalue wins, so thresholds
        /// must run from highest to lowest. "FM &gt;= 20000,200;FM &gt;= 10000,150;0" gives "150"
        /// for 12000 and "0" for 5000. An empty string or any parse failure returns null.
        /// </summary>
        public static string GetRangeValue(string sFormula, string strCompare, double svalue)
        {
            try
            {
                string sFM;
                string[] sLRVals = { };
                double[] sCompVal = { };
                string[] sCompValPer = { };
                sFM = sFormula;
                if ((sFM.Length > 0))
                {
                    // "FM >=800001;40,FM >=500001 @ FM <=800000;7.7,FM <=500000;5.5"
                    // Assign to Array & Seperate each Formula
                    sLRVals = sFM.Split(';');
                    // The arrays have one slot per entry; a threshold left unset stays 0.
                    sCompVal = new double[sLRVals.GetUpperBound(0) + 1];
                    sCompValPer = new string[sLRVals.GetUpperBound(0) + 1];
                    for (long i = sLRVals.GetLowerBound(0); i <= sLRVals.GetUpperBound(0); i++)
                    {
                        string isplittedby = sLRVals[i];
                        if (!(isplittedby.IndexOf(strCompare, 0) < 0))
                        {
                            // Mid skips the single character after strCompare and stops before the
                            // comma, so "FM >= 20000,200" yields the threshold 20000, and the
                            // result is the text after the comma, "200". int.Parse accepts whole
                            // numbers only.
                            sCompVal[i] = int.Parse(Mid(isplittedby, isplittedby.IndexOf(strCompare, 0) + strCompare.Length + 1, isplittedby.IndexOf(",", 0) - (isplittedby.IndexOf(strCompare, 0) + strCompare.Length)));
                            if (isplittedby.IndexOf(",", 1) > 0)
                            {
                                // Assign Percentage to the array
                                sCompValPer[i] = (Mid(isplittedby, isplittedby.IndexOf(",", 0) + 1, isplittedby.Length - isplittedby.IndexOf(",", 0)));
                            }
                        }
                        else
                        {
                            // An entry without strCompare keeps threshold 0 and takes the text
                            // after the last ';' as its result.
                            sCompValPer[i] = Mid(sFM, sFM.LastIndexOf(";") + 1, sFM.Length - sFM.LastIndexOf(";"));
                        }
                    }
                }
                // If no threshold matches, the last entry's result is returned.
                for (long i = sCompVal.GetLowerBound(0); i <= sCompVal.GetUpperBound(0); i++)
                {
                    if ((svalue >= sCompVal[i]))
                    {
                        return sCompValPer[i];
                    }
                    if (i == sCompVal.GetUpperBound(0))
                    {
                        return sCompValPer[i];
                    }
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns b - 1 characters starting at zero-based index a, so Mid("abcdef", 1, 3) is "bc";
        /// out-of-range arguments throw.
        /// </summary>
        public static string Mid(string s,
    int a, int b)
        {
            // This will get substring from start to end
            string sTemp;
            sTemp = s.Substring(a, b-1);
            return (sTemp);
        }
        /// <summary>
        /// Normalises a number for SQL text. It is parsed with the current culture, allowing a
        /// decimal point, exponent, sign and thousands separators, and printed invariantly. Under a
        /// culture that uses comma decimals, "1234,5" becomes "1234.5". A null or empty value
        /// reaches decimal.Parse as "" and throws FormatException.
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal number = decimal.Parse(Convert.ToString(value), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            return number.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Uses the same slab syntax as GetRangeValue but matches upward. The first entry whose
        /// threshold is at least svalue wins, so thresholds run from lowest to highest, and a plain
        /// trailing entry is both its own threshold and its result. With "FM &gt;= 1000,50;FM &gt;=
        /// 5000,100;200", 3000 gives "100" and 9000 falls through to "200".
        /// </summary>
        public static string GetRangeValueFee(string sFormula, string strCompare, double svalue)
        {
            try
            {
                string sFM;
                string[] sLRVals = { };
                double[] sCompVal = { };
                string[] sCompValPer = { };


                sFM = sFormula;
                if ((sFM.Length > 0))
                {
                    // "FM >=800001;40,FM >=500001 @ FM <=800000;7.7,FM <=500000;5.5"
                    // Assign to Array & Seperate each Formula
                    sLRVals = sFM.Split(';');
                    sCompVal = new double[sLRVals.GetUpperBound(0) + 1];
                    sCompValPer = new string[sLRVals.GetUpperBound(0) + 1];


                    for (long i = sLRVals.GetLowerBound(0); i <= sLRVals.GetUpperBound(0); i++)
                    {
                        string isplittedby = sLRVals[i];

                        if (!(isplittedby.IndexOf(strCompare, 0) < 0))
                        {
                            sCompVal[i] = int.Parse(Mid(isplittedby, isplittedby.IndexOf(strCompare, 0) + strCompare.Length + 1, isplittedby.IndexOf(",", 0) - (isplittedby.IndexOf(strCompare, 0) + strCompare.Length)));
                            if (isplittedby.IndexOf(",", 1) > 0)
                            {
                                // Assign Percentage to the array
                                sCompValPer[i] = (Mid(isplittedby, isplittedby.IndexOf(",", 0) + 1, isplittedby.Length - isplittedby.IndexOf(",", 0)));
                            }
                        }
                        else
                        {
                            // The plain entry's text must parse as a double, because it serves as
                            // its own threshold.
                            sCompVal[i] = Convert.ToDouble(sFM.Substring(sFM.LastIndexOf(";", sFM.Length) + 1));
                            sCompValPer[i] = sFM.Substring(sFM.LastIndexOf(";", sFM.Length) + 1);
                        }
                    }

                }

                for (long i = sCompVal.GetLowerBound(0); i <= sCompVal.GetUpperBound(0); i++)
                {
                    if ((svalue <= sCompVal[i]))
                    {
                        return sCompValPer[i];
                    }
                    if (i == sCompVal.GetUpperBound(0))
                    {
                        return sCompValPer[i];
                    }
                }
                return null;
            }
            catch
            {
                return null;
            }

        }
        #endregion
        /// <summary>
        /// Returns the employee's FixSalary flag, which becomes the salary argument of GetRowValue.
        /// It returns 0 when the employee is missing or the query fails.
        /// </summary>
        private int fixemp(int EmpId)
        {
            try
            {
                DataSet DsetCheck = new DataSet();
                SSQL = "SELECT FixSalary FROM Emp WHERE Id =" + EmpId + "";
                DsetCheck = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DsetCheck))
                {
                    return CommonObj.checknullint(DsetCheck.Tables[0].Rows[0]["FixSalary"]);

                }
                return 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return 0;
            }
        }

        /// <summary>
        /// Days in a month of the Gregorian calendar; any month outside 1 to 12 returns 0.
        /// </summary>
        public int getNumberOfDays(int month, int year)
        {
            int numDays = 0;
            try
            {
                switch (month)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                        numDays = 31;
                        break;
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        numDays = 30;
                        break;
                    case 2:
                        // Leap years are those divisible by 4, except that a century year gets 29
                        // days only when it is also divisible by 400.
                        if (year % 4 == 0)
                        {
                            if (year % 100 == 0)
                            {
                                if (year % 400 == 0)
                                {
                                    numDays = 29;
                                }
                                else
                                {
                                    numDays = 28;
                                }
                            }
                            else
                            {
                                numDays = 29;
                            }
                        }
                        else
                        {
                            numDays = 28;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            return numDays;
        }

        /// <summary>
        /// Adds pay bill rows for active employees marked for the pay bill who have none for the
        /// selected month yet. Each employee gets a pyPaybill insert and a grid row above TOTAL.
        /// Values are copied from the most recent earlier month when gVarDisplayLastPaybill is 1;
        /// otherwise the elements start at zero. Rows are then recalculated and totals refreshed.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet rsEMP = new DataSet();
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                Boolean scase = false;
                if (CmbYear.Text == "")
                {
                    MessageBox.Show("Please Select Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbYear.Focus();
                    return;
                }
                if (cmbMonth.Text == "")
                {
                    MessageBox.Show("Please Select Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbMonth.Focus();
                    return;
                }
                rsEMP = new DataSet();
                ds = new DataSet();
                ds1 = new DataSet();
                ds2 = new DataSet();
                Cursor.Current = Cursors.WaitCursor;
                DataSet dsforcheck = new DataSet();
                scase = false;
                // Finds the row with the highest rid in the department and accounting year; its
                // month and year select the earlier pay bill to copy from.
                this.SSQL = "SELECT pyPaybill.* from pyPaybill where rId IN (select max(rid) from pyPaybill where deptId = " + AppGlobel.Cache["DeptId"].ToString()
                    + " and pyPaybill.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "')";
                dsforcheck = DbConnectObj.GetDataSet(this.SSQL);
                DataSet DsetCheck = new DataSet();
                if (CommonObj.Checknullds(dsforcheck))
                {
                    this.SSQL = "SELECT pyPaybill.* from pyPaybill where iMonth = " + dsforcheck.Tables[0].Rows[0]["iMonth"].ToString()
                        + " and iYear = " + dsforcheck.Tables[0].Rows[0]["iYear"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString()
                        + " and pyPaybill.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "'";
                }
                // When no earlier row exists, SSQL still holds the max-rid query, so DsetCheck is
                // that empty result and no values are copied.
                DsetCheck = DbConnectObj.GetDataSet(this.SSQL);
                this.SSQL = " select * from pyPaybill WHERE 1 = 0 ";
                ds = DbConnectObj.GetDataSet(this.SSQL);
                // Employees already in pyPaybill for this month, year, department and accounting
                // year are excluded, so repeated clicks add only newcomers.
                this.SSQL = " Select EMP.Id, CSurnameenG + ' ' + CNameeng + ' ' + CFatherenG as empName , iCodeNo,Emp.paybillOrder AS Code, mstDesignation.cDesc as designation"
               + ",mstGradeCode.cDesc as grade,fixSalary  from emp ,mstDesignation ,mstGradeCode,mstEmployeeDepartment "
               + " where emp.DesignationId = mstDesignation.Id  and emp.kSchoolDeptId = mstEmployeeDepartment.Id  and emp.kGradeCodeId = mstGradeCode.Id "
               + " and deptId =  " + AppGlobel.Cache["DeptId"].ToString()
               + " and emp.bPaybill = 1  and emp.active = 1  AND emp.Id not in "
               + "(select KempId from pyPaybill where iMonth = " + Common.getmonthid(cmbMonth.Text, "1")
               + " and  iYear = " + SqlNumber(CmbYear.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString()
               + " and pyPaybill.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "') ORDER BY EMP.paybillOrder ";
                rsEMP = DbConnectObj.GetDataSet(this.SSQL);
                // New rows are inserted at the TOTAL row's index, which pushes TOTAL down; on an
                // empty grid they start at 0.
                int aa = 0;
                if (DetailGridView.Rows.Count > 0)
                    aa = DetailGridView.Rows.Count - 1;
                
                if (CommonObj.Checknullds(rsEMP))
                {
                    for (int i = 0; i < rsEMP.Tables[0].Rows.Count; i++)
                    {
                        scase = false;
                        // The pyPaybill row is inserted before any values are known; in this form,
                        // its values reach the database only through Save.
                        this.SSQL = "Insert into pyPaybill (kEmpId,iMonth,iYear,OrgId,deptId,accYear) Values ( " + rsEMP.Tables[0].Rows[i]["Id"].ToString()
                            + "," + Common.getmonthid(cmbMonth.Text, "1") + "," + SqlNumber(CmbYear.Text) + "," + AppGlobel.Cache["OrgId"].ToString()
                            + "," + AppGlobel.Cache["DeptId"].ToString() + ",'" + DbConnect.CurrentDBName.Substring(9, 9) + "')";
                        DbConnectObj.GetDataSet(this.SSQL);

                        DetailGridView.Rows.Insert(aa, 1);
                        DetailGridView.Rows[aa].Cells["empid"].Value = rsEMP.Tables[0].Rows[i]["Id"].ToString();
                        DetailGridView.Rows[aa].Cells["name"].Value = rsEMP.Tables[0].Rows[i]["EMPNAME"].ToString();
                        DetailGridView.Rows[aa].Cells["codeno"].Value = rsEMP.Tables[0].Rows[i]["iCodeNo"].ToString();
                        // New employees start with a full month of present days.
                        DetailGridView.Rows[aa].Cells[4].Value = WORKINGDAY;
                        DataTable dtbl = new DataTable();
                        // Field<long> requires kempId to be a 64-bit column; any other type throws
                        // InvalidCastException and ends the generation in the catch.
                        var rows = from row1 in DsetCheck.Tables[0].AsEnumerable()
                                   where row1.Field<long>("kempId") == long.Parse(rsEMP.Tables[0].Rows[i]["id"].ToString())
                                   select row1;
                        if (rows.Any())
                        {
                            dtbl = rows.CopyToDataTable();
                        }
                        if (ModMain.gVarDisplayLastPaybill == 1)
                        {
                            // The copy matches on grid column Name, which keeps the field name
                            // after captions change. It starts at PresentDay (column 4) and skips
                            // the last grid column and the last table column. Only the first
                            // matching table column per grid column is used.
                            for (int j = 4; j < DetailGridView.Columns.Count - 1; j++)
                            {
                                for (int k = 0; k < dtbl.Columns.Count - 1; k++)
                                {
                                    if (DetailGridView.Columns[j].Name == dtbl.Columns[k].ColumnName)
                                    {
                                        DetailGridView.Rows[aa].Cells[j].Value = dtbl.Rows[0][k].ToString();
                                        scase = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // The inner join on Emp finds the row just inserted. Basic is then taken
                        // from emp.iBasic within the cached department and organisation, and set
                        // to 0, together with column 5, when the employee falls outside them.
                        this.SSQL = "select ieBasic AS ieBasic,presentdays,iBasic from PyPaybill,Emp where KempId=Id ANd Kempid="
                        + rsEMP.Tables[0].Rows[i]["ID"].ToString() + " and IMONTH =" + Common.getmonthid(cmbMonth.Text, "1") + " and IYEAR =" + SqlNumber(CmbYear.Text);
                        ds1 = DbConnectObj.GetDataSet(this.SSQL);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            DetailGridView.Rows[aa].Cells["Basic"].Value = ds1.Tables[0].Rows[0]["iBasic"].ToString();
                            this.SSQL = "select iBasic from emp where deptId=" + AppGlobel.Cache["DeptId"].ToString() + " and orgid=" + AppGlobel.Cache["OrgId"].ToString() + " and id=" +
                                rsEMP.Tables[0].Rows[i]["ID"].ToString();
                            ds1 = DbConnectObj.GetDataSet(this.SSQL);
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                DetailGridView.Rows[aa].Cells["Basic"].Value = ds1.Tables[0].Rows[0]["iBasic"].ToString();
                            }
                            else
                            {
                                DetailGridView.Rows[aa].Cells["Basic"].Value = 0;
                                DetailGridView.Rows[aa].Cells[5].Value = 0;
                            }
                        }
                        // Rows with copied values are recalculated at once. Otherwise, column 5
                        // takes Basic when its name is "BASIC SALARY", and every later element
                        // column except the last grid column is set to 0.
                        if (scase)
                        {
                            GetRowValue(aa, fixemp(CommonObj.checknullint(DetailGridView.Rows[aa].Cells["empid"].Value.ToString())));
                        }
                        else
                        {
                            if (CommonObj.checknullstring(DetailGridView.Columns[5].Name).ToUpper() == "BASIC SALARY")
                            {
                                DetailGridView.Rows[aa].Cells[5].Value = DetailGridView.Rows[aa].Cells[3].Value;
                            }
                            for (int j = 6; j < DetailGridView.Columns.Count - 1; j++)
                            {
                                DetailGridView.Rows[aa].Cells[j].Value = 0;

                            }
                        }
                        aa++;
                    }
                }
                // Any row with 0 in column 6 is recalculated, including the zero-filled rows just
                // added; rows with another value there are left unchanged.
                for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[6].Value) == "0")
                    {
                        GetRowValue(i, fixemp(CommonObj.checknullint(DetailGridView.Rows[i].Cells["empid"].Value.ToString())));
                    }
                }
                setgridviewheaders(1);
                CalculateColumnTotal();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Recomputes total earning, total deduction and net pay for one row in the same way as
        /// ManualCalculation. It reads each cell through checknullint instead of rounding a
        /// decimal, and swallows all errors.
        /// </summary>
        private void CalculateNetTotal(int Row)
        {
            try
            {
                double i2, SUM;
                int i1;
                int i = Row;
                i2 = 0;
                SUM = 0;
                if (i < 0) return;

                for (i1 = 5; i1 < S_TotalEarning; i1++)
                {
                    i2 = i2 + CommonObj.checknullint(DetailGridView.Rows[i].Cells[i1].Value.ToString());
                }
                DetailGridView.Rows[i].Cells[S_TotalEarning].Value = i2;

                for (i1 = S_TotalEarning + 1; i1 < S_TotalDeduction; i1++)
                {
                    SUM = SUM + CommonObj.checknullint(DetailGridView.Rows[i].Cells[i1].Value.ToString());
                }
                DetailGridView.Rows[i].Cells[S_TotalDeduction].Value = SUM;
                DetailGridView.Rows[i].Cells[S_TotalDeduction + 1].Value = i2 - SUM;

                CalculateColumnTotal();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens PayBillStatus modally with this form's year and month text copied into its combos,
        /// and disposes it when it closes.
        /// </summary>
        private void cmdUpdateRemark_Click(object sender, EventArgs e)
        {
            try
            {
                using (VidyalayaWin.PayBillStatus PREmployee = new PayBillStatus())
                {
                    PREmployee.CmbYear.Text = CmbYear.Text;
                    PREmployee.cmbMonth.Text = cmbMonth.Text;
                    PREmployee.ShowDialog();
                }         
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// After a cell finishes validation, caps present days at WORKINGDAY. It then recalculates
        /// the whole row when the column lies before total earning, or only the totals when it is
        /// at or after it, so manually entered deductions survive. Every exception is swallowed, so
        /// an unparsable present-day value silently skips the recalculation.
        /// </summary>
        private void DetailGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
               
                if (e.RowIndex >= 0)
                {
                    // Example: with 30 working days, an entry of 32 is reset to 30 with a warning,
                    // and no recalculation follows.
                    if (WORKINGDAY < decimal.Parse(DetailGridView.Rows[e.RowIndex].Cells[4].Value.ToString()))
                    {
                        DetailGridView.Rows[e.RowIndex].Cells[4].Value = WORKINGDAY;
                        MessageBox.Show("This Month Maximum days is " + WORKINGDAY, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }
                    // gnflg is raised only for this recalculation, so full-month rows get Basic
                    // copied into ieBasic.
                    gnflg = true;
                    if (e.ColumnIndex < S_TotalEarning)
                    {
                       
                        GetRowValue(e.RowIndex, fixemp(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells["empid"].Value.ToString())));
                    }
                    else
                    {
                        ManualCalculation(e.RowIndex);
                    }
                    gnflg = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Totals only: sums the rounded earnings from column 5 up to S_TotalEarning - 1 and the
        /// deductions between the two totals. It writes net pay after total deduction and refreshes
        /// the TOTAL row without re-evaluating any element rule.
        /// </summary>
        private void ManualCalculation(int uprow)
        {
            try
            {
                double i2 = 0, SUM = 0;
                for (int i = 5; i < S_TotalEarning; i++)
                {
                    i2 += CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[uprow].Cells[i].Value), 0);
                }
                DetailGridView.Rows[uprow].Cells[S_TotalEarning].Value = i2;

                for (int i = S_TotalEarning + 1; i < S_TotalDeduction; i++)
                {
                    SUM = SUM + CommonObj.RoundingNumber(CommonObj.checknullDecimal(DetailGridView.Rows[uprow].Cells[i].Value), 0); ;
                }
                DetailGridView.Rows[uprow].Cells[S_TotalDeduction].Value = SUM;
                DetailGridView.Rows[uprow].Cells[S_TotalDeduction + 1].Value = i2 - SUM;

                CalculateColumnTotal();
            }
            catch
            {
            }
        }


    }
}
