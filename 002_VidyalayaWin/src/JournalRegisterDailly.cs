/*
 * Builds a read-only monthly journal register in a grid and lets the user open the voucher behind
 * any row. Load first builds the columns and then fills the rows; the fill step cannot run first,
 * because it writes cells by position using the COL_ constants. The fill reads the target month
 * and year from the hidden lblMonth and lblYear labels, queries journal transactions for the
 * current department and account year, and adds one debit or credit row per transaction.
 * Double-clicking a row turns its type label back into a code and opens the voucher form on that
 * transaction number. The toolbar manager calls the EventMng_ methods to validate, export and
 * close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Brimeria.VidyalayaWinFramework;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class JournalRegisterDailly : Form, EventManager.EventMng_Validate, EventManager.EventMng_PrintReport, EventManager.EventMng_ExitForm
    {
        #region "   FORM LEVEL DECLARATIONS   "

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        /// <summary>
        /// Public menu name; nothing in this class reads or writes it.
        /// </summary>
        public string mvarMenuName = string.Empty;

        const Int32 NO_OF_COLS = 8;
        /// <summary>
        /// Grid column positions. ArrangeDetailGrid adds its columns in exactly this order, so
        /// Fillgrid and the double-click handler can address cells by these indexes. Any change to
        /// the column order must be made in all three places.
        /// </summary>
        const Int32 COL_DATE = 0;
        const Int32 COL_TOBY = 1;
        const Int32 COL_PARTICULAR = 2;
        const Int32 COL_VTYPE = 3;
        const Int32 COL_VNO = 4;
        const Int32 COL_DEBIT = 5;
        const Int32 COL_CREDIT = 6;
        /// <summary>
        /// Hidden column holding the transaction number that the double-click handler uses to open
        /// the voucher.
        /// </summary>
        const Int32 COL_T_NO = 7;
        
        String SSQL = String.Empty;
        String SQuery = String.Empty;
        /// <summary>
        /// Copies of the account-year start and end dates from ModMain, taken each time Fillgrid
        /// runs.
        /// </summary>
        DateTime gDatAccSDate;
        DateTime gDatAccEDate;

        
        /// <summary>
        /// Holds the result of the first query in Fillgrid, which gives one row per transaction
        /// detail line.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// List handed to a new MDIMain instance during Load through passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        #endregion "   FORM LEVEL DECLARATIONS   "

        #region " OBJECTS "

        DbConnect DbConnectObj = new DbConnect();

        MDIMain MDIMainObj = new MDIMain();

        ModMain ModMainObj = new ModMain();

        Common CommonObj = new Common();

        /// <summary>
        /// Event manager instance placed in the global cache under "EventMng" during Load.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion " OBJECTS "
        public JournalRegisterDailly()
        {
            InitializeComponent();
        }

        #region "   EVENT METHODS   "

        /// <summary>
        /// Runs each time the form becomes active. It re-lays out both panels from the current form
        /// size and resets the shared toolbar to blank-form mode with only Print enabled.
        /// </summary>
        private void JournalRegisterDailly_Activated(object sender, EventArgs e)
        {
            try
            {
                // The explicit sizes and positions set below are applied after this call.
                CommonObj.CenterMainFrame(this.HeadingPanel, this);
                // Worked example: with a form width of 1000, the heading becomes 700 wide at left
                // 150, and the detail panel sits directly under it at the same width.
                this.HeadingPanel.Width = this.Width / 2 + 200;
                this.HeadingPanel.Left = (this.Width / 2) - (this.HeadingPanel.Width / 2);
                this.HeadingPanel.Top = 25;
                this.DetailPanel.Width = this.HeadingPanel.Width;
                this.DetailPanel.Left = this.HeadingPanel.Left;
                this.DetailPanel.Top = this.HeadingPanel.Top + this.HeadingPanel.Height;
                // The detail panel fills the remaining height, leaving 90 pixels below the heading
                // for the form's border and margin.
                this.DetailPanel.Height = this.Height - this.HeadingPanel.Height - 90;
                // Load sets KeyPreview to false and this line sets it back to true, so key preview
                // is on once the form is activated.
                this.KeyPreview = true;

                // The active form mode is a static value, so every form that reads
                // MDIMain.mvarActiveFormMode sees this change.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Print");
                setlabelcaption();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Load sequence: lock editing, clear the global print flag, publish the event manager,
        /// then build the grid columns before filling the rows.
        /// </summary>
        private void JournalRegisterDailly_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.UpdateFormEditLock(this, true);
                clsEventManager.IsPrintEnable = false;
                this.KeyPreview = false;
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain m = new MDIMain();
                // This calls passList on a newly created MDIMain object, not on the form's MDI
                // parent.
                m.passList(DCObj);
                // This must run before Fillgrid, because Fillgrid addresses cells by column index.
                ArrangeDetailGrid();
                Fillgrid();
                CommonObj.ApplyColorScheme(this);
            }
            catch
            {
            }
        }
        /// <summary>
        /// When LngId is "2" the title uses the alternate-language string; any other value gives
        /// the English title.
        /// </summary>
        private void setlabelcaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblTitle.Text = "ÁÌÓÔ Ó‘sÃÓ";
            }
            else
            {
                lblTitle.Text = "Journal Register";
            }
        }
        #endregion "   EVENT METHODS   "


        #region "   GENERAL METHODS   "

        /// <summary>
        /// Fills the grid for the month and year held in the hidden labels. Each transaction adds
        /// at most one row: the To/By side decides whether its amount goes in the debit or the
        /// credit column. Any exception is logged through AuditHelper and ends the fill at that
        /// point, so rows added before the failure stay in the grid.
        /// </summary>
        void Fillgrid()
        {
            try
            {
                DataSet ds1 = new DataSet();
                DateTime AccSrtdate; DateTime AccEnddate; DateTime date1;
                Int32 i = 0;

                AccSrtdate = ModMain.gDatAccSDate;
                AccEnddate = ModMain.gDatAccEDate;
                gDatAccSDate = ModMain.gDatAccSDate; 
                gDatAccEDate = ModMain.gDatAccEDate;
                

                date1 = AccSrtdate;
                // The caption combines the month name, looked up from the month number in the
                // current language, with the year text.
                lblMonthYearName.Text = NumberToWord.GetMonthName(CommonObj.checknullint(lblMonth.Text),AppGlobel.Cache["Lng"].ToString())+" "+lblYear.Text;
                
                // The account year has its "Acc :" prefix removed and is trimmed, and single
                // quotes are doubled before it is placed inside the quoted literal. The tDate
                // column is numeric: str() pads an eight-digit yyyymmdd value to ten characters
                // with two leading spaces, so characters 7–8 give the month and left(...,4) gives
                // the year. Only journal ('Jo') vouchers are selected.
                SSQL = " SELECT tblTran.T_no,tblTran.tDate, tblTran_Detail.To_By, ledgers.Name, "
                        + " tblTran.V_Type, tblTran.V_No, tblTran_Detail.Amount, "
                        + " ledgers.L_No  From tblTran, tblTran_Detail, Ledgers "
                        + " WHERE tblTran.T_No = tblTran_Detail.T_No "
                        + " And tblTran_Detail.L_No = ledgers.L_No "
                        + " And tblTran.deptId = ledgers.deptid "
                        + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString()
                        + " and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''") + "'"
                        + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''") + "'"
                        + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''") + "'"
                        + " And substring(str(tblTran.tdate),7,2)=" + this.lblMonth.Text + ""
                        + " And left(tblTran.tdate,4)=" + this.lblYear.Text + ""                        
                        + " And tblTran.V_type='Jo' "
                        + " ORDER BY tblTran.tDate,V_no"
                        + "";
               

                ds = DbConnectObj.GetDataSet(SSQL);
                
                // i is the index of the next grid row. A row is added only just before i is used
                // and i goes up after each add, so Rows[i] is always the row that was just added.
                i = 0;
                // The transaction number of the last row written, used to skip repeat detail lines
                // of the same transaction.
                String T_No = "";

                if (CommonObj.Checknullds(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // For each detail line, this looks up the lines of the same transaction
                        // whose To_By equals the cached "By" text. If no such line exists, no row
                        // is written for this detail line.
                        SSQL = " select tblTran_Detail.*,ledgers.Name as LedgerNAme,tblTran.tDate As TDate "
                        +                   " from tblTran_detail,Ledgers,tblTran "
                        +                   " where tblTran.t_no = " + dr["T_No"].ToString() + " And tblTran.T_No = tblTran_Detail.T_No " 
                        +                   " and tblTran_Detail.L_No = ledgers.L_No  "; 

                        SSQL = SSQL + " And To_By = '" + AppGlobel.Cache["AccountByText"].ToString().Replace("'", "''") + "'";
                        SSQL += " Order By tblTran.tDate ";
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds1))
                        {
                            // The first query returns one row per detail line. This check skips a
                            // line whose transaction was just written, so consecutive lines of one
                            // transaction produce a single grid row.
                            if (T_No == dr["T_No"].ToString()) { continue; }
                            
                            // The date and particular come from the first line of the second
                            // query, while the voucher number and amount come from the current
                            // detail line in dr.
                            if (ds1.Tables[0].Rows[0]["To_By"].ToString().ToUpper() == AppGlobel.Cache["AccountToText"].ToString().ToUpper())
                            {
                                DetailGridView.Rows.Add();
                                DetailGridView.Rows[i].Cells[COL_TOBY].Value = AppGlobel.Cache["AccountToText"].ToString();
                                DetailGridView.Rows[i].Cells[COL_DATE].Value = VbFunction.NumberToDate((Int64)CommonObj.checknullint(ds1.Tables[0].Rows[0]["TDate"]));
                                DetailGridView.Rows[i].Cells[COL_PARTICULAR].Value = ds1.Tables[0].Rows[0]["LedgerName"].ToString();
                                // Maps the two-letter voucher type code to its cached display
                                // label. The double-click handler reverses this mapping.
                                if (dr["V_Type"].ToString() == "Co")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherContra"].ToString(); }
                                else if (dr["V_Type"].ToString() == "Pa")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString(); }
                                else if (dr["V_Type"].ToString() == "Re")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString(); }
                                else if (dr["V_Type"].ToString() == "Jo")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString(); }
                                else if (dr["V_Type"].ToString() == "Sa")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarTranSales"].ToString(); }
                                else if (dr["V_Type"].ToString() == "Pu")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarTranPurchase"].ToString(); }
                                DetailGridView.Rows[i].Cells[COL_VNO].Value = dr["V_No"].ToString();
                                // The amount is stored as an absolute value; the side of the entry
                                // is shown by the column it goes into, not by its sign.
                                DetailGridView.Rows[i].Cells[COL_DEBIT].Value = Math.Abs(CommonObj.checknullDecimal(dr["Amount"].ToString()));
                                DetailGridView.Rows[i].Cells[COL_T_NO].Value = dr["T_No"].ToString();
                                T_No = dr["T_No"].ToString();
                                i = i + 1;
                            }
                            else if (ds1.Tables[0].Rows[0]["To_By"].ToString().ToUpper() == AppGlobel.Cache["AccountByText"].ToString().ToUpper())
                            {
                                DetailGridView.Rows.Add();
                                DetailGridView.Rows[i].Cells[COL_TOBY].Value = AppGlobel.Cache["AccountByText"].ToString();
                                DetailGridView.Rows[i].Cells[COL_DATE].Value = VbFunction.NumberToDate((Int64)CommonObj.checknullint(ds1.Tables[0].Rows[0]["TDate"]));
                                DetailGridView.Rows[i].Cells[COL_PARTICULAR].Value = ds1.Tables[0].Rows[0]["LedgerName"].ToString();
                                if (dr["V_Type"].ToString() == "Co")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherContra"].ToString(); }
                                else if (dr["V_Type"].ToString() == "Pa")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString(); }
                                else if (dr["V_Type"].ToString() == "Re")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString(); }
                                else if (dr["V_Type"].ToString() == "Jo")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString(); }
                                else if (dr["V_Type"].ToString() == "Sa")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarTranSales"].ToString(); }
                                else if (dr["V_Type"].ToString() == "Pu")
                                { DetailGridView.Rows[i].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarTranPurchase"].ToString(); }
                                DetailGridView.Rows[i].Cells[COL_VNO].Value = dr["V_No"].ToString();
                                // Same as the branch above, except the label is the "By" text and
                                // the amount goes into the credit column.
                                DetailGridView.Rows[i].Cells[COL_CREDIT].Value = Math.Abs(CommonObj.checknullDecimal(dr["Amount"].ToString()));
                                DetailGridView.Rows[i].Cells[COL_T_NO].Value = dr["T_No"].ToString();
                                T_No = dr["T_No"].ToString();
                                i = i + 1;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Rebuilds the eight grid columns in the order the COL_ constants expect. The two language
        /// branches differ only in header text. Turning off AutoGenerateColumns stops any bound
        /// data from adding extra columns.
        /// </summary>
        void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;

                DetailGridView.Columns.Clear();

                // LngId "2" selects the alternate-language headers.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    //column 0
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Date";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÈâÓä¼";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    //column 1
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "ToBy";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÁÑâ/éËâÓ";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    //column 2
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Particulars";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ãÕ½È";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    //column 3
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "VchType";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Õâ. Íý»âÓ";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    //column 4
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "VchNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Õâ. Ìï.";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    //column 5
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Credit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "éËâÓ";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    //column 6
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Debit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÁÑâ";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    //column 7
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "T_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "T_No";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);
                    // The transaction number column stays in the grid but is hidden; the
                    // double-click handler reads it at index COL_T_NO.
                    col.Visible = false;
                }
                else
                {
                    //column 0
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Date";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Date";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    //column 1
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "ToBy";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "To/By";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    //column 2
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Particulars";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Particulars";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);
                    
                    //column 3
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "VchType";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Vch Type";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    //column 4
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "VchNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Vch No";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    //column 5
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Credit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Credit";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    //column 6
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Debit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Debit";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    //column 7
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "T_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "T_No";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;
                }
                // Cell text uses the default font from ModMain, and headers use the optional font
                // name and size.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is display-only, so rows change only through Fillgrid.
                DetailGridView.ReadOnly = true;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Opens the voucher for the double-clicked row. It does nothing when the hidden
        /// transaction number is "0" or the type cell is empty. The displayed type label is turned
        /// back into a code by comparing it with the cached labels; if several labels match, the
        /// last check wins. When no label matches, the code stays empty and no caption is set, but
        /// the voucher form still opens.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[COL_T_NO].Value.ToString() == "0") return;
                string VoucherType = "";
                if (DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[COL_VTYPE].Value.ToString() == string.Empty) return;
                
                if (DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[COL_VTYPE].Value.ToString() == AppGlobel.Cache["mvarVoucherContra"].ToString()) VoucherType = "Co";
                if (DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[COL_VTYPE].Value.ToString() == AppGlobel.Cache["mvarVoucherReceipt"].ToString()) VoucherType = "Re";
                if (DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[COL_VTYPE].Value.ToString() == AppGlobel.Cache["mvarVoucherJournal"].ToString()) VoucherType = "Jo";
                if (DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[COL_VTYPE].Value.ToString() == AppGlobel.Cache["mvarVoucherPayment"].ToString()) VoucherType = "Pa";
                if (DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[COL_VTYPE].Value.ToString() == AppGlobel.Cache["mvarVoucherPurchase"].ToString()) VoucherType = "Pu";

                // The voucher type is set on a static field of ContraVoucher before Show, and
                // DisplayData is called after Show, so the form already knows its type when it
                // loads.
                ContraVoucher frmContraVoucherObj = new ContraVoucher();
                ContraVoucher.mvarVoucherType = VoucherType;
                frmContraVoucherObj.MdiParent = this.ParentForm;
                MDIMain.ChildForm = frmContraVoucherObj;
                // Sets the parent window's caption to the voucher kind, in the language chosen by
                // LngId.
                if (VoucherType == "Co")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)MdiParent).CurrentUILabel.Text = "»âënÃýâ Õâé¿Ó";
                    }
                    else
                    {
                        ((MDIMain)MdiParent).CurrentUILabel.Text = "Contra Voucher";
                    }
                }
                if (VoucherType == "Pa")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)MdiParent).CurrentUILabel.Text = "ÍëÑënÃ Õâé¿Ó";
                    }
                    else
                    {
                        ((MDIMain)MdiParent).CurrentUILabel.Text = "Payment Voucher";
                    }
                }
                if (VoucherType == "Re")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)MdiParent).CurrentUILabel.Text = "ÓäÖäpÃ Õâé¿Ó";
                    }
                    else
                    {
                        ((MDIMain)MdiParent).CurrentUILabel.Text = "Receipt Voucher";
                    }
                }
                if (VoucherType == "Jo")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)MdiParent).CurrentUILabel.Text = "ÁÌÓÔ Õâé¿Ó";
                    }
                    else
                    {
                        ((MDIMain)MdiParent).CurrentUILabel.Text = "Journal Voucher";
                    }
                }
                frmContraVoucherObj.Show();
                // Loads the voucher using the transaction number from the hidden column of the
                // clicked row (e.RowIndex). A null value passes through checknullstring before
                // Convert.ToInt64.
                frmContraVoucherObj.DisplayData(Convert.ToInt64(CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_T_NO].Value)));

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        #region " EVENT MANAGER METHODS "
       

        /// <summary>
        /// Called by the event manager when it validates. The form has nothing to save, so it sets
        /// Cancel, Handled and Skip on the shared static flags.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports the grid as shown to Excel, titled with the parent window's current caption
        /// followed by " Report".
        /// </summary>
        public void EventMng_PrintReport()
        {  
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }            
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }        
        
        }


        /// <summary>
        /// Called by the toolbar's exit action; closing the form runs the designer's Dispose.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();            
        }

        #endregion " EVENT MANAGER METHODS "

        #endregion "   GENERAL METHODS   "

        
    }
}
