/*
 * Shows a two-sided day book for one date: the opening balance of the ledger with L_No 2, that
 * day's entries against other ledgers split into a credit (left) and a debit (right) half of one
 * grid, per-ledger totals, and a closing balance. Load sets defaults and captions. Activated lays
 * out the panels and builds the grid columns once. The Apply button rebuilds the columns and runs
 * FillGrid, which does all querying and writes cells by position. Running totals live in form
 * fields that FillGrid fills, and the toolbar reaches the form through the three EventMng
 * interfaces for validation, export and close.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;


using VidyalayaWin.Forms.BasicForm;


using System.Data;
using Brimeria.VidyalayaWinFramework;


namespace VidyalayaWin
{
	public class Rojmel : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
	{
		private const int NO_OF_COLS = 13;
		#region Constants
		/// <summary>
		/// Grid column positions. FillGrid writes cells by the same indexes as literal numbers, so
		/// the column order built in ArrangeDetailGrid must stay in this order: credit 0-3, debit
		/// 4-7, then the two hidden T_No columns at 8 and 9.
		/// </summary>
		private const int COL_CR_PARTICULAR = 0;
		private const int COL_CR_V_NO = 1;
		private const int COL_CR_CASH = 2;
		private const int COL_CR_TRANSFER = 3;
		private const int COL_DR_PARTICULAR = 4;
		private const int COL_DR_V_NO = 5;
		private const int COL_DR_CASH = 6;
		private const int COL_DR_TRANSFER = 7;
		private const int COL_CR_T_NO = 8;
		private const int COL_DR_T_NO = 9;
		#endregion
		#region  Variables
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		/// <summary>
		/// Cash-column totals for the credit and debit halves. FillGrid zeroes both before each
		/// fill, and they feed the closing balance and the two footer amount labels. Entries placed
		/// in the transfer columns are summed in FillGrid locals instead.
		/// </summary>
		private double mDblCreditAmt;
		private double mDblDebitAmt;
		/// <summary>
		/// Set at the end of FillGrid to opening balance minus debit cash plus credit cash.
		/// </summary>
		private double mDblCLosingBal;
		/// <summary>
		/// Opening balance for the chosen date. It is the ledger's Op_Balance plus both sums of
		/// that ledger's entries dated before the date. It is only assigned when the ledger query
		/// returns data.
		/// </summary>
		private double mdblOpBal;

		public string mvarMenuName = string.Empty;
		
		

		private string SSQL = string.Empty;
		private string SQuery = string.Empty;
		DataSet ds = new DataSet();
		/// <summary>
		/// Handed to a freshly created MDIMain through passList during Load.
		/// </summary>
		List<clsDataManager> DCObj = new List<clsDataManager>();

		#endregion
		#region  Other Class Declaration

		DbConnect DbConnectObj = new DbConnect();
		MDIMain MDIMainObj = new MDIMain();
		ModMain ModMainObj = new ModMain();
		Common CommonObj = new Common();
		clsEventManager EventMng = new clsEventManager();
		AuditHelper AuditHelperObj = new AuditHelper();
		/// <summary>
		/// Result holder reassigned by every query in FillGrid, including the per-entry lookups
		/// inside both loops, so its contents only reflect the most recent call.
		/// </summary>
		DataSet rs = new DataSet();

		private Panel HeadingPanel;
		private Panel DetailPanel;
		private Button btnApply;
		private MaskedTextBox txtFromDate;
		private Label lblfromdate;
		private DataGridView DetailGridView;
		private Panel PNL_footer;
		private Label LblDebitAMt;
		private Label lblopeningbaldr;
		private Label LblCreditAMt;
		private Label lblCurrentTotal;
		private Label lblDebitTran;
		private Label lblCreditTran;

		private System.ComponentModel.IContainer components = null;
		
		#endregion

		public Rojmel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// When the cached LngId is "2", swaps the date label, Apply button and footer caption for
		/// the alternate texts. Any other value keeps the designer's English captions. Failures are
		/// logged, not raised.
		/// </summary>
		private void SetLabelCaption()
		{
			try
			{
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					lblfromdate.Text =	"ÈâÓä¼ Éä ð";
					btnApply.Text = "ÏÓâÏÓ";
					lblCurrentTotal.Text = "¿âÔç ÃíÃÔ ð";
				}
			}
			catch (Exception ex)
			{
			    AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Runs every time the form gains focus, so layout and toolbar state are reapplied on each
		/// activation rather than once.
		/// </summary>
		private void Rojmel_Activated(object sender, EventArgs e)
		{
			try
			{
				CommonObj.CenterMainFrame(HeadingPanel, this, null);
				// The heading is 100 pixels narrower than the form and inset 50. The detail panel
				// sits below it and takes the height left after a 150-pixel allowance.
				HeadingPanel.Width = (Width - 100);
				HeadingPanel.Left = 50;
				HeadingPanel.Top = 25;

				DetailPanel.Width = HeadingPanel.Width;
				DetailPanel.Left = HeadingPanel.Left;
				DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
				DetailPanel.Height = (Height - HeadingPanel.Height) - 150;


				PNL_footer.Width = DetailPanel.Width;
				PNL_footer.Left = DetailPanel.Left;
				PNL_footer.Top = DetailPanel.Top + DetailPanel.Height;
				// Footer height reuses the same allowance. For example, a form height of 600 with
				// a 52-high heading gives a detail height of 600-52-150=398 and a footer height of
				// 600-398-150=52.
				PNL_footer.Height = (Height - DetailPanel.Height) - 150;
				
				// Load turns KeyPreview off, and it is switched on here once the form is active.
				KeyPreview = true;


				// Puts the shared toolbar in edit mode and leaves only the AddSave, Print and
				// EditRevert buttons enabled for this form.
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
				MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
				MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

				// Builds the columns only on the first activation, so refocusing the form does not
				// wipe a grid that FillGrid has already filled.
				if (DetailGridView.Columns.Count == 0)
					ArrangeDetailGrid();

				txtFromDate.SelectAll();
			}
			catch (Exception ex)
			{
			    AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}


		/// <summary>
		/// One-time setup before the form is first shown. It applies the edit lock and colour
		/// scheme, turns printing off, and registers this form's event manager in the app cache.
		/// </summary>
		private void Rojmel_Load(object sender, EventArgs e)
		{
			try
			{
			
				CommonObj.UpdateFormEditLock(this, true);
				clsEventManager.IsPrintEnable = false;
				KeyPreview = false;
				CommonObj.ApplyColorScheme(this);

				// Stores this form's clsEventManager under the "EventMng" cache key.
				AppGlobel.Cache.Insert("EventMng", EventMng);

				// passList is called on a new MDIMain instance, not on the MdiParent of this form.
				var mdiMainObj = new MDIMain();
				mdiMainObj.passList(DCObj);
				// Today's date in dd/MM/yyyy fits the 00/00/0000 mask, so Apply works without the
				// user typing a date.
				txtFromDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
				SetLabelCaption();

			    
			}
			catch (Exception ex)
			{
			    AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
			
		}
		/// <summary>
		/// Rebuilds all ten text columns in the same order for either language; only the header
		/// texts differ. Columns get empty names and no data binding, because FillGrid fills every
		/// cell by index.
		/// </summary>
		private void ArrangeDetailGrid()
		{
			try
			{
				DataGridViewColumn col = new DataGridViewTextBoxColumn();
				DetailGridView.AutoGenerateColumns = false;
				// Clearing the columns of a DataGridView also removes all of its rows. Each call
				// therefore starts from an empty grid, which FillGrid relies on when it inserts
				// rows from index 0.
				DetailGridView.Columns.Clear();

				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					#region  Credit

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "ÁÑâ ãÕ½È";
					DetailGridView.Columns.Add(col);


					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Õ.Ìï";
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Óí»Å";
					DetailGridView.Columns.Add(col);


					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "ÏÊÔí.";
					DetailGridView.Columns.Add(col);


					#endregion
					#region  Debit
					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "éËâÓ ãÕ½È";
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Õ.Ìï";
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Óí»Å";
					DetailGridView.Columns.Add(col);


					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "ÏÊÔí";
					DetailGridView.Columns.Add(col);

					// The last two columns hold the T_No of each credit entry (index 8) and debit
					// entry (index 9). They are hidden but are still exported with the grid.
					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "t_nO";
					DetailGridView.Columns.Add(col);
					col.Visible = false;

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "t_nO";
					DetailGridView.Columns.Add(col);
					col.Visible = false;

					#endregion
				}
				else
				{
					#region  Credit
					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Credit Detail";
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Vo No.";
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Cash";
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Diff.";
					DetailGridView.Columns.Add(col);

					#endregion
					#region  Debit
					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Debit Detail";
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Vo No.";
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Cash";
					DetailGridView.Columns.Add(col);


					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Diff.";
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "t_nO";
					DetailGridView.Columns.Add(col);
					col.Visible = false;

					col = new DataGridViewTextBoxColumn();
					col.Name = "";
					col.DataPropertyName = col.Name;
					col.HeaderText = "t_nO";
					DetailGridView.Columns.Add(col);
					col.Visible = false;


					#endregion
				}

				// Voucher-number columns are matched by header text in either language and get the
				// English font; every other column gets the default font. All headers use the
				// optional font.
				for (int i = 0; i < DetailGridView.Columns.Count; i++)
				{
					if ((DetailGridView.Columns[i].HeaderText == "Vo No.") || (DetailGridView.Columns[i].HeaderText == "Õ.Ìï"))
					{
						DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
						DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
					}
					else
					{
						DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
						DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
					}
				}

				// The shared grid styling runs first, and the settings after it then make the grid
				// read-only with no user-added or user-deleted rows.
				CommonObj.ArrangeDatagrid(DetailGridView);
				DetailGridView.AllowUserToResizeRows = true;
				DetailGridView.AllowUserToAddRows = false;
				DetailGridView.AllowUserToDeleteRows = false;
				DetailGridView.ReadOnly = true;
				DetailGridView.ScrollBars = ScrollBars.Both;
			}
			catch (Exception ex)
			{
			    AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		/// <summary>
		/// Sets all three static event-manager flags to true; this form has no input to validate or
		/// save. The empty catch discards any exception.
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

	
		public void EventMng_ExitForm()
		{
			Close();
		}


		/// <summary>
		/// Exports the grid as currently filled, including the hidden T_No columns. The MDI
		/// parent's current UI label is used as the title.
		/// </summary>
		public void EventMng_PrintReport()
		{
			try
			{
				
				// The cast fails if the form is not hosted in an MDIMain. The exception is then
				// caught and logged, and nothing is exported.
				ModMainObj.ExcelExport(DetailGridView, ((MDIMain) MdiParent).CurrentUILabel.Text, false, false, "");
			
			}
			catch (Exception ex)
			{
			    AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,
					false);
			}
		}

		/// <summary>
		/// FillGrid calls ArrangeDetailGrid again itself, so the columns are rebuilt twice per
		/// click. The result is the same either way.
		/// </summary>
		private void btnApply_Click(object sender, EventArgs e)
		{
			ArrangeDetailGrid();
			FillGrid();
		}

		private void txtfromdate_Enter(object sender, EventArgs e)
		{
			txtFromDate.SelectAll();
			txtFromDate.Focus();
		}


		/// <summary>
		/// Fills the grid in three passes. First the opening-balance row, then the debit half in
		/// cells 4-7 and 9, then the credit half in cells 0-3 and 8 from row index 1 onward, and
		/// finally the closing balance and footer totals. Row numbers in intRow are 1-based: cells
		/// are always written at Rows[intRow - 1] after Common.Insertgridrow is called with intRow.
		/// </summary>
		private void FillGrid()
		{
			// The progress form is created before the try block so the catch can close it when any
			// query or cell write fails.
			var LobjFrmProgBarObj = new frmProgressBar("Please Wait...Displaying Data...In Progress...");
			LobjFrmProgBarObj.Show();
			LobjFrmProgBarObj.StartPosition = FormStartPosition.CenterParent;
			LobjFrmProgBarObj.Progressupdate();
			try
			{
				var intRow = 0;
				DataSet rsTransaction = new DataSet();
				string LedgerText;
				DataSet rsTran = new DataSet();
				string LedgerName = "";
				string LedgerNameNew = "";
				double dblCreditTotal = 0;
				double dblCreditAmt = 0;
				double dblDebitAmt = 0;

				LobjFrmProgBarObj.Progressupdate();
			    ArrangeDetailGrid();
				LobjFrmProgBarObj.Progressupdate();
				LblCreditAMt.Text = string.Empty;
				LblDebitAMt.Text = string.Empty;
				mDblCreditAmt = 0;
				mDblDebitAmt = 0;
				LobjFrmProgBarObj.Progressupdate();

				// Row 1 (index 0) is reserved for the opening balance.
				intRow = 1;
				Common.Insertgridrow(DetailGridView, intRow);
				LobjFrmProgBarObj.Progressupdate();

				// Reads the ledger with L_No 2 for the cached department and the current account
				// year. The year text has its "Acc :" prefix stripped, and only the first row is
				// used.
				SSQL = "Select * From ledgers Where L_No = 2";
				SSQL = SSQL + " And deptId = " + AppGlobel.Cache["DeptId"] + " and accYear = '" +
				       CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
				SSQL = SSQL + " Order By Name";
				rs = DbConnectObj.GetDataSet(SSQL);
				if (CommonObj.Checknullds( rs))
				{
					LobjFrmProgBarObj.Progressupdate();
					// Chooses the Cr or Dr caption from the ledger's Type, but only when
					// Op_Balance is positive.
					if (CommonObj.checknullDecimal(rs.Tables[0].Rows[0]["Op_Balance"].ToString())>0)
					{
						if (rs.Tables[0].Rows[0]["Type"].ToString().ToUpper().Trim() == AppGlobel.Cache["AccountCrText"].ToString().ToUpper().Trim())
						{
							LedgerText = AppGlobel.Cache["AccountCrText"].ToString();
						}
						else
						{
							LedgerText = AppGlobel.Cache["AccountDrText"].ToString();
						}
					}


					// A null Op_Balance is passed through VbFunction.CheckNull before conversion.
					mdblOpBal = Convert.ToDouble(VbFunction.CheckNull(rs.Tables[0].Rows[0]["Op_Balance"], true, "").ToString());


				}

				LobjFrmProgBarObj.Progressupdate();
				// Everything below needs a date. If the masked box shows only its separators or
				// fails IsDate, the grid keeps just the empty first row and the footer amount
				// labels stay cleared.
				if (txtFromDate.Text != "  /  /" && (VbFunction.IsDate(txtFromDate.Text)))
				{
					// Adds the sum of entries posted To this ledger before the chosen date. Only
					// rows with OldYear 0 in the current year count. isnull turns an empty sum
					// into 0.
					SSQL = " Select isnull(Sum(tblTran_Detail.Amount),0) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No ";
					SSQL = SSQL + " And tblTran_Detail.L_No = 2";
					SSQL = SSQL + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"] + "";
					SSQL = SSQL + " And tblTran_Detail.To_By ='" + AppGlobel.Cache["AccountToText"] + "' ";
					SSQL = SSQL + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
					SSQL = SSQL + " and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And tblTran.OldYear  = 0 ";
					SSQL = SSQL + " And tblTran.tDate < " + VbFunction.DateToNumber(txtFromDate.Text) + "";

					rs = DbConnectObj.GetDataSet(SSQL);
					if (CommonObj.Checknullds( rs))
					{
						if (CommonObj.Checknullds( rs))
						{
							mdblOpBal = mdblOpBal + CommonObj.checknullDecimal(rs.Tables[0].Rows[0][0].ToString());
						}
					}
					LobjFrmProgBarObj.Progressupdate();
					// Adds the matching sum for By entries. Both sums are added, so for example
					// Op_Balance 500, a To sum of 200 and a By sum of -50 give an opening balance
					// of 650.
					SSQL = " Select isnull(Sum(Amount),0) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No ";
					SSQL = SSQL + " And tblTran_Detail.L_No = 2";
					SSQL = SSQL + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"] + "";
					SSQL = SSQL + " And tblTran_Detail.To_By ='" + AppGlobel.Cache["AccountByText"] + "' ";
					SSQL = SSQL + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
					SSQL = SSQL + " and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And tblTran.OldYear=0 ";
					SSQL = SSQL + " And tblTran.tDate < " + VbFunction.DateToNumber(txtFromDate.Text) + "";
					rs = DbConnectObj.GetDataSet(SSQL);

					if (CommonObj.Checknullds( rs))
					{
						if (CommonObj.Checknullds( rs))
						{
							mdblOpBal = mdblOpBal + CommonObj.checknullDecimal(rs.Tables[0].Rows[0][0].ToString());
						}
					}




					if (AppGlobel.Cache["LngId"].ToString() == "2")
					{
						DetailGridView.Rows[intRow - 1].Cells[0].Value = "--- éËÅÈä Ïâ»ä ÖäÔ» ---";
					}
					else
					{
						DetailGridView.Rows[intRow - 1].Cells[0].Value = "--- Op.Balance ---";
					}

					// The opening balance goes in the credit cash column (index 2) with two
					// decimals.
					DetailGridView.Rows[intRow - 1].Cells[2].Value = String.Format("{0:0.00}", mdblOpBal);

					intRow = intRow + 1;
					Common.Insertgridrow(DetailGridView, intRow);

					LobjFrmProgBarObj.Progressupdate();

					// Debit-half query. It selects detail rows of transactions dated on the chosen
					// day that are posted By, against any ledger other than L_No 2, with the
					// ledger name, voucher and narration joined in.
					SSQL = " Select distinct tblTran_Detail.*,Ledgers.Type,Ledgers.Name as LedgerName,tblTran.TDate As TDate,tblTran.Narration,tblTran.Bill_No,tblTran.Transaction_Type,Cheque_No,V_Type,V_No  From TBLTran_detail,Ledgers,tblTran" +
						   "  Where  tblTran.T_No = tblTran_Detail.T_No" +
						   " And tblTran_Detail.L_No = Ledgers.L_No " +
						   " And Ledgers.deptId = tblTran.deptId " +
						   " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'" +
						   " and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'" +
					       "";
					SSQL = SSQL + " And tblTran_Detail.T_No in(Select T.T_No From tblTran T,tblTran_Detail TD " +
					" Where T.T_No = TD.T_No ";

					if (txtFromDate.Text != "  /  /" && (VbFunction.IsDate(txtFromDate.Text)))
					{
						// Both bounds use the same date, so the range covers that single day.
						SSQL = SSQL + " And  t.tDate >= " + VbFunction.DateToNumber(txtFromDate.Text) + "";
						SSQL = SSQL + " And t.tDate <= " + VbFunction.DateToNumber(txtFromDate.Text) + "";
					}

					SSQL = SSQL + " and T.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
					SSQL = SSQL + " and TD.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
					SSQL = SSQL + " And t.deptId = " + AppGlobel.Cache["DeptId"] + ") ";
					SSQL = SSQL + " And To_By = '" + AppGlobel.Cache["AccountByText"] + "' ";
					SSQL = SSQL + " And tblTran_Detail.L_No <> 2";
					// Ordering by ledger name keeps each ledger's rows together. The heading and
					// total logic below depends on that, because it only compares each row with
					// its neighbour.
					SSQL = SSQL + " Order By Ledgers.Name,tblTran.tDate ";
					
					rsTran = DbConnectObj.GetDataSet(SSQL);

					LobjFrmProgBarObj.Progressupdate();

					if (CommonObj.Checknullds( rsTran))
					{
						// intRowCount is one ahead of the current row's 0-based index after its
						// increment. It is used to look at the next row's ledger name.
						var intRowCount = 1;
						foreach (DataRow dr in rsTran.Tables[0].Rows)
						{
							LobjFrmProgBarObj.Progressupdate();
							// A new ledger name gets its own bold heading row in the debit detail
							// column before its first entry.
							if (LedgerName != dr["LedgerName"].ToString())
							{
								DetailGridView.Rows[intRow - 1].Cells[4].Value = dr["LedgerName"].ToString();
								DetailGridView.Rows[intRow - 1].Cells[4].Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
								intRow = intRow + 1;
								Common.Insertgridrow(DetailGridView, intRow);
								LedgerName = dr["LedgerName"].ToString();
							}

							// Checks whether this transaction also has a detail line on ledger
							// L_No 2. The outcome picks the column for the amount.
							rs = DbConnectObj.GetDataSet("Select * From tblTran_Detail Where T_No = " + dr["T_No"].ToString() + " And L_No = 2 And deptId = " + AppGlobel.Cache["DeptId"] + " and tblTran_DETAIL.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'");

							// With no such line, the amount goes to the debit transfer column (7)
							// and the local transfer total. Otherwise it goes to the debit cash
							// column (6) and mDblDebitAmt.
							if (!CommonObj.Checknullds( rs))
							{
								DetailGridView.Rows[intRow - 1].Cells[4].Value = dr["Narration"].ToString();
								DetailGridView.Rows[intRow - 1].Cells[9].Value = dr["T_No"].ToString();


								DetailGridView.Rows[intRow - 1].Cells[5].Value = dr["V_Type"].ToString() + " " + dr["V_No"].ToString();
								DetailGridView.Rows[intRow - 1].Cells[7].Value = string.Format("{0:0.00}", dr["Amount"]);
								dblDebitAmt = dblDebitAmt + CommonObj.checknullDecimal(dr["Amount"].ToString());
							}
							else
							{
								DetailGridView.Rows[intRow - 1].Cells[4].Value = dr["Narration"].ToString();
								DetailGridView.Rows[intRow - 1].Cells[9].Value = dr["T_No"].ToString();

								DetailGridView.Rows[intRow - 1].Cells[5].Value = dr["V_Type"].ToString() + " " + dr["V_No"].ToString();
								DetailGridView.Rows[intRow - 1].Cells[6].Value = string.Format("{0:0.00}", dr["Amount"]);
								mDblDebitAmt = mDblDebitAmt + CommonObj.checknullDecimal(dr["Amount"].ToString());
							}
							// dblCreditTotal serves as the running per-ledger total for this debit
							// pass too, and it is reset after each total row.
							dblCreditTotal = dblCreditTotal + CommonObj.checknullDecimal(dr["Amount"].ToString());
							intRow = intRow + 1;
							Common.Insertgridrow(DetailGridView, intRow);
							intRowCount = intRowCount + 1;
							// Look-ahead for the next ledger name. With rows A, A, B: after row 1
							// it reads A, so there is no total; after row 2 it reads B, so A's
							// total is written. After the last row intRowCount exceeds the count,
							// and the empty name forces B's total.
							if ((rsTran != null) && (rsTran.Tables[0].Rows.Count > 0 && (intRowCount <= rsTran.Tables[0].Rows.Count)))
							{
								LedgerNameNew = rsTran.Tables[0].Rows[intRowCount - 1]["LedgerName"].ToString();
							}
							else
							{
								LedgerNameNew = string.Empty;
							}
							LobjFrmProgBarObj.Progressupdate();
							if (LedgerName != LedgerNameNew)
							{
								// Rows.Add appends a row at the end of the grid. The total itself
								// is written at Rows[intRow - 1] like the entries.
								DetailGridView.Rows.Add();
								if (AppGlobel.Cache["LngId"].ToString() == "2")
								{
									DetailGridView.Rows[intRow - 1].Cells[4].Value = "--»çÔ--" + String.Format("{0:0.00}", dblCreditTotal);
								}
								else
								{
									DetailGridView.Rows[intRow - 1].Cells[4].Value = "--Total--" + String.Format("{0:0.00}", dblCreditTotal);
								}
								DetailGridView.Rows[intRow - 1].Cells[4].Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
								// Advancing twice skips one row index, leaving a gap between a
								// ledger's total and the next ledger's heading.
								intRow = intRow + 1;
								intRow = intRow + 1;
								dblCreditTotal = 0;
								Common.Insertgridrow(DetailGridView, intRow);
							}
						}
					}

					// The credit half restarts at row 2, so its entries land in the left-hand
					// cells of rows already used by the debit half. Row index 0 stays the opening
					// balance.
					intRow = 2;
					LedgerName = "";
					dblCreditTotal = 0;
					
					LobjFrmProgBarObj.Progressupdate();
					// Credit-half query. It is the same as the debit query except that it selects
					// entries posted To.
					SSQL = " Select distinct tblTran_Detail.*,Ledgers.Type,Ledgers.Name as LedgerName,tblTran.TDate As TDate,tblTran.Narration,tblTran.Bill_No,tblTran.Transaction_Type,Cheque_No,V_Type,V_No  From TBLTran_detail,Ledgers,tblTran" +
						   "  Where  tblTran.T_No = tblTran_Detail.T_No" +
						   " And tblTran_Detail.L_No = Ledgers.L_No " +
						   " And Ledgers.deptId = tblTran.deptId " +
						   " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'" +
						   " and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'" +
					       "";
					SSQL = SSQL + " And tblTran_Detail.T_No in(Select T.T_No From tblTran T,tblTran_Detail TD " +
					" Where T.T_No = TD.T_No ";
					if (txtFromDate.Text != "  /  /" && (VbFunction.IsDate(txtFromDate.Text)))
					{
						SSQL = SSQL + " And  t.tDate >= " + VbFunction.DateToNumber(txtFromDate.Text) + "";
					}

					if (txtFromDate.Text != "  /  /" && (VbFunction.IsDate(txtFromDate.Text)))
					{
						SSQL = SSQL + " And t.tDate <= " + VbFunction.DateToNumber(txtFromDate.Text) + "";
					}

					SSQL = SSQL + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
					SSQL = SSQL + " and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
					SSQL = SSQL + " And t.deptid = " + AppGlobel.Cache["DeptId"] + ") ";
					SSQL = SSQL + " And To_By = '" + AppGlobel.Cache["AccountToText"] + "' ";
					SSQL = SSQL + " And tblTran_Detail.L_No <> 2";
					SSQL = SSQL + " Order By Ledgers.Name,tblTran.tDate ";
					

					rsTran = DbConnectObj.GetDataSet(SSQL);

					LobjFrmProgBarObj.Progressupdate();


					if (CommonObj.Checknullds(rsTran))
					{
						int intRowCount = 1;
						foreach (DataRow dr in rsTran.Tables[0].Rows)
						{
							LobjFrmProgBarObj.Progressupdate();
							if (LedgerName != dr["LedgerName"].ToString())
							{
								DetailGridView.Rows[intRow - 1].Cells[0].Value = dr["LedgerName"].ToString();

								intRow = intRow + 1;
								Common.Insertgridrow(DetailGridView, intRow);
								LedgerName = dr["LedgerName"].ToString();
							}


							rs = DbConnectObj.GetDataSet("Select * From tblTran_Detail Where T_No = " + dr["T_No"].ToString() + " And L_No = 2 And deptId = " + AppGlobel.Cache["DeptId"] + " and tblTran_DETAIL.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'");



							// Here emptiness is tested by row count, and the result is mapped to
							// the credit columns: no line on L_No 2 sends the amount to transfer
							// column 3, otherwise to cash column 2.
							if (!(rs.Tables[0].Rows.Count >0))
							{
								DetailGridView.Rows[intRow - 1].Cells[0].Value = dr["Narration"].ToString();
								DetailGridView.Rows[intRow - 1].Cells[8].Value = dr["T_No"].ToString();

								DetailGridView.Rows[intRow - 1].Cells[1].Value = dr["V_Type"].ToString() + " " + dr["V_No"].ToString();
								// Credit amounts are shown and summed with their sign flipped. A
								// stored Amount of -150 displays as 150.00 and raises the matching
								// total by 150.
								DetailGridView.Rows[intRow - 1].Cells[3].Value = string.Format("{0:0.00}", (-1 * CommonObj.checknullDecimal(dr["Amount"].ToString())));
								dblCreditAmt = dblCreditAmt - CommonObj.checknullDecimal(dr["Amount"].ToString());
							}
							else
							{
								DetailGridView.Rows[intRow - 1].Cells[0].Value = dr["Narration"].ToString();
								DetailGridView.Rows[intRow - 1].Cells[8].Value = dr["T_No"].ToString();
								DetailGridView.Rows[intRow - 1].Cells[1].Value = dr["V_Type"].ToString() + " " + dr["V_No"].ToString();
								DetailGridView.Rows[intRow - 1].Cells[2].Value = string.Format("{0:0.00}", (-1 * CommonObj.checknullDecimal(dr["Amount"].ToString())));
								mDblCreditAmt = mDblCreditAmt - CommonObj.checknullDecimal(dr["Amount"].ToString());
							}

							LobjFrmProgBarObj.Progressupdate();
							dblCreditTotal = dblCreditTotal - CommonObj.checknullDecimal(dr["Amount"].ToString());
							intRow = intRow + 1;
							Common.Insertgridrow(DetailGridView, intRow);
							intRowCount = intRowCount + 1;
							if (rsTran != null && (rsTran.Tables[0].Rows.Count > 0 && (intRowCount <= rsTran.Tables[0].Rows.Count)))
							{
								LedgerNameNew = rsTran.Tables[0].Rows[intRowCount - 1]["LedgerName"].ToString();
							}
							else
							{
								LedgerNameNew = string.Empty;
							}
							if (LedgerName != LedgerNameNew)
							{
								DetailGridView.Rows.Add();
								if (AppGlobel.Cache["LngId"].ToString() == "2")
								{
									DetailGridView.Rows[intRow - 1].Cells[0].Value = "--»çÔ--" + String.Format("{0:0.00}", dblCreditTotal);
								}
								else
								{
									DetailGridView.Rows[intRow - 1].Cells[0].Value = "--Total--" + String.Format("{0:0.00}", dblCreditTotal);
								}
								DetailGridView.Rows[intRow - 1].Cells[0].Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
								intRow = intRow + 1;
								intRow = intRow + 1;
								dblCreditTotal = 0;
								Common.Insertgridrow(DetailGridView, intRow);
							}
						}
					}

					LobjFrmProgBarObj.Progressupdate();

					#region  Total
					// Positions the closing-balance row after the last row either half has used.
					intRow = DetailGridView.Rows.Count - 1;

					intRow = intRow + 1;
					Common.Insertgridrow(DetailGridView, intRow);
					if (AppGlobel.Cache["LngId"].ToString() == "2")
					{
						DetailGridView.Rows[intRow - 1].Cells[4].Value = "--áâ¼Óä ÏïË ãÖÔ»--";
					}
					else
					{
						DetailGridView.Rows[intRow - 1].Cells[4].Value = "--Cl.Balance--";
					}
					// Closing balance in the debit cash column. For example, opening 1000, debit
					// cash 300 and credit cash 200 give 900.
					DetailGridView.Rows[intRow - 1].Cells[6].Value = String.Format("{0:0.00}", mdblOpBal - mDblDebitAmt + mDblCreditAmt);

					mDblCLosingBal = mdblOpBal - mDblDebitAmt + mDblCreditAmt;


					LblCreditAMt.Text = string.Empty;
					LblDebitAMt.Text = string.Empty;
					// Both footer figures equal opening plus credit cash. The debit label is debit
					// cash plus closing, which reduces to the same value: with the numbers above,
					// both show 1200.00.
					LblCreditAMt.Text = String.Format("{0:0.00}", mdblOpBal + mDblCreditAmt);
					LblDebitAMt.Text = String.Format("{0:0.00}", mDblDebitAmt + mDblCLosingBal);



					// Totals of the entries routed to the transfer columns, which are kept out of
					// the closing balance.
					lblCreditTran.Text = String.Format("{0:0.00}", dblCreditAmt);
					lblDebitTran.Text = String.Format("{0:0.00}", dblDebitAmt);
					#endregion
				}



				rsTransaction = new DataSet();
				rsTran = new DataSet();
				LobjFrmProgBarObj.Progressupdate();
				LobjFrmProgBarObj.Close();
			}
			catch (Exception Ex)
			{
				// Closes the progress form and logs the exception. This call passes true as the
				// last ErrorLog argument, where the other handlers pass false.
				LobjFrmProgBarObj.Close();
			    AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
			}
			
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the panels, date box, Apply button, grid and footer labels, and wires the Load,
		/// Activated, Apply click and date Enter handlers. The grid gets no columns here;
		/// ArrangeDetailGrid supplies them.
		/// </summary>
		private void InitializeComponent()
		{
			this.HeadingPanel = new System.Windows.Forms.Panel();
			this.btnApply = new System.Windows.Forms.Button();
			this.txtFromDate = new System.Windows.Forms.MaskedTextBox();
			this.lblfromdate = new System.Windows.Forms.Label();
			this.DetailPanel = new System.Windows.Forms.Panel();
			this.DetailGridView = new System.Windows.Forms.DataGridView();
			this.PNL_footer = new System.Windows.Forms.Panel();
			this.lblDebitTran = new System.Windows.Forms.Label();
			this.lblCreditTran = new System.Windows.Forms.Label();
			this.LblCreditAMt = new System.Windows.Forms.Label();
			this.lblCurrentTotal = new System.Windows.Forms.Label();
			this.lblopeningbaldr = new System.Windows.Forms.Label();
			this.LblDebitAMt = new System.Windows.Forms.Label();
			this.HeadingPanel.SuspendLayout();
			this.DetailPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
			this.PNL_footer.SuspendLayout();
			this.SuspendLayout();
			// 
			// HeadingPanel
			// 
			this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HeadingPanel.Controls.Add(this.btnApply);
			this.HeadingPanel.Controls.Add(this.txtFromDate);
			this.HeadingPanel.Controls.Add(this.lblfromdate);
			this.HeadingPanel.Location = new System.Drawing.Point(12, 12);
			this.HeadingPanel.Name = "HeadingPanel";
			this.HeadingPanel.Size = new System.Drawing.Size(736, 52);
			this.HeadingPanel.TabIndex = 0;
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(245, 10);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 26);
			this.btnApply.TabIndex = 2;
			this.btnApply.Tag = "";
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// txtFromDate
			// 
			this.txtFromDate.Location = new System.Drawing.Point(119, 14);
			this.txtFromDate.Mask = "00/00/0000";
			this.txtFromDate.Name = "txtFromDate";
			this.txtFromDate.Size = new System.Drawing.Size(96, 20);
			this.txtFromDate.TabIndex = 1;
			this.txtFromDate.Tag = "3";
			this.txtFromDate.ValidatingType = typeof(System.DateTime);
			this.txtFromDate.Enter += new System.EventHandler(this.txtfromdate_Enter);
			// 
			// lblfromdate
			// 
			this.lblfromdate.AutoSize = true;
			this.lblfromdate.Location = new System.Drawing.Point(27, 17);
			this.lblfromdate.Name = "lblfromdate";
			this.lblfromdate.Size = new System.Drawing.Size(62, 13);
			this.lblfromdate.TabIndex = 0;
			this.lblfromdate.Tag = "";
			this.lblfromdate.Text = "From Date :";
			// 
			// DetailPanel
			// 
			this.DetailPanel.Controls.Add(this.DetailGridView);
			this.DetailPanel.Location = new System.Drawing.Point(12, 71);
			this.DetailPanel.Name = "DetailPanel";
			this.DetailPanel.Size = new System.Drawing.Size(736, 297);
			this.DetailPanel.TabIndex = 1;
			// 
			// DetailGridView
			// 
			this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DetailGridView.Location = new System.Drawing.Point(0, 0);
			this.DetailGridView.Name = "DetailGridView";
			this.DetailGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DetailGridView.Size = new System.Drawing.Size(736, 297);
			this.DetailGridView.TabIndex = 0;
			// 
			// PNL_footer
			// 
			this.PNL_footer.BackColor = System.Drawing.SystemColors.ControlLight;
			this.PNL_footer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PNL_footer.Controls.Add(this.lblDebitTran);
			this.PNL_footer.Controls.Add(this.lblCreditTran);
			this.PNL_footer.Controls.Add(this.LblCreditAMt);
			this.PNL_footer.Controls.Add(this.lblCurrentTotal);
			this.PNL_footer.Controls.Add(this.lblopeningbaldr);
			this.PNL_footer.Controls.Add(this.LblDebitAMt);
			this.PNL_footer.Location = new System.Drawing.Point(13, 376);
			this.PNL_footer.Name = "PNL_footer";
			this.PNL_footer.Size = new System.Drawing.Size(735, 44);
			this.PNL_footer.TabIndex = 1;
			// 
			// lblDebitTran
			// 
			this.lblDebitTran.AutoSize = true;
			this.lblDebitTran.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDebitTran.Location = new System.Drawing.Point(682, 13);
			this.lblDebitTran.Name = "lblDebitTran";
			this.lblDebitTran.Size = new System.Drawing.Size(38, 15);
			this.lblDebitTran.TabIndex = 5;
			this.lblDebitTran.Tag = "";
			this.lblDebitTran.Text = "00.00";
			// 
			// lblCreditTran
			// 
			this.lblCreditTran.AutoSize = true;
			this.lblCreditTran.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreditTran.Location = new System.Drawing.Point(314, 13);
			this.lblCreditTran.Name = "lblCreditTran";
			this.lblCreditTran.Size = new System.Drawing.Size(38, 15);
			this.lblCreditTran.TabIndex = 2;
			this.lblCreditTran.Tag = "";
			this.lblCreditTran.Text = "00.00";
			// 
			// LblCreditAMt
			// 
			this.LblCreditAMt.AutoSize = true;
			this.LblCreditAMt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblCreditAMt.Location = new System.Drawing.Point(180, 13);
			this.LblCreditAMt.Name = "LblCreditAMt";
			this.LblCreditAMt.Size = new System.Drawing.Size(38, 15);
			this.LblCreditAMt.TabIndex = 1;
			this.LblCreditAMt.Tag = "";
			this.LblCreditAMt.Text = "00.00";
			// 
			// lblCurrentTotal
			// 
			this.lblCurrentTotal.AutoSize = true;
			this.lblCurrentTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrentTotal.Location = new System.Drawing.Point(27, 13);
			this.lblCurrentTotal.Name = "lblCurrentTotal";
			this.lblCurrentTotal.Size = new System.Drawing.Size(83, 15);
			this.lblCurrentTotal.TabIndex = 0;
			this.lblCurrentTotal.Tag = "";
			this.lblCurrentTotal.Text = "Current Total :";
			// 
			// lblopeningbaldr
			// 
			this.lblopeningbaldr.AutoSize = true;
			this.lblopeningbaldr.Location = new System.Drawing.Point(330, 12);
			this.lblopeningbaldr.Name = "lblopeningbaldr";
			this.lblopeningbaldr.Size = new System.Drawing.Size(0, 13);
			this.lblopeningbaldr.TabIndex = 3;
			this.lblopeningbaldr.Tag = "";
			// 
			// LblDebitAMt
			// 
			this.LblDebitAMt.AutoSize = true;
			this.LblDebitAMt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblDebitAMt.Location = new System.Drawing.Point(550, 13);
			this.LblDebitAMt.Name = "LblDebitAMt";
			this.LblDebitAMt.Size = new System.Drawing.Size(38, 15);
			this.LblDebitAMt.TabIndex = 4;
			this.LblDebitAMt.Tag = "";
			this.LblDebitAMt.Text = "00.00";
			// 
			// Rojmel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(763, 424);
			this.ControlBox = false;
			this.Controls.Add(this.PNL_footer);
			this.Controls.Add(this.HeadingPanel);
			this.Controls.Add(this.DetailPanel);
			this.Name = "Rojmel";
			this.ShowIcon = false;
			this.Activated += new System.EventHandler(this.Rojmel_Activated);
			this.Load += new System.EventHandler(this.Rojmel_Load);
			this.HeadingPanel.ResumeLayout(false);
			this.HeadingPanel.PerformLayout();
			this.DetailPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
			this.PNL_footer.ResumeLayout(false);
			this.PNL_footer.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
