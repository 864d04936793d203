/*
 * Builds a ledger book over a date range and prints it as a report. The range covers either one
 * ledger or every ledger in the ledger combo. Load fills the group and ledger combos and sets both
 * dates to the account year. Apply rebuilds the grid columns, and MultiLedgerFillView then queries
 * opening balances and transactions, writing rows and per-ledger totals into the grid and the
 * footer labels. Printing copies every grid row into tempLedgerBook under the current user code
 * and opens a report filtered to that user. Double-clicking a transaction row opens its voucher.
 * The fill, print and double-click code all address grid cells by fixed position, so they depend
 * on the column order set in ArrangeDetailGrid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
	/// <summary>
	/// The three interfaces are implemented by EventMng_Validate, EventMng_PrintReport and
	/// EventMng_ExitForm below. Load also places this form's clsEventManager in the application
	/// cache under the key "EventMng".
	/// </summary>
	public class Ledgerbook : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
	{
		private Panel HeadingPanel;
		private Panel DetailPanel;
		private Label lblledger;
		private CheckBox chkwithdetail;
		private Label lblGroup;
		private Label lbltodate;
		private Label lblfromdate;
		private DataGridView DetailGridView;
		private CheckBox chkDategrouping;
		private CheckBox chkShownarration;
		private Panel PNL_footer;
		private Label label7;
		private Label LblClBalanceCr;
		private Label LblCreditAMt;
		private Label LblOpBalanceCr;
		private Label lblclosingbalance;
		private Label lblcurrenttotal;
		private Label lblopeningbalance;
		private Label lblopeningbaldr;
		private Label LblDebitAMt;
		private Label LblOpBalanceDr;
		private Label label2;
		private Label label1;
		private Label LblClBalanceDr;
		/// <summary>
		/// Hidden label (Visible is false in InitializeComponent). MultiLedgerFillView still writes
		/// each processed ledger's combo text into it.
		/// </summary>
		private Label lblTitle;
		public Button btnApply;
		public ComboBox cmbLedger;
		/// <summary>
		/// Both date boxes use the mask "00/00/0000", so a fully typed date is ten characters long.
		/// MultiLedgerFillView relies on this when it tests the from date with Length &gt; 9.
		/// </summary>
		public MaskedTextBox txtToDate;
		public MaskedTextBox txtFromDate;
		public ComboBox cmbgroup;
		private const int NO_OF_COLS = 13;
		/// <summary>
		/// Positions 0 to 20 follow the order in which ArrangeDetailGrid adds its 21 columns. The
		/// fill, print and double-click code index cells by these same numbers written as literals,
		/// for example 11 for the transaction number and 14 to 20 for the ledger id and its balance
		/// totals.
		/// </summary>
		private const int COL_DATE = 0;
		private const int COL_PARTICULAR = 1;
		private const int COL_VNO = 2;
		private const int COL_VTYPE = 3;
		private const int COL_CHEQUENO = 4;
		private const int COL_BillNo = 5;
		private const int COL_DEBIT = 6;
		private const int COL_CREDIT = 7;
		private const int COL_NARRATION = 8;
		private const int col_Balance = 9;
		private const int COL_DIFF = 10;
		private const int COL_T_NO = 11;
		private const int COL_BILL_NO = 12;
		private const int COL_TRANSACTION_TYPE = 13;
		private const int COL_LedgerID = 14;
		private const int COL_OPENINGDEBIT = 15;
		private const int COL_OPENINGCREDIT = 16;
		private const int COL_CURRENTDEBIT = 17;
		private const int COL_CURRENTCREDIT = 18;
		private const int COL_CLOSINGDEBIT = 19;
		private const int COL_CLOSINGCREDIT = 20;
		/// <summary>
		/// Per-ledger working totals. MultiLedgerFillView zeroes all four at the start of each
		/// ledger and again before summing, so after a multi-ledger run they hold only the last
		/// ledger's figures.
		/// </summary>
		private double mDblCreditAmt;
		private double mDblDebitAmt;
		private double mDblCLosingBal;
		private double mDblOpBal;
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;
		/// <summary>
		/// Shared buffer for SQL text. Every method overwrites it before running a query, so no
		/// text carries over from one call to the next.
		/// </summary>
		private string SSQL = string.Empty;
		private string SQuery = string.Empty;
		private DataSet ds = new DataSet();
		/// <summary>
		/// Handed to a new MDIMain's passList during Load.
		/// </summary>
		private System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
		private DbConnect DbConnectObj = new DbConnect();
		private MDIMain MDIMainObj = new MDIMain();
		private ModMain ModMainObj = new ModMain();
		private Common CommonObj = new Common();
		private clsEventManager EventMng = new clsEventManager();
		private AuditHelper AuditHelperObj = new AuditHelper();
		private System.ComponentModel.IContainer components = null;
		public Ledgerbook()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Runs every time the form becomes active, not only once, so layout and toolbar state are
		/// re-applied whenever the user switches back to this form.
		/// </summary>
		private void Ledgerbook_Activated(object sender, EventArgs e)
		{
			try
			{
				// CenterMainFrame is called first, but the sizes and positions set right after it
				// decide the final layout of the heading panel.
				this.CommonObj.CenterMainFrame(this.HeadingPanel, this, null);
				// The heading panel is made 100 pixels narrower than the form and placed at (45,
				// 25). The detail panel and the footer then share its width and left edge and are
				// stacked below it.
				this.HeadingPanel.Width = this.Width - 100;
				this.HeadingPanel.Left = 45;
				this.HeadingPanel.Top = 25;
				this.DetailPanel.Width = this.HeadingPanel.Width;
				this.DetailPanel.Left = this.HeadingPanel.Left;
				this.DetailPanel.Top = this.HeadingPanel.Top + this.HeadingPanel.Height;
				// Both heights are derived from the form height minus 200. Example: form height
				// 700, heading height 93. The detail height is 700 − 93 − 200 = 407, and the
				// footer height is 700 − 407 − 200 = 93, starting right below the detail panel.
				this.DetailPanel.Height = this.Height - this.HeadingPanel.Height - 200;
				this.PNL_footer.Width = this.DetailPanel.Width;
				this.PNL_footer.Left = this.DetailPanel.Left;
				this.PNL_footer.Top = this.DetailPanel.Top + this.DetailPanel.Height;
				this.PNL_footer.Height = this.Height - this.DetailPanel.Height - 200;
				this.KeyPreview = true;
				// Puts the shared toolbar into edit mode and enables only the buttons named
				// AddSave, Print and EditRevert.
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
				this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
				this.MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
				// Columns are built only when none exist yet. ArrangeDetailGrid clears the
				// columns, which also removes the rows, so rebuilding on every activation would
				// wipe a filled grid whenever the user returns to the form.
				if (this.DetailGridView.Columns.Count == 0)
					this.ArrangeDetailGrid();
				// Selecting the whole text of both masked boxes lets a typed date replace the old
				// one.
				this.txtFromDate.SelectAll();
				this.txtToDate.SelectAll();
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Load runs once, before the first Activated. Activated later turns KeyPreview back on,
		/// which is switched off here.
		/// </summary>
		private void Ledgerbook_Load(object sender, EventArgs e)
		{
			try
			{
				this.CommonObj.UpdateFormEditLock(this, true);
				clsEventManager.IsPrintEnable = false;
				this.KeyPreview = false;
				this.CommonObj.ApplyColorScheme(this);
				// Makes this form's event manager reachable from the shared cache under the key
				// "EventMng".
				AppGlobel.Cache.Insert("EventMng", this.EventMng);
				MDIMain passList = new MDIMain();
				passList.passList(this.DCObj);
				// The default range is the account year, taken from ModMain.gDatAccSDate and
				// gDatAccEDate and shown through the masked boxes.
				this.txtFromDate.Text = ModMain.gDatAccSDate.ToString();
				this.txtToDate.Text = ModMain.gDatAccEDate.ToString();
				this.txtFromDate.SelectAll();
				this.txtToDate.SelectAll();
				// FillCombo runs before SetLabelCaption. The captions depend only on the cached
				// LngId, not on the combo contents.
				this.FillCombo();
				this.SetLabelCaption();
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Replaces the captions only when the cached LngId is "2"; for any other value the
		/// designer's English captions stay. The same "2" test chooses the grid headers, the
		/// voucher captions and the report parameter texts elsewhere in this form.
		/// </summary>
		private void SetLabelCaption()
		{
			if (AppGlobel.Cache["LngId"].ToString() == "2")
			{
				this.lblfromdate.Text = "ÈâÓä¼ Éä ð";
				this.lbltodate.Text = "ÈâÓä¼ ÖçËä ð";
				this.lblGroup.Text = "¼âÈç ð";
				this.lblledger.Text = "¼â. »âëÅ ð";
				this.lblopeningbalance.Text = "é½ÅÈä ãÖÔ» ð";
				this.lblcurrenttotal.Text = "¿âÔç »çÔ ð";
				this.lblclosingbalance.Text = "áïãÈÑ ãÖÔ» ð";
				this.btnApply.Text = "áÑÔ";
				this.chkShownarration.Text = "ÌâëïË Êë¼Õä";
				this.chkDategrouping.Text = "ÈâÓä¼ ÁçÉ";
				this.chkwithdetail.Text = "ãÕ½È ÖâÉë";
			}
		}
		/// <summary>
		/// Fills the group combo with every group for the current language, ordered by name. It
		/// then fills the ledger combo with all ledgers of the current department and account year
		/// whose group has that language, regardless of which group is selected. Each ledger item
		/// shows the name, L_No and group name joined by single spaces, and carries L_No as its
		/// value.
		/// </summary>
		private void FillCombo()
		{
			try
			{
				// The language id comes from the application cache and is placed directly into the
				// SQL text.
				this.SSQL = "select Gr_No,Name from Groups Where LngID = " + AppGlobel.Cache["LngId"].ToString() + " Order by Name ";
				this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbgroup, this.SSQL, "Gr_No", "Name", "", 0, "", true);
				// Ledgers are loaded only when the group combo ended up with a selection. If no
				// group was loaded, the ledger combo keeps whatever it held before.
				if (this.cmbgroup.SelectedIndex >= 0)
				{
					// The account year is used as held in gVarAccountYear. MultiLedgerFillView
					// instead strips an "Acc :" prefix from it before filtering.
					this.SSQL = " Select Ledgers.Name + ' ' +  cast(Ledgers.L_No as nvarchar) + ' ' +  Groups.Name As GrName, Ledgers.L_No as L_No  From Ledgers,Groups  Where Ledgers.Gr_No = Groups.Gr_No  And Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + this.CommonObj.gVarAccountYear + "' and Groups.lngId = " + AppGlobel.Cache["LngId"].ToString() + " Order By Ledgers.Name ";
					this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbLedger, this.SSQL, "L_No", "GrName", "", 0, "", true);
				}
				// Selecting index 0 puts the ledger combo on its first entry. MultiLedgerFillView
				// and btnApply_Click treat any index of 0 or below as a run over all ledgers.
				if (this.cmbLedger.Items.Count > 0)
				{
					this.cmbLedger.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Rebuilds the unbound grid from scratch with 21 text columns. They are always added in
		/// the same order, whatever the language or options, so the literal cell indexes used
		/// elsewhere stay valid. The two branches differ only in the header text of the visible
		/// columns. Narration is always added but stays hidden unless Show Narration is ticked, so
		/// that option takes effect on the next Apply, which calls this method.
		/// </summary>
		private void ArrangeDetailGrid()
		{
			try
			{
				this.DetailGridView.Visible = true;
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
				// Columns are not generated automatically and the rows are not bound to any
				// source. MultiLedgerFillView adds every row by hand and writes cells by index.
				this.DetailGridView.AutoGenerateColumns = false;
				// Clearing the columns also empties the rows, so each call starts from an empty
				// grid.
				this.DetailGridView.Columns.Clear();
				// Hebrew-free check of the language: the cached LngId "2" selects the
				// alternate-language headers below. Only header text changes between the branches.
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Date";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "ÈâÓä¼";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.String");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Particulars";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "ãÕ½È";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.String");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "VchNo";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Õâ. Ìï.";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "VchType";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Õâ. Íý»âÓ";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.String");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "chqno";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "¿ë» Ìï.";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "BillNo";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "ãÏÔ Ìï.";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					// Column 5 (bill number) is added and then hidden. MultiLedgerFillView still
					// fills it for payment, receipt, sales and purchase vouchers.
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Debit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "éËâÓ";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Credit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "ÁÑâ";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					// Narration sits at position 8 in both cases; only its visibility depends on
					// the checkbox.
					if (this.chkShownarration.Checked)
					{
						dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
						dataGridViewTextBoxColumn.Name = "Narration";
						dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
						dataGridViewTextBoxColumn.HeaderText = "ÌâëïË";
						dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
						this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					}
					else
					{
						dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
						dataGridViewTextBoxColumn.Name = "Narration";
						dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
						dataGridViewTextBoxColumn.HeaderText = "ÌâëïË";
						dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
						this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
						dataGridViewTextBoxColumn.Visible = false;
					}
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Balance";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Balance";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					// Columns 9 to 20 are all hidden but still carry data. Cell 11 holds the
					// transaction number used by double-click, 12 and 13 hold bill number and
					// transaction type, and 14 to 20 hold the ledger id and its opening, current
					// and closing totals used by printing.
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Difference";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Difference";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "TNo";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "TNo";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "BillNo";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Bill No";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Transaction_Type";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Transaction Type";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "LedgerID";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Ledger ID";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "openingDebit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "openingDebit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "openingCredit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "openingCredit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "CurrentDebit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "CurrentDebit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "CurrentCredit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "CurrentCredit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "ClosingDebit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "ClosingDebit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "ClosingCredit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "ClosingCredit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
				}
				else
				{
					// Same 21 columns in the same order, with English headers.
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Date";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Date";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.String");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Particulars";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Particular";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.String");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "VchNo";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "VchNo";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "VchType";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "VchType";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.String");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "chqno";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Chq. No";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "BillNo";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Bill No";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Debit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Debit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Credit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Credit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					if (this.chkShownarration.Checked)
					{
						dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
						dataGridViewTextBoxColumn.Name = "Narration";
						dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
						dataGridViewTextBoxColumn.HeaderText = "Narration";
						dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
						this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					}
					else
					{
						dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
						dataGridViewTextBoxColumn.Name = "Narration";
						dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
						dataGridViewTextBoxColumn.HeaderText = "Narration";
						dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
						this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
						dataGridViewTextBoxColumn.Visible = false;
					}
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Balance";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Balance";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Difference";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Difference";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "TNo";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "TNo";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "BillNo";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Bill No";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "Transaction_Type";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Transaction Type";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "LedgerID";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "Ledger ID";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "openingDebit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "openingDebit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "openingCredit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "openingCredit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "CurrentDebit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "CurrentDebit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "CurrentCredit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "CurrentCredit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "ClosingDebit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "ClosingDebit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "ClosingCredit";
					dataGridViewTextBoxColumn.DataPropertyName = dataGridViewTextBoxColumn.Name;
					dataGridViewTextBoxColumn.HeaderText = "ClosingCredit";
					dataGridViewTextBoxColumn.ValueType = Type.GetType("System.Int32");
					this.DetailGridView.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn.Visible = false;
				}
				// Cell fonts come from ModMain.gVarDefaultFontName and gVarDefaultFontSize, header
				// fonts from the optional font settings. Hidden columns are styled as well.
				for (int i = 0; i < this.DetailGridView.Columns.Count; i++)
				{
					this.DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
					this.DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
				}
				// Shared grid styling is applied after the fonts. The settings that follow then
				// fix the grid as read-only with both scroll bars.
				this.CommonObj.ArrangeDatagrid(this.DetailGridView);
				this.DetailGridView.AllowUserToResizeRows = false;
				this.DetailGridView.AllowUserToAddRows = false;
				this.DetailGridView.AllowUserToDeleteRows = false;
				// The user cannot edit, add or delete rows, so the grid's content comes only from
				// MultiLedgerFillView.
				this.DetailGridView.ReadOnly = true;
				this.DetailGridView.ScrollBars = ScrollBars.Both;
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}
		/// <summary>
		/// Writes nothing to the database. It shows a saved message, then sets the static Cancel,
		/// Handled and Skip flags of clsEventManager to true. Any exception is swallowed without
		/// logging.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
				MessageBox.Show("LedgerBook Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				clsEventManager.Cancel = true;
				clsEventManager.Handled = true;
				clsEventManager.Skip = true;
			}
			catch
			{
			}
		}
		public void EventMng_ExitForm()
		{
			this.Close();
		}
		/// <summary>
		/// Builds the report data from the grid as it stands, so the output reflects the last
		/// Apply. It deletes this user's old rows from tempLedgerBook, inserts one row per grid
		/// row, and inserts one final row from the footer labels. It then assembles the report file
		/// path and selection formula and shows the report.
		/// </summary>
		public void EventMng_PrintReport()
		{
			try
			{
				DataSet dataSet = new DataSet();
				// Only rows whose addUser equals the current user code are deleted. The report is
				// later filtered on the same addUser value.
				this.SSQL = "Delete tempLedgerBook from tempLedgerBook where addUser = " + AppGlobel.Cache["UserCode"].ToString();
				this.DbConnectObj.GetDataSet(this.SSQL);
				// Every grid row is inserted, including blank spacer rows and the per-ledger
				// summary rows, which carry values only in cells 14 to 20.
				for (int i = 0; i < this.DetailGridView.Rows.Count; i++)
				{
					// Common.Updatenull runs over the whole grid before the cells of each row are
					// read.
					Common.Updatenull(this.DetailGridView);
					// Cells 0 to 4 map to date, particular, voucher number, voucher type and
					// cheque number. Cells 6 and 7 map to TranDebit and TranCredit, cell 14 to
					// ledgerId, cells 15 to 20 to the opening, current and closing debit/credit
					// columns, and cell 8 to Narration. Each value passes through checknullstring
					// and SetQuote before being placed between quotes. Cell 5 and cells 9 to 13
					// are not stored.
					this.SSQL = string.Concat(new string[]
					{
						" Insert into tempLedgerBook (orgId,deptId,ledgerDate,particular,vno,vType,chequeNo,TranDebit,TranCredit,ledgerId,openingDebit,openingCredit,CurrentDebit, CurrentCredit,ClosingDebit,ClosingCredit,Narration,addUser) values('",
						AppGlobel.Cache["OrgId"].ToString(),
						"','",
						AppGlobel.Cache["DeptId"].ToString(),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[0].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[1].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[2].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[3].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[4].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[6].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[7].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[14].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[15].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[16].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[17].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[18].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[19].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[20].Value.ToString())),
						"','",
						this.CommonObj.SetQuote(this.CommonObj.checknullstring(this.DetailGridView.Rows[i].Cells[8].Value.ToString())),
						"','",
						AppGlobel.Cache["UserCode"].ToString(),
						"')"
					});
					this.DbConnectObj.GetDataSet(this.SSQL);
				}
				Common.Updatenull(this.DetailGridView);
				// Final row: empty text fields and zero transaction amounts, followed by the
				// selected ledger's value and the footer label texts. Those labels hold the last
				// ledger processed by MultiLedgerFillView. After an all-ledger Apply, the debit,
				// credit and closing-debit labels hold the "00.00" set by btnApply_Click.
				this.SSQL = string.Concat(new object[]
				{
					" Insert into tempLedgerBook (orgId,deptId,ledgerDate,particular,vno,vType,chequeNo,TranDebit,TranCredit,ledgerId,openingDebit,openingCredit,CurrentDebit, CurrentCredit,ClosingDebit,ClosingCredit,Narration,addUser) values('",
					AppGlobel.Cache["OrgId"].ToString(),
					"','",
					AppGlobel.Cache["DeptId"].ToString(),
					"','' ,'' ,'' ,'' ,'','",
					0,
					"','",
					0,
					"','",
					this.CommonObj.checknullint(this.cmbLedger.SelectedValue),
					"','",
					this.LblOpBalanceDr.Text,
					"','",
					this.LblOpBalanceCr.Text,
					"','",
					this.LblDebitAMt.Text,
					"','",
					this.LblCreditAMt.Text,
					"','",
					this.LblClBalanceDr.Text,
					"','",
					this.LblClBalanceCr.Text,
					"','','",
					AppGlobel.Cache["UserCode"].ToString(),
					"')"
				});
				this.DbConnectObj.GetDataSet(this.SSQL);
				// Report path is gStrReportPath + "Report" + Common.getversion() + "\" + the
				// cached Lng + "\Acc_LedgerBook.rpt", giving one report folder per version and
				// language. The variable named Formula holds this path.
				string[] array = new string[6];
				array[0] = ModMain.gStrReportPath;
				array[1] = "Report";
				array[2] = Common.getversion();
				array[3] = "\\";
				array[4] = AppGlobel.Cache["Lng"].ToString();
				array[5] = "\\Acc_LedgerBook.rpt";
				string Formula = string.Concat(array);
				// The selection formula starts with "1 = 1" so each filter can be appended with "
				// and ". Example: with account year text "Acc : X" and user code 7, the result is
				// " 1 = 1  and {Ledgers.accYear} = 'X' and {tempLedgerBook.addUser} = 7".
				string str = " 1 = 1 ";
				str = str + " and {Ledgers.accYear} = '" + this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
				str = str + " and {tempLedgerBook.addUser} = " + AppGlobel.Cache["UserCode"].ToString();
				CrystalReportForm crystalReportForm = new CrystalReportForm();
				// Both branches pass the named values ForDate and ReportTitle. Only their text
				// depends on the language, and ForDate embeds the raw text of the two date boxes.
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					string[] queryArray = new string[]
					{
						"ForDate",
						"ReportTitle"
					};
					string[] queryValueArray = new string[]
					{
						" ( ÈâÓä¼ " + this.txtFromDate.Text + "  Éä  " + this.txtToDate.Text + " ) ",
						"¼âÈâÕÚä"
					};
					crystalReportForm.GenerateRep(Formula, str, null, 0, null, queryArray, queryValueArray, false, false, "");
				}
				else
				{
					string[] queryArray = new string[]
					{
						"ForDate",
						"ReportTitle"
					};
					string[] queryValueArray = new string[]
					{
						" ( From Date " + this.txtFromDate.Text + "  TO " + this.txtToDate.Text + " ) ",
						"Leder Book"
					};
					crystalReportForm.GenerateRep(Formula, str, null, 0, null, queryArray, queryValueArray, false, false, "");
				}
				// Show rather than ShowDialog, so the report window opens without blocking this
				// form.
				crystalReportForm.Show();
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}
		/// <summary>
		/// Rebuilds the columns, which clears earlier results, then fills the grid.
		/// MultiLedgerFillView restores the ledger combo's original index before returning, so the
		/// check below sees the user's own choice. An index of 0 or none means an all-ledger run:
		/// the grid is hidden, the debit, credit and closing-debit labels are reset, and printing
		/// is left as the way to see the result. Exceptions are ignored.
		/// </summary>
		public void btnApply_Click(object sender, EventArgs e)
		{
			try
			{
				this.ArrangeDetailGrid();
				this.MultiLedgerFillView();
				if (this.cmbLedger.SelectedIndex <= 0)
				{
					this.LblDebitAMt.Text = "00.00";
					this.LblCreditAMt.Text = "00.00";
					this.LblClBalanceDr.Text = "00.00";
					this.DetailGridView.Visible = false;
					MessageBox.Show("Click On Print button to view the report !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// The Enter handlers select the whole masked text when a date box gains focus, so a new
		/// date overwrites the old one.
		/// </summary>
		private void txtfromdate_Enter(object sender, EventArgs e)
		{
			this.txtFromDate.SelectAll();
			this.txtFromDate.Focus();
		}
		private void txttodate_Enter(object sender, EventArgs e)
		{
			this.txtToDate.SelectAll();
			this.txtToDate.Focus();
		}
		/// <summary>
		/// Reloads the ledger combo when the group changes. An index above 0 restricts the list to
		/// the chosen group's GR_No. Index 0 or no selection lists all ledgers, as FillCombo does.
		/// Items here join name, L_No and group with five spaces, so their text differs from
		/// FillCombo's, but the value is L_No either way.
		/// </summary>
		private void cmbgroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				DataSet dataSet = new DataSet();
				if (this.cmbgroup.SelectedIndex > 0)
				{
					this.SSQL = string.Concat(new object[]
					{
						" Select Ledgers.L_No , Ledgers.Name + '     ' + cast(Ledgers.L_No as nvarchar) + '     ' +",
						"Groups.Name As GrName From Ledgers,Groups  Where Ledgers.Gr_No = Groups.Gr_No  And Ledgers.deptId = ",
						AppGlobel.Cache["DeptId"].ToString(),
						" and Ledgers.accYear = '",
						this.CommonObj.gVarAccountYear,
						"' and Groups.lngId = ",
						AppGlobel.Cache["LngId"].ToString(),
						" and Groups.GR_No = ",
						this.cmbgroup.SelectedValue,
						" Order By Ledgers.Name "
					});
				}
				else
				{
					this.SSQL = " Select Ledgers.L_No , Ledgers.Name + '     ' + cast(Ledgers.L_No as nvarchar) + '     ' +Groups.Name As GrName From Ledgers,Groups  Where Ledgers.Gr_No = Groups.Gr_No  And Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + this.CommonObj.gVarAccountYear + "' and Groups.lngId = " + AppGlobel.Cache["LngId"].ToString() + " Order By Ledgers.Name ";
				}
				dataSet = this.DbConnectObj.GetDataSet(this.SSQL);
				this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbLedger, this.SSQL, "L_No", "GrName", "", 0, "", true);
				// The first ledger entry is selected after each reload, which puts Apply back into
				// all-ledger mode.
				if (this.cmbLedger.Items.Count > 0)
				{
					this.cmbLedger.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Opens the voucher behind the double-clicked row. Rows whose hidden cell 11 (transaction
		/// number) is "0", or whose voucher-type cell 3 is empty, are ignored.
		/// </summary>
		private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (this.DetailGridView.Rows[this.DetailGridView.CurrentCell.RowIndex].Cells[11].Value.ToString() != "0")
				{
					string mvarVoucherContra = "";
					// Cell 3 holds the display caption written by MultiLedgerFillView. It is
					// mapped back to a two-letter code by comparing it with the same cached
					// captions. If nothing matches, the code stays empty.
					if (!(this.DetailGridView.Rows[this.DetailGridView.CurrentCell.RowIndex].Cells[3].Value.ToString() == string.Empty))
					{
						if (this.DetailGridView.Rows[this.DetailGridView.CurrentCell.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["mvarVoucherContra"].ToString())
						{
							mvarVoucherContra = "Co";
						}
						if (this.DetailGridView.Rows[this.DetailGridView.CurrentCell.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["mvarVoucherReceipt"].ToString())
						{
							mvarVoucherContra = "Re";
						}
						if (this.DetailGridView.Rows[this.DetailGridView.CurrentCell.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["mvarVoucherJournal"].ToString())
						{
							mvarVoucherContra = "Jo";
						}
						if (this.DetailGridView.Rows[this.DetailGridView.CurrentCell.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["mvarVoucherPayment"].ToString())
						{
							mvarVoucherContra = "Pa";
						}
						if (this.DetailGridView.Rows[this.DetailGridView.CurrentCell.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["mvarVoucherPurchase"].ToString())
						{
							mvarVoucherContra = "Pu";
						}
						if (this.DetailGridView.Rows[this.DetailGridView.CurrentCell.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["mvarVoucherSales"].ToString())
						{
							mvarVoucherContra = "Sa";
						}
						// A new voucher form is created for each double-click. Its type code is
						// set on the static ContraVoucher.mvarVoucherType before the form is
						// shown.
						ContraVoucher contraVoucher = new ContraVoucher();
						ContraVoucher.mvarVoucherType = mvarVoucherContra;
						// Sets ModMain.RemainOpen, RemainChildName and RemainChildActiveMode to
						// true, "Ledgerbook" and the fmNoAction mode name, and registers the
						// voucher as MDIMain's child form.
						ModMain.RemainOpen = true;
						ModMain.RemainChildName = "Ledgerbook";
						ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
						this.CommonObj.ApplyColorScheme(contraVoucher);
						contraVoucher.MdiParent = this.ParentForm;
						MDIMain.ChildForm = contraVoucher;
						// The parent's CurrentUILabel is updated only for contra, payment, receipt
						// and journal. Purchase and sales leave the label unchanged.
						if (mvarVoucherContra == "Co")
						{
							if (AppGlobel.Cache["LngId"].ToString() == "2")
							{
								((MDIMain)this.MdiParent).CurrentUILabel.Text = "»âënÃýâ Õâé¿Ó";
							}
							else
							{
								((MDIMain)this.MdiParent).CurrentUILabel.Text = "Contra Voucher";
							}
						}
						if (mvarVoucherContra == "Pa")
						{
							if (AppGlobel.Cache["LngId"].ToString() == "2")
							{
								((MDIMain)this.MdiParent).CurrentUILabel.Text = "ÍëÑënÃ Õâé¿Ó";
							}
							else
							{
								((MDIMain)this.MdiParent).CurrentUILabel.Text = "Payment Voucher";
							}
						}
						if (mvarVoucherContra == "Re")
						{
							if (AppGlobel.Cache["LngId"].ToString() == "2")
							{
								((MDIMain)this.MdiParent).CurrentUILabel.Text = "ÓäÖäpÃ Õâé¿Ó";
							}
							else
							{
								((MDIMain)this.MdiParent).CurrentUILabel.Text = "Receipt Voucher";
							}
						}
						if (mvarVoucherContra == "Jo")
						{
							if (AppGlobel.Cache["LngId"].ToString() == "2")
							{
								((MDIMain)this.MdiParent).CurrentUILabel.Text = "ÁÌÓÔ Õâé¿Ó";
							}
							else
							{
								((MDIMain)this.MdiParent).CurrentUILabel.Text = "Journal Voucher";
							}
						}
						contraVoucher.Show();
						// DisplayData receives the transaction number from cell 11 of the clicked
						// row, passed through checknullstring and converted to Int64.
						contraVoucher.DisplayData(Convert.ToInt64(this.CommonObj.checknullstring(this.DetailGridView.Rows[e.RowIndex].Cells[11].Value)));
					}
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Fills the grid for the chosen ledger, or for every ledger, one block of rows per ledger.
		/// For each ledger it steps the combo to that ledger and works out the opening balance as
		/// of the from date. It then lists the ledger's transactions in the range with their contra
		/// lines and sums the debit and credit cells of its block. From those sums it computes the
		/// closing balance into the footer labels, adds a summary row, and copies the ledger id and
		/// totals into hidden cells 14 to 20 of every row in the block. rowIndex is the next grid
		/// row to write and runs across all ledgers, so blocks follow one another.
		/// </summary>
		private void MultiLedgerFillView()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				DataSet paraSet = new DataSet();
				// iOP holds syspara.PaymentVoucherOpen, or 0 when the query returns no data. When
				// it is 1, the min(TD_No) choice of the contra line below also skips this ledger's
				// own lines.
				int iOP = 0;
				this.SSQL = "select PaymentVoucherOpen from syspara";
				paraSet = this.DbConnectObj.GetDataSet(this.SSQL);
				if (this.CommonObj.Checknullds(paraSet))
				{
					iOP = this.CommonObj.checknullint(paraSet.Tables[0].Rows[0]["PaymentVoucherOpen"]);
				}
				// The original index is remembered and restored at the end. An index above 0
				// processes just that ledger; otherwise indexes 1 to Count−1 are processed,
				// skipping entry 0. Example: with 5 items and index 0 selected, ledgers at 1, 2, 3
				// and 4 are processed. With a single item the loop does not run.
				int index = this.cmbLedger.SelectedIndex;
				int lastIndex;
				int firstIndex;
				if (this.cmbLedger.SelectedIndex > 0)
				{
					lastIndex = this.cmbLedger.SelectedIndex;
					firstIndex = this.cmbLedger.SelectedIndex;
				}
				else
				{
					lastIndex = this.cmbLedger.Items.Count - 1;
					firstIndex = 1;
				}
				int rowIndex = 0;
				for (int i = firstIndex; i <= lastIndex; i++)
				{
					// Stepping the combo is how the current ledger is chosen, because the later
					// queries read cmbLedger.SelectedValue rather than ledgerNo. No selection
					// handler is attached to cmbLedger, so this only changes SelectedValue and
					// Text.
					this.cmbLedger.SelectedIndex = i;
					int ledgerNo = this.CommonObj.checknullint(this.cmbLedger.SelectedValue.ToString());
					DataSet tranSet = null;
					string balanceType = "";
					string voucherType = "";
					string entrySide = "";
					bool firstEntry = false;
					// All footer labels are cleared for each ledger. Later only one opening label
					// and one closing label are filled, so the other of each pair stays empty.
					this.LblOpBalanceCr.Text = "";
					this.LblOpBalanceDr.Text = "";
					this.LblCreditAMt.Text = "";
					this.LblDebitAMt.Text = "";
					this.LblClBalanceCr.Text = "";
					this.LblClBalanceDr.Text = "";
					this.lblopeningbaldr.Text = "";
					this.lblTitle.Text = this.cmbLedger.Text;
					this.mDblOpBal = 0.0;
					this.mDblCreditAmt = 0.0;
					this.mDblDebitAmt = 0.0;
					this.mDblCLosingBal = 0.0;
					string lastDate = "";
					// startRow marks the first grid row of this ledger's block. It bounds both the
					// totals loop and the back-fill of cells 14 to 20.
					int startRow = rowIndex;
					// Reads the ledger's master row. The account-year text has "Acc :" removed and
					// is trimmed, so "Acc : X" becomes "X"; every year filter in this method uses
					// the same stripping.
					this.SSQL = string.Concat(new object[]
					{
						"Select * From Ledgers  Where L_No= ",
						ledgerNo,
						" And deptId = ",
						AppGlobel.Cache["DeptId"].ToString(),
						" and accYear = '",
						this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(),
						"'"
					});
					this.SSQL += " Order By Name";
					tranSet = this.DbConnectObj.GetDataSet(this.SSQL);
					if (this.CommonObj.Checknullds(tranSet))
					{
						// Type is trimmed, upper-cased and compared with the cached AccountCrText.
						// A match makes the opening credit-side. Anything else, including a
						// missing ledger row where balanceType stays "", ends on the debit side.
						if (tranSet.Tables[0].Rows[0]["Type"].ToString().Trim().ToUpper() == AppGlobel.Cache["AccountCrText"].ToString().Trim().ToUpper())
						{
							balanceType = AppGlobel.Cache["AccountCrText"].ToString();
							this.LblOpBalanceCr.Text = tranSet.Tables[0].Rows[0]["Op_Balance"].ToString();
						}
						else
						{
							balanceType = AppGlobel.Cache["AccountDrText"].ToString();
							this.LblOpBalanceDr.Text = tranSet.Tables[0].Rows[0]["Op_Balance"].ToString();
						}
						// The opening starts at Op_Balance as stored. Type only decides which
						// label shows it, not its sign.
						this.mDblOpBal = Convert.ToDouble(this.CommonObj.checknullDecimal(tranSet.Tables[0].Rows[0]["Op_Balance"]));
					}
					// The opening is adjusted only when the from date is non-empty and parses as a
					// date. Both sums below are added, not subtracted, so any debit/credit
					// difference comes only from the sign of the stored Amount. Example:
					// Op_Balance 1000, To-side sum 500 and By-side sum −200 give an opening of
					// 1300.
					if (this.txtFromDate.Text.Trim() != "" && VbFunction.IsDate(this.txtFromDate.Text))
					{
						// Sums only lines of this ledger on the To side, in the same department
						// and year, with OldYear = 0. Dates are compared as numbers through
						// VbFunction.DateToNumber.
						this.SSQL = " Select Sum(tblTran_Detail.Amount) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No   And tblTran_Detail.L_No = " + this.cmbLedger.SelectedValue + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran_Detail.accYear = '" + this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And tblTran_Detail.To_By ='" + AppGlobel.Cache["AccountToText"].ToString() + "' And tblTran.OldYear  = 0 ";
						this.SSQL = this.SSQL + " And tblTran.tDate < " + VbFunction.DateToNumber(this.txtFromDate.Text);
						tranSet = this.DbConnectObj.GetDataSet(this.SSQL);
						if (this.CommonObj.Checknullds(tranSet) && tranSet != null)
						{
							if (this.CommonObj.Checknullds(tranSet) && this.CommonObj.checknullstring(tranSet.Tables[0].Rows[0][0]) != "")
							{
								this.mDblOpBal += Convert.ToDouble(this.CommonObj.checknullDecimal(tranSet.Tables[0].Rows[0][0]));
							}
						}
						this.SSQL = " Select Sum(Amount) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No   And tblTran_Detail.L_No = " + this.cmbLedger.SelectedValue + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran_Detail.accYear = '" + this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And tblTran_Detail.To_By = '" + AppGlobel.Cache["AccountByText"].ToString() + "' And tblTran.OldYear=0 ";
						// The By-side date limit is applied only when the from text is longer than
						// 9 characters; a filled "00/00/0000" mask has 10. Otherwise the sum
						// covers the whole year.
						if (this.txtFromDate.Text.Trim().Length > 9)
						{
							this.SSQL = this.SSQL + " And tblTran.tDate < " + VbFunction.DateToNumber(this.txtFromDate.Text);
						}
						tranSet = new DataSet();
						tranSet = this.DbConnectObj.GetDataSet(this.SSQL);
						if (this.CommonObj.Checknullds(tranSet) && tranSet != null)
						{
							if (this.CommonObj.Checknullds(tranSet) && this.CommonObj.checknullstring(tranSet.Tables[0].Rows[0][0]) != "")
							{
								this.mDblOpBal += Convert.ToDouble(this.CommonObj.checknullDecimal(tranSet.Tables[0].Rows[0][0]));
							}
						}
					}
					// The adjusted opening overwrites the raw Op_Balance written earlier into one
					// of the two opening labels.
					if (balanceType == AppGlobel.Cache["AccountCrText"].ToString())
					{
						this.LblOpBalanceCr.Text = Convert.ToString(this.mDblOpBal);
					}
					else
					{
						this.LblOpBalanceDr.Text = Convert.ToString(this.mDblOpBal);
					}
					// Lists one row per transaction touching this ledger, with Sum(Amount) over
					// this ledger's lines as TotalAmount, ordered by date, T_No, V_Type and V_No.
					// Both range bounds are inclusive, and each is left out when its box is empty
					// or not a date.
					this.SSQL = string.Concat(new object[]
					{
						" select PBill_No,Bill_No,To_By,V_Type,V_No,Transaction_Type,Narration,Sum(Amount) as TotalAmount,tblTran.T_No as T_No ,RepeatLedger From tblTran,tblTran_Detail Where tblTran.t_no=tblTran_Detail.t_no  and tblTran_Detail.l_no = ",
						this.cmbLedger.SelectedValue,
						" and tblTran.deptId = ",
						AppGlobel.Cache["DeptId"].ToString(),
						" and tblTran.accYear = '",
						this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(),
						"' and tblTran_Detail.accYear = '",
						this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(),
						"'"
					});
					if (this.txtFromDate.Text.Trim() != string.Empty && VbFunction.IsDate(this.txtFromDate.Text))
					{
						this.SSQL = this.SSQL + " And  tblTran.tDate >= " + VbFunction.DateToNumber(this.txtFromDate.Text);
					}
					if (this.txtToDate.Text.Trim() != string.Empty && VbFunction.IsDate(this.txtToDate.Text))
					{
						this.SSQL = this.SSQL + " And tblTran.tDate <= " + VbFunction.DateToNumber(this.txtToDate.Text);
					}
					this.SSQL += " Group By PBill_No,Bill_No,To_By,V_Type,V_No,Transaction_Type,Narration,tblTran.T_No,tblTran.tDate,RepeatLedger  ";
					this.SSQL += " Order by tblTran.tDate,tblTran.T_No,tblTran.V_Type,tblTran.V_No  ";
					tranSet = this.DbConnectObj.GetDataSet(this.SSQL);
					if (this.CommonObj.Checknullds(tranSet))
					{
						for (int j = 0; j < tranSet.Tables[0].Rows.Count; j++)
						{
							// firstEntry marks the first detail line of this transaction. The With
							// Detail layout uses it to write the header row.
							firstEntry = true;
							// Detail query: every line of the transaction, joined to its ledger
							// for name and Type, plus the transaction's date, narration, bill,
							// transaction type and cheque number, all restricted to the department
							// and account year.
							this.SSQL = "Select tblTran_Detail.*,Ledgers.Type,Ledgers.Name as LedgerName,tblTran.tDate As TDate1,tblTran.Narration,tblTran.Bill_No,tblTran.Transaction_Type,Cheque_No From tbltran_detail,Ledgers,tblTran Where tblTran.t_no = " + tranSet.Tables[0].Rows[j]["T_No"].ToString() + " And tblTran.T_No = tblTran_Detail.T_No  And tblTran_Detail.L_No = Ledgers.L_No   And Ledgers.deptId = tblTran.deptId  and Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran_Detail.accYear = '" + this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.accYear = '" + this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
							// Without With Detail, only lines on the opposite side are kept: a To
							// header keeps By lines and a By header keeps To lines.
							if (!this.chkwithdetail.Checked)
							{
								if (tranSet.Tables[0].Rows[j]["To_By"].ToString() == AppGlobel.Cache["AccountToText"].ToString())
								{
									this.SSQL = this.SSQL + " And To_By =  '" + AppGlobel.Cache["AccountByText"].ToString() + "'";
								}
								else if (tranSet.Tables[0].Rows[j]["To_By"].ToString() == AppGlobel.Cache["AccountByText"].ToString())
								{
									this.SSQL = this.SSQL + " And To_By = '" + AppGlobel.Cache["AccountToText"].ToString() + "' ";
								}
							}
							// Unless RepeatLedger is 1, this ledger's own lines are excluded, so
							// the rows name the other accounts.
							if (this.CommonObj.checknullint(tranSet.Tables[0].Rows[j]["RepeatLedger"]) != 1)
							{
								this.SSQL = this.SSQL + " And tblTran_Detail.L_No <> " + this.cmbLedger.SelectedValue;
							}
							// Without With Detail, the lines are further narrowed to the single
							// opposite-side line with the lowest TD_No. Each transaction then
							// yields at most one grid row.
							if (!this.chkwithdetail.Checked)
							{
								this.SSQL = this.SSQL + " And tblTran_Detail.TD_No = (Select min(T.Td_No) From tblTran_Detail as T Where T.T_No = " + tranSet.Tables[0].Rows[j]["T_No"].ToString();
								if (iOP == 1)
								{
									this.SSQL = this.SSQL + " AND T.L_NO <> " + this.cmbLedger.SelectedValue;
								}
								if (tranSet.Tables[0].Rows[j]["To_By"].ToString() == AppGlobel.Cache["AccountToText"].ToString())
								{
									this.SSQL = this.SSQL + " And T.To_By = '" + AppGlobel.Cache["AccountByText"].ToString() + "'";
								}
								else if (tranSet.Tables[0].Rows[j]["To_By"].ToString() == AppGlobel.Cache["AccountByText"].ToString())
								{
									this.SSQL = this.SSQL + " And T.To_By = '" + AppGlobel.Cache["AccountToText"].ToString() + "' ";
								}
								this.SSQL += " ) ";
							}
							// Ordering is by date only, so lines of the same transaction come in
							// the database's order.
							this.SSQL += " Order By tblTran.tDate ";
							DataSet detailSet = this.DbConnectObj.GetDataSet(this.SSQL);
							string mvarAccountBY = AppGlobel.Cache["AccountByText"].ToString();
							string mvarAccountTO = AppGlobel.Cache["AccountToText"].ToString();
							int detailRow = 0;
							// Each detail line first appends a grid row. entrySide is the side
							// opposite this ledger's: a To header gives By, anything else gives
							// To.
							while (detailRow < detailSet.Tables[0].Rows.Count)
							{
								this.DetailGridView.Rows.Add();
								voucherType = tranSet.Tables[0].Rows[j]["V_Type"].ToString();
								if (tranSet.Tables[0].Rows[j]["To_By"].ToString() == AppGlobel.Cache["AccountToText"].ToString())
								{
									entrySide = AppGlobel.Cache["AccountByText"].ToString();
								}
								else
								{
									entrySide = AppGlobel.Cache["AccountToText"].ToString();
								}
								// With With Detail and more than one line, a header row marked as
								// per detail is followed by breakdown rows. Otherwise each detail
								// line becomes one full row showing the other ledger's name.
								if (this.chkwithdetail.Checked && detailSet.Tables[0].Rows.Count > 1)
								{
									// Breakdown rows lag one line behind. On line k (k ≥ 1) the
									// previous line's name, absolute amount and Type go into the
									// particulars cell, and on the last line that line is written
									// as well. Trace with lines d0, d1, d2: d0 gives the header,
									// d1 writes d0, and d2 writes d1 and then d2. Rows.Add runs 7
									// times while rowIndex advances 4, so writes always land on
									// existing rows and spare blank rows collect at the grid's
									// end.
									if (!firstEntry)
									{
										this.DetailGridView.Rows[rowIndex].Cells[1].Value = string.Concat(new object[]
										{
											this.CommonObj.checknullstring(detailSet.Tables[0].Rows[detailRow - 1]["LedgerName"].ToString()),
											" ",
											Math.Abs(this.CommonObj.checknullDecimal(detailSet.Tables[0].Rows[detailRow - 1]["Amount"].ToString())),
											this.CommonObj.checknullstring(detailSet.Tables[0].Rows[detailRow - 1]["Type"].ToString())
										});
										rowIndex++;
										this.DetailGridView.Rows.Add();
										if (detailRow == detailSet.Tables[0].Rows.Count - 1)
										{
											this.DetailGridView.Rows.Add();
											this.DetailGridView.Rows[rowIndex].Cells[1].Value = string.Concat(new object[]
											{
												this.CommonObj.checknullstring(detailSet.Tables[0].Rows[detailRow]["LedgerName"].ToString()),
												" ",
												Math.Abs(this.CommonObj.checknullDecimal(detailSet.Tables[0].Rows[detailRow]["Amount"].ToString())),
												this.CommonObj.checknullstring(detailSet.Tables[0].Rows[detailRow]["Type"].ToString())
											});
											rowIndex++;
											this.DetailGridView.Rows.Add();
										}
									}
									else
									{
										// Header row of the breakdown. It carries the date,
										// voucher fields and transaction total, while particulars
										// shows the as-per-detail marker text for the current
										// language.
										firstEntry = false;
										if (entrySide == mvarAccountTO)
										{
											// With Date Grouping, the date is written only when it
											// differs from lastDate, which runs across this
											// ledger's transactions and restarts for each ledger.
											// Without grouping every row gets its date.
											// NumberToDate turns the stored numeric tDate back
											// into text.
											if (this.chkDategrouping.Checked && lastDate != VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString())))
											{
												this.DetailGridView.Rows[rowIndex].Cells[0].Value = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
												lastDate = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
											}
											else if (!this.chkDategrouping.Checked)
											{
												this.DetailGridView.Rows[rowIndex].Cells[0].Value = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
											}
											if (AppGlobel.Cache["LngId"].ToString() == "2")
											{
												this.DetailGridView.Rows[rowIndex].Cells[1].Value = "(  ãÕ½ÈÑâï  )";
											}
											else
											{
												this.DetailGridView.Rows[rowIndex].Cells[1].Value = "(as per detail)";
											}
											// The two-letter code is turned into the cached
											// caption in cell 3; CellDoubleClick reverses this
											// mapping. Payment, receipt, sales and purchase also
											// put PBill_No into hidden cell 5 with "<Select>"
											// removed. An unknown code leaves cell 3 empty, so
											// double-click ignores that row.
											switch (voucherType)
											{
												case "Co":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherContra"].ToString();
													break;
												case "Pa":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString();
													this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
													break;
												case "Re":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString();
													this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
													break;
												case "Jo":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString();
													break;
												case "Sa":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherSales"].ToString();
													this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
													break;
												case "Pu":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherPurchase"].ToString();
													this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
													break;
											}
											// Cell 2 gets the voucher number and cell 11 the T_No.
											// Cell 4 gets the cheque number from the detail line,
											// and cell 8 the narration with newlines replaced by
											// spaces so it fits one grid line. Cells 12 and 13 get
											// Bill_No and Transaction_Type.
											this.DetailGridView.Rows[rowIndex].Cells[2].Value = tranSet.Tables[0].Rows[j]["V_No"].ToString();
											this.DetailGridView.Rows[rowIndex].Cells[11].Value = tranSet.Tables[0].Rows[j]["T_No"].ToString();
											this.DetailGridView.Rows[rowIndex].Cells[4].Value = this.CommonObj.checknullstring(detailSet.Tables[0].Rows[detailRow]["Cheque_No"].ToString());
											this.DetailGridView.Rows[rowIndex].Cells[8].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Narration"]).Replace(Environment.NewLine, " ");
											// On the To side the transaction total goes positive
											// into debit cell 6. On the By side it goes into
											// credit cell 7 multiplied by −1, so a TotalAmount of
											// −300 shows as a credit of 300.
											this.DetailGridView.Rows[rowIndex].Cells[6].Value = this.CommonObj.checknullDecimal(tranSet.Tables[0].Rows[j]["TotalAmount"]);
											this.DetailGridView.Rows[rowIndex].Cells[12].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Bill_No"]);
											this.DetailGridView.Rows[rowIndex].Cells[13].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Transaction_Type"]);
											rowIndex++;
										}
										else if (entrySide == mvarAccountBY)
										{
											if (this.chkDategrouping.Checked && lastDate != VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString())))
											{
												this.DetailGridView.Rows[rowIndex].Cells[0].Value = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
												lastDate = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
											}
											else if (!this.chkDategrouping.Checked)
											{
												this.DetailGridView.Rows[rowIndex].Cells[0].Value = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
											}
											if (AppGlobel.Cache["LngId"].ToString() == "2")
											{
												this.DetailGridView.Rows[rowIndex].Cells[1].Value = "(  ãÕ½ÈÑâï  )";
											}
											else
											{
												this.DetailGridView.Rows[rowIndex].Cells[1].Value = "(as per detail)";
											}
											switch (voucherType)
											{
												case "Co":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherContra"].ToString();
													break;
												case "Pa":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString();
													this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
													break;
												case "Re":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString();
													this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
													break;
												case "Jo":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString();
													break;
												case "Sa":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherSales"].ToString();
													this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
													break;
												case "Pu":
													this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherPurchase"].ToString();
													this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
													break;
											}
											this.DetailGridView.Rows[rowIndex].Cells[2].Value = tranSet.Tables[0].Rows[j]["V_No"].ToString();
											this.DetailGridView.Rows[rowIndex].Cells[11].Value = tranSet.Tables[0].Rows[j]["T_No"].ToString();
											this.DetailGridView.Rows[rowIndex].Cells[4].Value = this.CommonObj.checknullstring(detailSet.Tables[0].Rows[detailRow]["Cheque_No"].ToString());
											this.DetailGridView.Rows[rowIndex].Cells[8].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Narration"]).Replace(Environment.NewLine, " ");
											this.DetailGridView.Rows[rowIndex].Cells[7].Value = -1.0 * this.CommonObj.checknullDecimal(tranSet.Tables[0].Rows[j]["TotalAmount"]);
											this.DetailGridView.Rows[rowIndex].Cells[12].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Bill_No"]);
											this.DetailGridView.Rows[rowIndex].Cells[13].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Transaction_Type"]);
											rowIndex++;
										}
									}
								}
								else
								{
									// Single-row layout: particulars shows the detail line's
									// ledger name, while the amount is still the transaction total
									// from the header query, not that line's own amount.
									if (entrySide == mvarAccountTO)
									{
										if (this.chkDategrouping.Checked && lastDate != VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString())))
										{
											this.DetailGridView.Rows[rowIndex].Cells[0].Value = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
											lastDate = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
										}
										else if (!this.chkDategrouping.Checked)
										{
											this.DetailGridView.Rows[rowIndex].Cells[0].Value = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
										}
										this.DetailGridView.Rows[rowIndex].Cells[1].Value = this.CommonObj.checknullstring(detailSet.Tables[0].Rows[detailRow]["LedgerName"].ToString());
										switch (voucherType)
										{
											case "Co":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherContra"].ToString();
												break;
											case "Pa":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString();
												this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
												break;
											case "Re":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString();
												this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
												break;
											case "Jo":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString();
												break;
											case "Sa":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherSales"].ToString();
												this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
												break;
											case "Pu":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherPurchase"].ToString();
												this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
												break;
										}
										this.DetailGridView.Rows[rowIndex].Cells[2].Value = tranSet.Tables[0].Rows[j]["V_No"].ToString();
										this.DetailGridView.Rows[rowIndex].Cells[11].Value = tranSet.Tables[0].Rows[j]["T_No"].ToString();
										this.DetailGridView.Rows[rowIndex].Cells[4].Value = this.CommonObj.checknullstring(detailSet.Tables[0].Rows[detailRow]["Cheque_No"].ToString());
										this.DetailGridView.Rows[rowIndex].Cells[8].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Narration"]).Replace(Environment.NewLine, " ");
										this.DetailGridView.Rows[rowIndex].Cells[6].Value = this.CommonObj.checknullDecimal(tranSet.Tables[0].Rows[j]["TotalAmount"]);
										this.DetailGridView.Rows[rowIndex].Cells[12].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Bill_No"]);
										this.DetailGridView.Rows[rowIndex].Cells[13].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Transaction_Type"]);
										rowIndex++;
									}
									else if (entrySide == mvarAccountBY)
									{
										if (this.chkDategrouping.Checked && lastDate != VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString())))
										{
											this.DetailGridView.Rows[rowIndex].Cells[0].Value = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
											lastDate = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
										}
										else if (!this.chkDategrouping.Checked)
										{
											this.DetailGridView.Rows[rowIndex].Cells[0].Value = VbFunction.NumberToDate((long)this.CommonObj.checknullint(detailSet.Tables[0].Rows[detailRow]["TDate1"].ToString()));
										}
										this.DetailGridView.Rows[rowIndex].Cells[1].Value = this.CommonObj.checknullstring(detailSet.Tables[0].Rows[detailRow]["LedgerName"].ToString());
										switch (voucherType)
										{
											case "Co":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherContra"].ToString();
												break;
											case "Pa":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString();
												this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
												break;
											case "Re":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString();
												this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
												break;
											case "Jo":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString();
												break;
											case "Sa":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherSales"].ToString();
												this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
												break;
											case "Pu":
												this.DetailGridView.Rows[rowIndex].Cells[3].Value = AppGlobel.Cache["mvarVoucherPurchase"].ToString();
												this.DetailGridView.Rows[rowIndex].Cells[5].Value = VbFunction.CheckNull(tranSet.Tables[0].Rows[j]["PBill_No"], true, "").ToString().Replace("<Select>", "");
												break;
										}
										this.DetailGridView.Rows[rowIndex].Cells[2].Value = tranSet.Tables[0].Rows[j]["V_No"].ToString();
										this.DetailGridView.Rows[rowIndex].Cells[11].Value = tranSet.Tables[0].Rows[j]["T_No"].ToString();
										this.DetailGridView.Rows[rowIndex].Cells[4].Value = this.CommonObj.checknullstring(detailSet.Tables[0].Rows[detailRow]["Cheque_No"].ToString());
										this.DetailGridView.Rows[rowIndex].Cells[8].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Narration"]).Replace(Environment.NewLine, " ");
										this.DetailGridView.Rows[rowIndex].Cells[7].Value = -1.0 * this.CommonObj.checknullDecimal(tranSet.Tables[0].Rows[j]["TotalAmount"]);
										this.DetailGridView.Rows[rowIndex].Cells[12].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Bill_No"]);
										this.DetailGridView.Rows[rowIndex].Cells[13].Value = this.CommonObj.checknullstring(tranSet.Tables[0].Rows[j]["Transaction_Type"]);
										rowIndex++;
									}
								}
								detailRow++;
							}
						}
					}
					// Totals come from the grid, not from queries. Only this ledger's block, rows
					// startRow to rowIndex−1, is summed, and only cells that are non-empty and
					// pass IsNumeric count, so header and breakdown rows without amounts add
					// nothing.
					this.mDblCreditAmt = 0.0;
					this.mDblDebitAmt = 0.0;
					for (int j = startRow; j < rowIndex; j++)
					{
						if (this.CommonObj.checknullstring(this.DetailGridView.Rows[j].Cells[7].Value) != "")
						{
							if (VbFunction.IsNumeric(this.DetailGridView.Rows[j].Cells[7].Value.ToString()))
							{
								this.mDblCreditAmt += Convert.ToDouble(this.CommonObj.checknullDecimal(this.DetailGridView.Rows[j].Cells[7].Value.ToString()));
							}
						}
						if (this.CommonObj.checknullstring(this.DetailGridView.Rows[j].Cells[6].Value) != "")
						{
							if (VbFunction.IsNumeric(this.DetailGridView.Rows[j].Cells[6].Value.ToString()))
							{
								this.mDblDebitAmt += Convert.ToDouble(this.CommonObj.checknullDecimal(this.DetailGridView.Rows[j].Cells[6].Value.ToString()));
							}
						}
					}
					// The labels show "0" when a sum is exactly zero and the summed value
					// otherwise.
					this.LblCreditAMt.Text = "0";
					this.LblDebitAMt.Text = "0";
					if (this.mDblCreditAmt != 0.0)
					{
						this.LblCreditAMt.Text = Convert.ToString(this.mDblCreditAmt);
					}
					if (this.mDblDebitAmt != 0.0)
					{
						this.LblDebitAMt.Text = Convert.ToString(this.mDblDebitAmt);
					}
					// Closing is the credit opening plus credit, minus the debit opening and
					// debit, counting only labels that pass IsNumeric. Example: debit opening
					// 1300, debit 250, credit 400 and no credit opening give 400 − 1300 − 250 =
					// −1150.
					this.mDblCLosingBal = 0.0;
					if (VbFunction.IsNumeric(this.LblOpBalanceCr.Text))
					{
						this.mDblCLosingBal += Convert.ToDouble(this.CommonObj.checknullDecimal(this.LblOpBalanceCr.Text));
					}
					if (VbFunction.IsNumeric(this.LblCreditAMt.Text))
					{
						this.mDblCLosingBal += Convert.ToDouble(this.CommonObj.checknullDecimal(this.LblCreditAMt.Text));
					}
					if (VbFunction.IsNumeric(this.LblOpBalanceDr.Text))
					{
						this.mDblCLosingBal -= Convert.ToDouble(this.CommonObj.checknullDecimal(this.LblOpBalanceDr.Text));
					}
					if (VbFunction.IsNumeric(this.LblDebitAMt.Text))
					{
						this.mDblCLosingBal -= Convert.ToDouble(this.CommonObj.checknullDecimal(this.LblDebitAMt.Text));
					}
					// A positive closing goes to the credit label. Zero or negative goes to the
					// debit label, negated so it shows as a positive figure: −1150 shows as 1150,
					// and zero shows as "0".
					if (this.mDblCLosingBal > 0.0)
					{
						this.LblClBalanceCr.Text = Convert.ToString(this.mDblCLosingBal);
					}
					else
					{
						this.LblClBalanceDr.Text = (0.0 - this.CommonObj.checknullDecimal(this.mDblCLosingBal.ToString())).ToString();
					}
					// Appends the ledger's summary row. Its visible cells stay empty; cell 14 gets
					// the ledger id, cells 15 and 16 the opening debit and credit, cell 17 the
					// current debit, and cells 19 and 20 the closing debit and credit.
					this.DetailGridView.Rows.Add();
					if (this.DetailGridView.Rows.Count >= rowIndex)
					{
						this.DetailGridView.Rows[rowIndex].Cells[17].Value = this.LblDebitAMt.Text;
						this.DetailGridView.Rows[rowIndex].Cells[14].Value = this.cmbLedger.SelectedValue;
						this.DetailGridView.Rows[rowIndex].Cells[14].Value = this.cmbLedger.SelectedValue;
						this.DetailGridView.Rows[rowIndex].Cells[15].Value = this.LblOpBalanceDr.Text;
						this.DetailGridView.Rows[rowIndex].Cells[16].Value = this.LblOpBalanceCr.Text;
						this.DetailGridView.Rows[rowIndex].Cells[19].Value = this.LblClBalanceDr.Text;
						this.DetailGridView.Rows[rowIndex].Cells[20].Value = this.LblClBalanceCr.Text;
					}
					// Back-fill: every row in the ledger's block gets the ledger id and the
					// block's totals in cells 14 to 20. Each row inserted into tempLedgerBook on
					// print then carries its own ledger's balances.
					for (int row = startRow; row < rowIndex; row++)
					{
						this.DetailGridView.Rows[row].Cells[14].Value = this.cmbLedger.SelectedValue;
						this.DetailGridView.Rows[row].Cells[15].Value = this.LblOpBalanceDr.Text;
						this.DetailGridView.Rows[row].Cells[16].Value = this.LblOpBalanceCr.Text;
						this.DetailGridView.Rows[row].Cells[17].Value = this.LblDebitAMt.Text;
						this.DetailGridView.Rows[row].Cells[18].Value = this.LblCreditAMt.Text;
						this.DetailGridView.Rows[row].Cells[19].Value = this.LblClBalanceDr.Text;
						this.DetailGridView.Rows[row].Cells[20].Value = this.LblClBalanceCr.Text;
					}
					// Steps past the summary row so the next ledger's block starts below it.
					rowIndex++;
				}
				// Restores the user's selection. After an all-ledger run, lblTitle and the footer
				// labels still show the last ledger processed.
				this.cmbLedger.SelectedIndex = index;
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				// The cursor is reset before logging, so a failure does not leave the wait cursor
				// showing.
				Cursor.Current = Cursors.Default;
				this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}
		/// <summary>
		/// Disposes the designer container when disposing, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Lays out three panels. The heading panel holds the masked date boxes, group and ledger
		/// combos, the three option boxes and Apply. The detail panel holds the grid, docked to
		/// fill it. The footer holds opening, current and closing figures, debit on the left and
		/// credit on the right, all starting at "00.00". It also wires the group change, Apply
		/// click, date Enter, grid double-click and the form's Activated and Load events.
		/// </summary>
		private void InitializeComponent()
		{
			this.HeadingPanel = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.chkDategrouping = new System.Windows.Forms.CheckBox();
			this.chkShownarration = new System.Windows.Forms.CheckBox();
			this.cmbgroup = new System.Windows.Forms.ComboBox();
			this.btnApply = new System.Windows.Forms.Button();
			this.cmbLedger = new System.Windows.Forms.ComboBox();
			this.lblledger = new System.Windows.Forms.Label();
			this.chkwithdetail = new System.Windows.Forms.CheckBox();
			this.lblGroup = new System.Windows.Forms.Label();
			this.txtToDate = new System.Windows.Forms.MaskedTextBox();
			this.lbltodate = new System.Windows.Forms.Label();
			this.txtFromDate = new System.Windows.Forms.MaskedTextBox();
			this.lblfromdate = new System.Windows.Forms.Label();
			this.DetailPanel = new System.Windows.Forms.Panel();
			this.DetailGridView = new System.Windows.Forms.DataGridView();
			this.PNL_footer = new System.Windows.Forms.Panel();
			this.LblClBalanceDr = new System.Windows.Forms.Label();
			this.LblDebitAMt = new System.Windows.Forms.Label();
			this.LblOpBalanceDr = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblopeningbaldr = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.LblClBalanceCr = new System.Windows.Forms.Label();
			this.LblCreditAMt = new System.Windows.Forms.Label();
			this.LblOpBalanceCr = new System.Windows.Forms.Label();
			this.lblclosingbalance = new System.Windows.Forms.Label();
			this.lblcurrenttotal = new System.Windows.Forms.Label();
			this.lblopeningbalance = new System.Windows.Forms.Label();
			this.HeadingPanel.SuspendLayout();
			this.DetailPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DetailGridView).BeginInit();
			this.PNL_footer.SuspendLayout();
			base.SuspendLayout();
			this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HeadingPanel.Controls.Add(this.lblTitle);
			this.HeadingPanel.Controls.Add(this.chkDategrouping);
			this.HeadingPanel.Controls.Add(this.chkShownarration);
			this.HeadingPanel.Controls.Add(this.cmbgroup);
			this.HeadingPanel.Controls.Add(this.btnApply);
			this.HeadingPanel.Controls.Add(this.cmbLedger);
			this.HeadingPanel.Controls.Add(this.lblledger);
			this.HeadingPanel.Controls.Add(this.chkwithdetail);
			this.HeadingPanel.Controls.Add(this.lblGroup);
			this.HeadingPanel.Controls.Add(this.txtToDate);
			this.HeadingPanel.Controls.Add(this.lbltodate);
			this.HeadingPanel.Controls.Add(this.txtFromDate);
			this.HeadingPanel.Controls.Add(this.lblfromdate);
			this.HeadingPanel.Location = new System.Drawing.Point(12, 22);
			this.HeadingPanel.Name = "HeadingPanel";
			this.HeadingPanel.Size = new System.Drawing.Size(736, 93);
			this.HeadingPanel.TabIndex = 0;
			this.HeadingPanel.Tag = "3";
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(12, 4);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(0, 13);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Tag = "";
			this.lblTitle.Visible = false;
			this.chkDategrouping.AutoSize = true;
			this.chkDategrouping.Location = new System.Drawing.Point(369, 65);
			this.chkDategrouping.Name = "chkDategrouping";
			this.chkDategrouping.Size = new System.Drawing.Size(95, 17);
			this.chkDategrouping.TabIndex = 11;
			this.chkDategrouping.Tag = "";
			this.chkDategrouping.Text = "Date Grouping";
			this.chkDategrouping.UseVisualStyleBackColor = true;
			this.chkShownarration.AutoSize = true;
			this.chkShownarration.Location = new System.Drawing.Point(211, 65);
			this.chkShownarration.Name = "chkShownarration";
			this.chkShownarration.Size = new System.Drawing.Size(99, 17);
			this.chkShownarration.TabIndex = 10;
			this.chkShownarration.Tag = "";
			this.chkShownarration.Text = "Show Narration";
			this.chkShownarration.UseVisualStyleBackColor = true;
			this.cmbgroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbgroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbgroup.FormattingEnabled = true;
			this.cmbgroup.Location = new System.Drawing.Point(15, 42);
			this.cmbgroup.Name = "cmbgroup";
			this.cmbgroup.Size = new System.Drawing.Size(167, 21);
			this.cmbgroup.TabIndex = 6;
			this.cmbgroup.Tag = "";
			this.cmbgroup.SelectedIndexChanged += new System.EventHandler(this.cmbgroup_SelectedIndexChanged);
			this.btnApply.Location = new System.Drawing.Point(644, 40);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 23);
			this.btnApply.TabIndex = 9;
			this.btnApply.Tag = "";
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			this.cmbLedger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbLedger.FormattingEnabled = true;
			this.cmbLedger.Location = new System.Drawing.Point(300, 40);
			this.cmbLedger.Name = "cmbLedger";
			this.cmbLedger.Size = new System.Drawing.Size(320, 21);
			this.cmbLedger.TabIndex = 8;
			this.cmbLedger.Tag = "";
			this.lblledger.Location = new System.Drawing.Point(171, 45);
			this.lblledger.Name = "lblledger";
			this.lblledger.Size = new System.Drawing.Size(120, 18);
			this.lblledger.TabIndex = 7;
			this.lblledger.Tag = "";
			this.lblledger.Text = "Ledger :";
			this.lblledger.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.chkwithdetail.AutoSize = true;
			this.chkwithdetail.Location = new System.Drawing.Point(518, 65);
			this.chkwithdetail.Name = "chkwithdetail";
			this.chkwithdetail.Size = new System.Drawing.Size(78, 17);
			this.chkwithdetail.TabIndex = 12;
			this.chkwithdetail.Tag = "";
			this.chkwithdetail.Text = "With Detail";
			this.chkwithdetail.UseVisualStyleBackColor = true;
			this.lblGroup.AutoSize = true;
			this.lblGroup.Location = new System.Drawing.Point(18, 17);
			this.lblGroup.Name = "lblGroup";
			this.lblGroup.Size = new System.Drawing.Size(42, 13);
			this.lblGroup.TabIndex = 5;
			this.lblGroup.Tag = "";
			this.lblGroup.Text = "Group :";
			this.txtToDate.Location = new System.Drawing.Point(525, 10);
			this.txtToDate.Mask = "00/00/0000";
			this.txtToDate.Name = "txtToDate";
			this.txtToDate.Size = new System.Drawing.Size(95, 20);
			this.txtToDate.TabIndex = 4;
			this.txtToDate.Tag = "3";
			this.txtToDate.ValidatingType = typeof(DateTime);
			this.txtToDate.Enter += new System.EventHandler(this.txttodate_Enter);
			this.lbltodate.AutoSize = true;
			this.lbltodate.Location = new System.Drawing.Point(435, 13);
			this.lbltodate.Name = "lbltodate";
			this.lbltodate.Size = new System.Drawing.Size(52, 13);
			this.lbltodate.TabIndex = 3;
			this.lbltodate.Tag = "";
			this.lbltodate.Text = "To Date :";
			this.txtFromDate.Location = new System.Drawing.Point(300, 10);
			this.txtFromDate.Mask = "00/00/0000";
			this.txtFromDate.Name = "txtFromDate";
			this.txtFromDate.Size = new System.Drawing.Size(96, 20);
			this.txtFromDate.TabIndex = 2;
			this.txtFromDate.Tag = "3";
			this.txtFromDate.ValidatingType = typeof(DateTime);
			this.txtFromDate.Enter += new System.EventHandler(this.txtfromdate_Enter);
			this.lblfromdate.Location = new System.Drawing.Point(171, 13);
			this.lblfromdate.Name = "lblfromdate";
			this.lblfromdate.Size = new System.Drawing.Size(120, 18);
			this.lblfromdate.TabIndex = 1;
			this.lblfromdate.Tag = "";
			this.lblfromdate.Text = "From Date :";
			this.lblfromdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.DetailPanel.Controls.Add(this.DetailGridView);
			this.DetailPanel.Location = new System.Drawing.Point(12, 121);
			this.DetailPanel.Name = "DetailPanel";
			this.DetailPanel.Size = new System.Drawing.Size(736, 266);
			this.DetailPanel.TabIndex = 1;
			this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DetailGridView.Location = new System.Drawing.Point(0, 0);
			this.DetailGridView.Name = "DetailGridView";
			this.DetailGridView.Size = new System.Drawing.Size(736, 266);
			this.DetailGridView.TabIndex = 0;
			this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
			this.PNL_footer.BackColor = System.Drawing.SystemColors.ControlLight;
			this.PNL_footer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PNL_footer.Controls.Add(this.LblClBalanceDr);
			this.PNL_footer.Controls.Add(this.LblDebitAMt);
			this.PNL_footer.Controls.Add(this.LblOpBalanceDr);
			this.PNL_footer.Controls.Add(this.label2);
			this.PNL_footer.Controls.Add(this.label1);
			this.PNL_footer.Controls.Add(this.lblopeningbaldr);
			this.PNL_footer.Controls.Add(this.label7);
			this.PNL_footer.Controls.Add(this.LblClBalanceCr);
			this.PNL_footer.Controls.Add(this.LblCreditAMt);
			this.PNL_footer.Controls.Add(this.LblOpBalanceCr);
			this.PNL_footer.Controls.Add(this.lblclosingbalance);
			this.PNL_footer.Controls.Add(this.lblcurrenttotal);
			this.PNL_footer.Controls.Add(this.lblopeningbalance);
			this.PNL_footer.Location = new System.Drawing.Point(13, 394);
			this.PNL_footer.Name = "PNL_footer";
			this.PNL_footer.Size = new System.Drawing.Size(735, 89);
			this.PNL_footer.TabIndex = 1;
			this.LblClBalanceDr.Location = new System.Drawing.Point(370, 65);
			this.LblClBalanceDr.Name = "LblClBalanceDr";
			this.LblClBalanceDr.Size = new System.Drawing.Size(93, 18);
			this.LblClBalanceDr.TabIndex = 10;
			this.LblClBalanceDr.Tag = "";
			this.LblClBalanceDr.Text = "00.00";
			this.LblClBalanceDr.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.LblDebitAMt.Location = new System.Drawing.Point(370, 36);
			this.LblDebitAMt.Name = "LblDebitAMt";
			this.LblDebitAMt.Size = new System.Drawing.Size(93, 18);
			this.LblDebitAMt.TabIndex = 6;
			this.LblDebitAMt.Tag = "";
			this.LblDebitAMt.Text = "00.00";
			this.LblDebitAMt.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.LblOpBalanceDr.Location = new System.Drawing.Point(370, 12);
			this.LblOpBalanceDr.Name = "LblOpBalanceDr";
			this.LblOpBalanceDr.Size = new System.Drawing.Size(93, 18);
			this.LblOpBalanceDr.TabIndex = 3;
			this.LblOpBalanceDr.Tag = "";
			this.LblOpBalanceDr.Text = "00.00";
			this.LblOpBalanceDr.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label2.Location = new System.Drawing.Point(55, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 18);
			this.label2.TabIndex = 1;
			this.label2.Tag = "3";
			this.label2.Text = "Debit Amount :";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label2.Visible = false;
			this.label1.Location = new System.Drawing.Point(55, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 18);
			this.label1.TabIndex = 0;
			this.label1.Tag = "3";
			this.label1.Text = "Credit Amount :";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label1.Visible = false;
			this.lblopeningbaldr.Location = new System.Drawing.Point(55, 11);
			this.lblopeningbaldr.Name = "lblopeningbaldr";
			this.lblopeningbaldr.Size = new System.Drawing.Size(120, 18);
			this.lblopeningbaldr.TabIndex = 7;
			this.lblopeningbaldr.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblopeningbaldr.Visible = false;
			this.label7.Location = new System.Drawing.Point(270, 49);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(382, 13);
			this.label7.TabIndex = 8;
			this.label7.Tag = "";
			this.label7.Text = "----------------------------------------------------------------------------------------------------------";
			this.LblClBalanceCr.Location = new System.Drawing.Point(481, 66);
			this.LblClBalanceCr.Name = "LblClBalanceCr";
			this.LblClBalanceCr.Size = new System.Drawing.Size(95, 18);
			this.LblClBalanceCr.TabIndex = 11;
			this.LblClBalanceCr.Tag = "";
			this.LblClBalanceCr.Text = "00.00";
			this.LblClBalanceCr.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.LblCreditAMt.Location = new System.Drawing.Point(481, 37);
			this.LblCreditAMt.Name = "LblCreditAMt";
			this.LblCreditAMt.Size = new System.Drawing.Size(95, 18);
			this.LblCreditAMt.TabIndex = 7;
			this.LblCreditAMt.Tag = "";
			this.LblCreditAMt.Text = "00.00";
			this.LblCreditAMt.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.LblOpBalanceCr.Location = new System.Drawing.Point(481, 12);
			this.LblOpBalanceCr.Name = "LblOpBalanceCr";
			this.LblOpBalanceCr.Size = new System.Drawing.Size(95, 18);
			this.LblOpBalanceCr.TabIndex = 4;
			this.LblOpBalanceCr.Tag = "";
			this.LblOpBalanceCr.Text = "00.00";
			this.LblOpBalanceCr.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblclosingbalance.Location = new System.Drawing.Point(246, 65);
			this.lblclosingbalance.Name = "lblclosingbalance";
			this.lblclosingbalance.Size = new System.Drawing.Size(120, 18);
			this.lblclosingbalance.TabIndex = 9;
			this.lblclosingbalance.Tag = "";
			this.lblclosingbalance.Text = "Closing Balance :";
			this.lblclosingbalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblcurrenttotal.Location = new System.Drawing.Point(246, 36);
			this.lblcurrenttotal.Name = "lblcurrenttotal";
			this.lblcurrenttotal.Size = new System.Drawing.Size(120, 18);
			this.lblcurrenttotal.TabIndex = 5;
			this.lblcurrenttotal.Tag = "";
			this.lblcurrenttotal.Text = "Current Total :";
			this.lblcurrenttotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblopeningbalance.Location = new System.Drawing.Point(246, 11);
			this.lblopeningbalance.Name = "lblopeningbalance";
			this.lblopeningbalance.Size = new System.Drawing.Size(120, 18);
			this.lblopeningbalance.TabIndex = 2;
			this.lblopeningbalance.Tag = "";
			this.lblopeningbalance.Text = "Opening Balance :";
			this.lblopeningbalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(763, 495);
			base.ControlBox = false;
			base.Controls.Add(this.PNL_footer);
			base.Controls.Add(this.HeadingPanel);
			base.Controls.Add(this.DetailPanel);
			base.Name = "Ledgerbook";
			this.ShowIcon = false;
			base.Activated += new System.EventHandler(this.Ledgerbook_Activated);
			base.Load += new System.EventHandler(this.Ledgerbook_Load);
			this.HeadingPanel.ResumeLayout(false);
			this.HeadingPanel.PerformLayout();
			this.DetailPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.DetailGridView).EndInit();
			this.PNL_footer.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
