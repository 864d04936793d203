/*
 * Builds a cash-and-bank book grid. Each row is a ledger of group 3 or 7 for the current
 * department and account year, showing its opening balance, the period's amounts split by the
 * To/By side, and its closing balance. The Apply button, and the OK buttons of the Range and
 * Configure panels, all end in FillGrid. FillGrid first calls ArrangeDetailGrid to rebuild the
 * seven grid columns, then runs a ledger query and three sum queries per ledger. The two option
 * panels sit over the grid inside DetailPanel and are shown or hidden only by z-order. Their
 * choices are kept in fields, which FillGrid and ArrangeDetailGrid read. Printing copies the grid
 * into tempLedger for a report, and double-clicking a row opens a MonthlySummary form for that
 * ledger.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using Brimeria.VidyalayaWinFramework;
using VidyalayaWin.Forms.BasicForm;
namespace VidyalayaWin
{
	public partial class FrmCashandbankbook : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
	{
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;
		string SSQL = string.Empty;
		string SQuery = string.Empty;
		/// <summary>
		/// Holds the ledger rows from the last FillGrid run. FillGrid reads the ledger Type back
		/// from it by grid row index, so its row order must match the grid's.
		/// </summary>
		DataSet ds = new DataSet();
		/// <summary>
		/// DCObj, like the error-text fields above, is not read anywhere in this class.
		/// </summary>
		List<clsDataManager> DCObj = new List<clsDataManager>();
		DbConnect DbConnectObj = new DbConnect();
		MDIMain MDIMainObj = new MDIMain();
		ModMain ModMainObj = new ModMain();
		Common CommonObj = new Common();
		clsEventManager EventMng = new clsEventManager();
		AuditHelper AuditHelperObj = new AuditHelper();
		
		/// <summary>
		/// These three flags hold the Configure panel's committed choices. btnconfigure_Click
		/// copies them back into the check boxes, and btnconfigureok saves them. ArrangeDetailGrid
		/// reads the check boxes, not these flags.
		/// </summary>
		bool bShowOpening = true;
		bool bShowTransaction = true;
		bool bShowClosing = true;
		const int NO_OF_COLS = 5;
		
		/// <summary>
		/// These constants name the seven cell indices that FillGrid fills by number.
		/// ArrangeDetailGrid always adds the columns in this order, hiding rather than omitting the
		/// unchecked ones, so index 5 is always the credit closing column.
		/// </summary>
		const int L_NO = 0;             
		const int PARTICULAR = 1;       
		const int OPENING_BAL = 2;      
		const int CREDIT = 3;           
		const int DEBIT = 4;            
		const int CLOSING_CREDIT_BAL = 5;
		const int CLOSING_DEBIT_BAL = 6;
		
		/// <summary>
		/// There are five filter slots, each made of a column, a relation, a value and a connector.
		/// They change only in btnRangeok_Click, so editing the Range panel without pressing OK
		/// leaves the report's filter as it was.
		/// </summary>
		string sFilterOn1 = "";
		string sRelation1 = "";
		string sValue1 = "";
		string sOperator1 = "";
		string sFilterOn2 = "";
		string sRelation2 = "";
		string sValue2 = "";
		string sOperator2 = "";
		string sFilterOn3 = "";
		string sRelation3 = "";
		string sValue3 = "";
		string sOperator3 = "";
		string sFilterOn4 = "";
		string sRelation4 = "";
		string sValue4 = "";
		string sOperator4 = "";
		string sFilterOn5 = "";
		string sRelation5 = "";
		string sValue5 = "";
		string sOperator5 = "";
		
		public FrmCashandbankbook()
		{
			// The designer-built controls must exist before the Load and Activated handlers touch
			// them.
			InitializeComponent();
		}
		
		#region "Basic procedure"
		
		/// <summary>
		/// Positions the panels relative to the form size each time the form is activated, and
		/// builds the empty grid columns when none exist yet.
		/// </summary>
		void FrmCashandbankbook_Activated(System.Object sender, System.EventArgs e)
		{
			// This runs on every activation, so the panel geometry follows the current form size.
			// For example, a 946-pixel-wide form gives panels 796 pixels wide at left 70.
			try {
				CommonObj.CenterMainFrame(HeadingPanel, this, null);
				HeadingPanel.Width = this.Width - 150;
				HeadingPanel.Left = 70;
				HeadingPanel.Top = 25;
				DetailPanel.Width = HeadingPanel.Width;
				DetailPanel.Left = HeadingPanel.Left;
				DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
				// The detail panel takes the height left below the heading panel, minus a 90-pixel
				// margin.
				DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
				this.KeyPreview = true;
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
				// Columns are built only the first time. Later activations keep the existing grid
				// and its rows instead of clearing them.
				if (DetailGridView.Columns.Count == 0) ArrangeDetailGrid();
				txtfromdate.SelectAll();
				txttodate.SelectAll();
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		#endregion
		
		#region "Internal procedures"
		
		void FrmCashandbankbook_Load(System.Object sender, System.EventArgs e)
		{
			try {
				// These settings register the form with the shared event manager and toolbar, and
				// lock its edit state, before the date boxes are filled.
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
				EventMng.FindFrameName = "DetailPanel";
				CommonObj.UpdateFormEditLock(this, true);
				KeyPreview = false;
				CommonObj.ApplyColorScheme(this);
				// Both option panels start behind the grid, which is docked to fill DetailPanel,
				// so they stay hidden until a button brings one to the front.
				pnl_configure.SendToBack();
				pnl_range.SendToBack();
				//=================GUJ=====================
				SetLabelCaption();
				//=========================================
				txtfromdate.Text = ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
				// The default range runs from the account-year start date to today, written in the
				// dd/MM/yyyy form that the masked boxes expect.
				txttodate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		private void SetLabelCaption()
		{
			
			// Only language id "2" swaps the captions. For any other language the English designer
			// texts stay in place.
			if (AppGlobel.Cache["LngId"].ToString() == "2") {
			    lblfromdate.Text = "ÈâÓä¼ Éä"; //"From Date :"
			    lbltodate.Text = "ÈâÓä¼ ÖçËä"; //"To Date :"
			    btnapply.Text = "áÑÔ"; //"Apply"
			    btnconfigure.Text = "ÖëÃI½"; //"Configure"
			    btnrange.Text = "ÓëïÁ"; //"Range"
			    //
			    // pnl_configure
			    //
			    chkshowopeningbalance.Text = "áâëÍÌäï½ ÏëÔënÖ ÏÈâÕÕç ¬"; //"Show Opening Balances?"
			    // Like the lines around it, this assigns a caption stored in an encoded font
			    // string. The trailing comment gives its English text.
			    chkshowtransaction.Text = "ÃýânÂë»×Ì ÏÈâÕÕç ¬"; //"Show Transaction?"
			    chkshowclosingbalance.Text = "»ÔâëÂäï½ ÏëÔënÖ ÏÈâÕÕç ¬"; //"Show Closing Balance?"
			    btnok.Text = "áâë»ë"; //"OK"
			    //
			    // pnl_range
			    //
			    btnRangeok.Text = "áâë»ë"; //"OK"
			    // These are the Range panel's column headings. The filter choices themselves stay
			    // as SQL tokens in every language.
			    lblFilterOn.Text = " Ìâ ÍýÑâÇ"; //"Filter On"
			    lblRelation.Text = "ÖïÏïË"; //"Relation"
			    lblValue.Text = "ã»ïÑÈ"; //"Value"
			    lblOperator.Text = "áâëÍÓëÃÓ"; //"Operator"
			}
			
		}
		/// <summary>
		/// FillGrid rebuilds the whole grid. It resolves the date range, refreshes the closing
		/// balances, selects the matching ledgers, and then runs three sum queries per ledger to
		/// fill one row each.
		/// </summary>
		private void FillGrid()
		{
			// The progress form is shown before any work starts. It is closed on both the normal
			// path and the catch path, so a failure does not leave it on screen.
			VidyalayaWin.Forms.BasicForm.frmProgressBar progbar = new VidyalayaWin.Forms.BasicForm.frmProgressBar("In Progress...Please Wait...");
			progbar.Show();
			progbar.StartPosition = FormStartPosition.CenterParent;
			progbar.Progressupdate();
			try {
				// Rebuilding the columns clears the grid, because a DataGridView drops its rows
				// when every column is removed. This keeps each new grid row's index in step with
				// its ledger row in ds.
				ArrangeDetailGrid();
				progbar.Progressupdate();
				
				DateTime dFromDate;
				DateTime dToDate;
				double dOpening, dClo, dTot;
				DataSet DsTemp = new DataSet();
				string sFilterOn = "";
				// A date is accepted only when the trimmed text has at least 10 characters and
				// parses as a date, so a partly typed mask is ignored. When the from date fails
				// this check, the account-year start date is used instead.
				if (txtfromdate.Text.Trim().Length > 9 && VbFunction.IsDate(txtfromdate.Text)) {
					dFromDate = Convert.ToDateTime(txtfromdate.Text);
				} else {
					dFromDate = ModMain.gDatAccSDate;
				}
				if (txttodate.Text.Trim().Length > 9 && VbFunction.IsDate(txttodate.Text)) {
					dToDate = Convert.ToDateTime(txttodate.Text);
				} else {
					// An unusable to date falls back to the account-year end date, not to today as
					// the Load default does.
					dToDate = ModMain.gDatAccEDate;
				}
				progbar.Progressupdate();
				// This runs before the Ledgers query below, so the ledger rows, including the
				// Balance field used for the closing columns, are read after the update for this
				// range. The groups are passed as the text "3,7".
				modAccount.UpdateClosingBalance(dFromDate, dToDate, 
				                                CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()), 
				                                CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 0, 3 + "," +7,true, false);
				progbar.Progressupdate();
				//select the ledgers
				
				
				SSQL = " Select * from Ledgers Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + 
					" and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And (Gr_No = " + 3 + " or Gr_No = " + 7 + " ) and";

				// A slot takes part only when its column, relation and value are all non-empty. A
				// missing connector alone does not drop the slot.
				if (sFilterOn1 != "" && sRelation1 != "" && sValue1 != "") {
					if (VbFunction.IsNumeric(sValue1)) {
						// For a numeric value, the relation applies to an unquoted number. For
						// example, Ledgers.Balance, ">=" and "1000" give " Ledgers.Balance >= 1000
						// " followed by the connector.
						sFilterOn += " " + sFilterOn1 + " " + sRelation1 + " " + NumericLiteral(sValue1) + " " + sOperator1;
					} else {
						// Like matches by prefix. For example, Name, Like and "Ca" give "
						// Ledgers.Name Like 'Ca%' and". Single quotes in the value are doubled
						// first.
						if (sRelation1 == "Like") {
							sFilterOn += " " + sFilterOn1 + " " + sRelation1 + " '" + sValue1.Replace("'", "''") + "%' " + sOperator1;
						} else {
							sFilterOn += " " + sFilterOn1 + " " + sRelation1 + " '" + sValue1.Replace("'", "''") + "' " + sOperator1;
						}
					}
				}
				// When a slot left no connector, "and" is appended so the next slot can follow.
				// For example, " Ledgers.Type = 'Cr' " ends in "' ", so it becomes " Ledgers.Type
				// = 'Cr' and".
				if (sFilterOn != "") {
					if (sFilterOn.Substring(sFilterOn.Length - 3) != "and" && sFilterOn.Substring(sFilterOn.Length - 2) != "or") {
						sFilterOn = sFilterOn + "and";
					}
				}
				// Slots 2 to 5 repeat the same pattern as slot 1. An empty slot is skipped, and
				// the connector check runs again, finding the "and" or "or" already in place.
				if (sFilterOn2 != "" && sRelation2 != "" && sValue2 != "") {
					if (VbFunction.IsNumeric(sValue2)) {
						sFilterOn += " " + sFilterOn2 + " " + sRelation2 + " " + NumericLiteral(sValue2) + " " + sOperator2;
					} else {
						if (sRelation2 == "Like") {
							sFilterOn += " " + sFilterOn2 + " " + sRelation2 + " '" + sValue2.Replace("'", "''") + "%' " + sOperator2;
						} else {
							sFilterOn += " " + sFilterOn2 + " " + sRelation2 + " '" + sValue2.Replace("'", "''") + "' " + sOperator2;
						}
					}
				}
				if (sFilterOn != "") {
					if (sFilterOn.Substring(sFilterOn.Length - 3) != "and" && sFilterOn.Substring(sFilterOn.Length - 2) != "or") {
						sFilterOn = sFilterOn + "and";
					}
				}
				if (sFilterOn3 != "" && sRelation3 != "" && sValue3 != "") {
					if (VbFunction.IsNumeric(sValue3)) {
						sFilterOn += " " + sFilterOn3 + " " + sRelation3 + " " + NumericLiteral(sValue3) + " " + sOperator3;
					} else {
						if (sRelation3 == "Like") {
							sFilterOn += " " + sFilterOn3 + " " + sRelation3 + " '" + sValue3.Replace("'", "''") + "%' " + sOperator3;
						} else {
							sFilterOn += " " + sFilterOn3 + " " + sRelation3 + " '" + sValue3.Replace("'", "''") + "' " + sOperator3;
						}
					}
				}
				if (sFilterOn != "") {
					if (sFilterOn.Substring(sFilterOn.Length - 3) != "and" && sFilterOn.Substring(sFilterOn.Length - 2) != "or") {
						sFilterOn = sFilterOn + "and";
					}
				}
				if (sFilterOn4 != "" && sRelation4 != "" && sValue4 != "") {
					if (VbFunction.IsNumeric(sValue4)) {
						sFilterOn += " " + sFilterOn4 + " " + sRelation4 + " " + NumericLiteral(sValue4) + " " + sOperator4;
					} else {
						if (sRelation4 == "Like") {
							sFilterOn += " " + sFilterOn4 + " " + sRelation4 + " '" + sValue4.Replace("'", "''") + "%' " + sOperator4;
						} else {
							sFilterOn += " " + sFilterOn4 + " " + sRelation4 + " '" + sValue4.Replace("'", "''") + "' " + sOperator4;
						}
					}
				}
				if (sFilterOn != "") {
					if (sFilterOn.Substring(sFilterOn.Length - 3) != "and" && sFilterOn.Substring(sFilterOn.Length - 2) != "or") {
						sFilterOn = sFilterOn + "and";
					}
				}
				if (sFilterOn5 != "" && sRelation5 != "" && sValue5 != "") {
					if (VbFunction.IsNumeric(sValue5)) {
						sFilterOn += " " + sFilterOn5 + " " + sRelation5 + " " + NumericLiteral(sValue5) + " " + sOperator5;
					} else {
						if (sRelation5 == "Like") {
							sFilterOn += " " + sFilterOn5 + " " + sRelation5 + " '" + sValue5.Replace("'", "''") + "%' " + sOperator5;
						} else {
							sFilterOn += " " + sFilterOn5 + " " + sRelation5 + " '" + sValue5.Replace("'", "''") + "' " + sOperator5;
						}
					}
				}
				// After the last slot, a trailing "and" or "or" is trimmed through CommonObj.Left.
				// The lengths passed to it come from the untrimmed string, which starts with a
				// space.
				if (sFilterOn != "") {
					if (sFilterOn.Substring(sFilterOn.Length - 3) == "and") {
						sFilterOn = CommonObj.Left(sFilterOn.Trim(), sFilterOn.Length - 4);
					}
					if (sFilterOn.Substring(sFilterOn.Length - 2) == "or") {
						sFilterOn = CommonObj.Left(sFilterOn.Trim(), sFilterOn.Length - 3);
					}
				}
				// A non-empty filter is wrapped in parentheses after the base "and", so an "or"
				// inside it cannot widen the fixed department, year and group conditions.
				if (sFilterOn.Length > 0) SSQL += "(";
				SSQL = SSQL + sFilterOn;
				// With no filter, this strips the base query's trailing "and". With a filter, it
				// only acts on the text just appended.
				if (SSQL.Substring(SSQL.Length - 3) == "and") {
					SSQL = CommonObj.Left(SSQL.Trim(), SSQL.Length - 4);
				}
				if (SSQL.Substring(SSQL.Length - 2) == "or") {
					SSQL = CommonObj.Left(SSQL.Trim(), SSQL.Length - 3);
				}
				if (sFilterOn.Length > 0) SSQL += ")";
				// The grid rows follow the ledgers' ledOrder.
				SSQL += " Order By Ledgers.ledOrder";
				progbar.Progressupdate();
				ds = DbConnectObj.GetDataSet(SSQL);
				// Each ledger gets three sum queries. Every one joins tblTran to tblTran_Detail on
				// T_No and limits both to the current account year and the ledger's L_No.
				if (CommonObj.Checknullds(ds)) {
					foreach (DataRow dtrow in ds.Tables[0].Rows) {
						progbar.Progressupdate();
						SSQL = " Select isnull(Sum(tblTran_Detail.Amount),0) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No " + 
									"  And tblTran_Detail.L_No = " + dtrow["L_No"].ToString() + 
									" And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + 
									"' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
						// The opening sum covers transactions dated before the from date, with
						// tDate compared as a number from VbFunction.DateToNumber. If the
						// from-date text is not usable, no date limit is added and the sum covers
						// the whole year.
						if (txtfromdate.Text.Trim().Length > 9 && VbFunction.IsDate(txtfromdate.Text)) {
							SSQL += " And tblTran.tDate < " + VbFunction.DateToNumber(txtfromdate.Text);
						}
						DsTemp = DbConnectObj.GetDataSet(SSQL);
						// Opening is the ledger's stored Op_Balance plus that earlier movement.
						// For example, an Op_Balance of 500 and an earlier sum of -120 give
						// 380.00.
						dOpening = CommonObj.checknullDecimal(dtrow["Op_Balance"]) + CommonObj.checknullDecimal(DsTemp.Tables[0].Rows[0][0]);
						SSQL =  " Select isnull(Sum(tblTran_Detail.Amount),0) as Amount from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No " + 
								"  And tblTran_Detail.L_No = " + dtrow["L_No"].ToString() + 
								" And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + 
								"' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
						// This sum takes only detail lines whose To_By equals the cached
						// AccountByText value, within the entered range. Each end of the range is
						// applied only if its text is usable.
						SSQL += " And To_By = '" + AppGlobel.Cache["AccountByText"].ToString() + "'" ;
						
						if (txtfromdate.Text.Trim() != null && txtfromdate.Text.Trim().Length > 9 && VbFunction.IsDate(txtfromdate.Text)) {
							SSQL += " And tblTran.tDate >= " + VbFunction.DateToNumber(txtfromdate.Text);
						}
						if (txttodate.Text.Trim() != null && txttodate.Text.Trim().Length > 9 && VbFunction.IsDate(txttodate.Text)) {
							SSQL += " And tblTran.tDate <= " + VbFunction.DateToNumber(txttodate.Text);
						}
						DsTemp = DbConnectObj.GetDataSet(SSQL);
						dClo = CommonObj.checknullDecimal(DsTemp.Tables[0].Rows[0][0].ToString());
						SSQL = " Select isnull(Sum(tblTran_Detail.Amount),0) as Amount from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No " + 
								"  And tblTran_Detail.L_No = " + dtrow["L_No"].ToString() + 
								" And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + 
							 "' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
						// This third sum takes the AccountToText lines in the same range. It is
						// negated, so a sum of -250 is shown as 250.
						SSQL += " And To_By = '" + AppGlobel.Cache["AccountToText"].ToString() + "' " ;
						if (txtfromdate.Text.Trim().Length > 9 && VbFunction.IsDate(txtfromdate.Text)) {
							SSQL += " And tblTran.tDate >= " + VbFunction.DateToNumber(txtfromdate.Text);
						}
						if (txttodate.Text.Trim().Length > 9 && VbFunction.IsDate(txttodate.Text)) {
							SSQL += " And tblTran.tDate <= " + VbFunction.DateToNumber(txttodate.Text);
						}
						DsTemp = DbConnectObj.GetDataSet(SSQL);
						dTot = -CommonObj.checknullDecimal(DsTemp.Tables[0].Rows[0][0]);
						progbar.Progressupdate();
						// Each new row is filled by fixed index. Cell 3 gets the negated To-side
						// sum and cell 4 gets the By-side sum.
						DetailGridView.Rows.Add();
						DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[0].Value = dtrow["L_No"].ToString();
						DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[1].Value = dtrow["Name"].ToString();
						DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = string.Format("{0:0.00}", dOpening);
						DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = string.Format("{0:00.00}", dTot.ToString());
						DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = string.Format("{0:00.00}", dClo.ToString());
						// The ledger's Type decides which closing column shows Balance. A type
						// equal to the cached AccountCrText fills cell 5, and any other type fills
						// cell 6. The unused column gets "-".
						if (ds.Tables[0].Rows[DetailGridView.Rows.Count - 1]["Type"].ToString().Trim() == AppGlobel.Cache["AccountCrText"].ToString().Trim()) {
							DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = string.Format("{0:0.00}", dtrow["Balance"].ToString());
							DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[6].Value = "-";
						} else {
							DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = "-";
							DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[6].Value = string.Format("{0:0.00}", dtrow["Balance"].ToString());
						}
					}
				}
				progbar.Close();
			} catch (Exception ex) {
				progbar.Close();
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// NumericLiteral turns user text into an SQL number literal. It parses the text with the
		/// current culture and writes it back in invariant form, so in an en-US culture "1,250.5"
		/// becomes "1250.5". Text that decimal.TryParse rejects comes back quoted, with its quotes
		/// doubled, as a string literal.
		/// </summary>
		private static string NumericLiteral(string value)
		{
			decimal dValue;
			if (decimal.TryParse(value.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out dValue)) {
				return dValue.ToString(CultureInfo.InvariantCulture);
			}
			return "'" + value.Replace("'", "''") + "'";
		}
		/// <summary>
		/// ArrangeDetailGrid always adds the same seven columns in the same order, whatever the
		/// options. Unchecked options only hide their columns, so the cell indices used by FillGrid
		/// and EventMng_PrintReport never shift.
		/// </summary>
		private void ArrangeDetailGrid()
		{
			try {
				DataGridViewColumn NewColumn = new DataGridViewTextBoxColumn();
				DetailGridView.AutoGenerateColumns = false;
				DetailGridView.Columns.Clear();
				// The two language branches build the same names, order and types. Only some
				// header texts differ, and in this branch the hidden columns keep English headers.
				if (AppGlobel.Cache["LngId"].ToString() == "2") {
					NewColumn = new DataGridViewTextBoxColumn();
					NewColumn.Name = "lno";
					NewColumn.DataPropertyName = NewColumn.Name;
					NewColumn.HeaderText = "L NO.";
					NewColumn.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(NewColumn);
					// The ledger number column is always hidden. It carries the L_No that the
					// double-click handler passes on.
					NewColumn.Visible = false;
					
					NewColumn = new DataGridViewTextBoxColumn();
					NewColumn.Name = "Ledger";
					NewColumn.DataPropertyName = NewColumn.Name;
					NewColumn.HeaderText = "ãÕ½È";
					NewColumn.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(NewColumn);
					// Visibility comes from the check boxes' current state, not from the saved
					// flags. This is why btnconfigure_Click restores the check boxes before
					// calling this method.
					if (chkshowopeningbalance.CheckState == System.Windows.Forms.CheckState.Checked) {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "op_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "áâë. éËâÓ";
						NewColumn.ValueType = System.Type.GetType("System.String");
						DetailGridView.Columns.Add(NewColumn);
					} else {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "op_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Op. Credit";
						NewColumn.ValueType = System.Type.GetType("System.String");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn.Visible = false;
					}
					// The transaction option controls two columns, credit then debit, which are
					// shown or hidden together.
					if (chkshowtransaction.CheckState == System.Windows.Forms.CheckState.Checked) {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "trans_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Ãýâ. ÁÑâ";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "trans_debit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Ãýâ. éËâÓ";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
					} else {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "trans_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Tran. Credit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn.Visible = false;
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "trans_debit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Tran. Debit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn.Visible = false;
					}
					// The closing option likewise controls two columns. The debit column's name
					// contains a space.
					if (chkshowclosingbalance.CheckState == System.Windows.Forms.CheckState.Checked) {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "cl_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "»Ôâë. ÁÑâ";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "Total cl_debit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "»Ôâë. éËâÓ";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
					} else {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "cl_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Cl. Credit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn.Visible = false;
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "Total cl_debit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Cl. Debit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn.Visible = false;
					}
				} else {
					NewColumn = new DataGridViewTextBoxColumn();
					NewColumn.Name = "lno";
					NewColumn.DataPropertyName = NewColumn.Name;
					NewColumn.HeaderText = "L NO.";
					NewColumn.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(NewColumn);
					NewColumn.Visible = false;
					
					NewColumn = new DataGridViewTextBoxColumn();
					NewColumn.Name = "Ledger";
					NewColumn.DataPropertyName = NewColumn.Name;
					NewColumn.HeaderText = "Particulars";
					NewColumn.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(NewColumn);
					
					if (chkshowopeningbalance.CheckState == System.Windows.Forms.CheckState.Checked) {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "op_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Op. Credit";
						NewColumn.ValueType = System.Type.GetType("System.String");
						DetailGridView.Columns.Add(NewColumn);
					} else {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "op_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Op. Credit";
						NewColumn.ValueType = System.Type.GetType("System.String");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn.Visible = false;
					}
					if (chkshowtransaction.CheckState == System.Windows.Forms.CheckState.Checked) {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "trans_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Tran. Credit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "trans_debit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Tran. Debit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
					} else {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "trans_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Tran. Credit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn.Visible = false;
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "trans_debit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Tran. Debit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn.Visible = false;
					}
					if (chkshowclosingbalance.CheckState == System.Windows.Forms.CheckState.Checked) {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "cl_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Cl. Credit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "Total cl_debit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Cl. Debit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
					} else {
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "cl_credit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Cl. Credit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn.Visible = false;
						NewColumn = new DataGridViewTextBoxColumn();
						NewColumn.Name = "Total cl_debit";
						NewColumn.DataPropertyName = NewColumn.Name;
						NewColumn.HeaderText = "Cl. Debit";
						NewColumn.ValueType = System.Type.GetType("System.Int32");
						DetailGridView.Columns.Add(NewColumn);
						NewColumn.Visible = false;
					}
				}
				// Fonts are set per column from the ModMain defaults, one font for cells and
				// another for headers, so the encoded-font captions display when that font is
				// selected.
				for (int i = 0; i < DetailGridView.Columns.Count; i++) {
					DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
					DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
				}
				CommonObj.ArrangeDatagrid(DetailGridView);
				// The grid is read-only and users cannot add, delete or resize rows, so its rows
				// are only ever those written by FillGrid.
				DetailGridView.AllowUserToResizeRows = false;
				DetailGridView.AllowUserToAddRows = false;
				DetailGridView.AllowUserToDeleteRows = false;
				DetailGridView.ReadOnly = true;
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		#endregion
		#region "Event manager"
		
		public void EventMng_Validate()
		{
			try {
				
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
				clsEventManager.Cancel = true;
				clsEventManager.Handled = true;
				clsEventManager.Skip = true;
			}
		}
		/// <summary>
		/// EventMng_PrintReport turns the grid into report rows. It deletes this user's old
		/// tempLedger rows, reads the empty table layout, copies each grid row's cells into it,
		/// inserts the rows, and opens the cash-bank report filtered on the same user code.
		/// </summary>
		public void EventMng_PrintReport()
		{
			
			try {
				DataSet tDs = new DataSet();
				string strReportName = "";
				string strParameter = "";
				string[] strGroupName;
				string[] strGroupValue;
			
			
				// Clearing by addUser first keeps rows left from an earlier print by the same user
				// out of this report.
				DbConnectObj.GetDataSet("Delete tempLedger from tempLedger where addUser = " + AppGlobel.Cache["UserCode"].ToString());
				// The "Where 1 = 0" condition returns no rows, only the tempLedger column layout
				// to add rows to.
				strReportName = "select "+
								" deptId, orgId, LedgerId, LedgerName, opening, TranDebit, TranCredit, "+
								" ClosingDebit, ClosingCredit, groupId, closingBalance, Type, adduser "+
								" from tempLedger Where 1 = 0 ";
				tDs =DbConnectObj.GetDataSet(strReportName);
				for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++) {
					Common.Updatenull(DetailGridView);
					// A "-" placeholder left by FillGrid in an unused closing column is replaced
					// with 0 before it is copied.
					if (DetailGridView.Rows[i].Cells[6].Value.ToString() == null || 
					    DetailGridView.Rows[i].Cells[6].Value.ToString() == "-") {
						DetailGridView.Rows[i].Cells[6].Value = 0;
					}
					if (DetailGridView.Rows[i].Cells[5].Value.ToString() == null || 
					    DetailGridView.Rows[i].Cells[5].Value.ToString() == "-") {
						DetailGridView.Rows[i].Cells[5].Value = 0;
					}
  
					tDs.Tables[0].Rows.Add();
					tDs.Tables[0].Rows[0]["orgId"] = AppGlobel.Cache["OrgId"].ToString();
					tDs.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
					tDs.Tables[0].Rows[0]["LedgerName"] = DetailGridView.Rows[i].Cells[1].Value.ToString();
					tDs.Tables[0].Rows[0]["opening"] = DetailGridView.Rows[i].Cells[2].Value.ToString();
					// The cell order is mapped onto the report's fields: cell 3 goes to
					// TranCredit, cell 4 to TranDebit, cell 5 to ClosingCredit and cell 6 to
					// ClosingDebit.
					tDs.Tables[0].Rows[0]["TranDebit"] = DetailGridView.Rows[i].Cells[4].Value.ToString();
					tDs.Tables[0].Rows[0]["TranCredit"] = DetailGridView.Rows[i].Cells[3].Value.ToString();
					tDs.Tables[0].Rows[0]["ClosingDebit"] = DetailGridView.Rows[i].Cells[6].Value.ToString();
					tDs.Tables[0].Rows[0]["ClosingCredit"] = DetailGridView.Rows[i].Cells[5].Value.ToString();
					tDs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
					tDs.Tables[0].AcceptChanges();
					DbConnectObj.InsertDT(tDs, "tempLedger");
				}
				// The report path is built from the report root, a version folder, the upper-cased
				// language code, and the file name.
				strReportName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Acc_CashBankBook.rpt";
				strParameter = "1 = 1 ";
				// This selection formula limits the report to the tempLedger rows inserted just
				// above for this user.
				strParameter += " and {tempLedger.adduser} = " + AppGlobel.Cache["UserCode"].ToString();
				CrystalReportForm frmPrint = new CrystalReportForm();
				// The single ForDate group value carries the printed date range, with its wording
				// chosen by language id.
				strGroupName = new string[] {"ForDate"}; 
				string SForDate = "";
				if (AppGlobel.Cache["LngId"].ToString() == "2") {
					SForDate = " ( ÈâÓä¼ " + txtfromdate.Text + "  Éä  " + txttodate.Text + " )";
				}else{
					SForDate = " ( From " + txtfromdate.Text + "  To  " + txttodate.Text + " )";
				}
				strGroupValue = new string[] {SForDate.ToString()};
				frmPrint.GenerateRep(strReportName, strParameter, null, 0, null, strGroupName, strGroupValue, false, false, "");
				frmPrint.Show();
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
			
		}
		public void EventMng_ExitForm()
		{
			// The form closes when the shared event manager asks it to exit.
			Close();
		}
		#endregion
		#region "General Procedures"
		/// <summary>
		/// The handler is removed before it is added, so an editing control that is reused across
		/// edits never receives Column1_KeyPress twice.
		/// </summary>
		void DetailGridView_EditingControlShowing(System.Object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			try {
			
				e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
				TextBox tb = e.Control as TextBox;
				if (tb != null) {
					tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
				}
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Column1_KeyPress lets through digits and control keys only. For example, '7' and
		/// Backspace pass, while '.' and '-' are swallowed by setting Handled.
		/// </summary>
		void Column1_KeyPress(object sender, KeyPressEventArgs e)
		{
			try {
				if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
					e.Handled = true;
				}
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		#endregion
		
		#region "Sub procedure"
		/// <summary>
		/// btnconfigure_Click brings the Configure panel to the front, centred on the size of a
		/// newly constructed form rather than this one. It restores the saved choices and rebuilds
		/// the columns, which also empties the grid until OK refills it.
		/// </summary>
		private void btnconfigure_Click(object sender, System.EventArgs e)
		{
			try {
				FrmCashandbankbook Frm = new FrmCashandbankbook();
				pnl_configure.Location = new System.Drawing.Point(Frm.Width / 2 - pnl_configure.Size.Width / 2, Frm.Height / 2 - pnl_configure.Size.Height / 2);
				pnl_configure.Anchor = AnchorStyles.None;
				pnl_configure.BringToFront();
				pnl_range.SendToBack();
				chkshowclosingbalance.Checked = bShowClosing;
				chkshowopeningbalance.Checked = bShowOpening;
				chkshowtransaction.Checked = bShowTransaction;
				ArrangeDetailGrid();
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// btnrange_Click refills the Range combos, centres the panel the same way, and loads the
		/// committed filter back into its controls.
		/// </summary>
		private void btnrange_Click(object sender, System.EventArgs e)
		{
			try {
				fillcombo();
				FrmCashandbankbook Frm = new FrmCashandbankbook();
				pnl_range.Location = new System.Drawing.Point(Frm.Width / 2 - pnl_range.Size.Width / 2, Frm.Height / 2 - pnl_range.Size.Height / 2);
				pnl_range.Anchor = AnchorStyles.None;
				pnl_range.BringToFront();
				pnl_configure.SendToBack();
				// The combos are drop-down lists, so setting Text selects the matching item only
				// when the stored text is one of the items fillcombo has just added.
				cmbfilter1.Text = sFilterOn1;
				cmbrelation1.Text = sRelation1;
				txtvalue1.Text = sValue1;
				cmboprtator1.Text = sOperator1;
				cmbfilter2.Text = sFilterOn2;
				cmbrelation2.Text = sRelation2;
				txtvalue2.Text = sValue2;
				cmboprtator2.Text = sOperator2;
				cmbfilter3.Text = sFilterOn3;
				cmbrelation3.Text = sRelation3;
				txtvalue3.Text = sValue3;
				cmboprtator3.Text = sOperator3;
				cmbfilter4.Text = sFilterOn4;
				cmbrelation4.Text = sRelation4;
				txtvalue4.Text = sValue4;
				cmboprtator4.Text = sOperator4;
				cmbfilter5.Text = sFilterOn5;
				cmbrelation5.Text = sRelation5;
				txtvalue5.Text = sValue5;
				cmboprtator5.Text = sOperator5;
				// The grid is refilled right away with the committed filter. FillGrid does not
				// change z-order, so the Range panel stays in front.
				btnapply_Click(null, null);
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		
		/// <summary>
		/// btnconfigureok commits the three check boxes to the flags, hides the panel behind the
		/// grid, and refills it. FillGrid calls ArrangeDetailGrid again, so the rebuild here is
		/// repeated.
		/// </summary>
		private void btnconfigureok(object sender, System.EventArgs e)
		{
			try {
				bShowClosing = chkshowclosingbalance.Checked;
				bShowOpening = chkshowopeningbalance.Checked;
				bShowTransaction = chkshowtransaction.Checked;
				pnl_configure.SendToBack();
				ArrangeDetailGrid();
				btnapply_Click(sender, e);
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// btnRangeok_Click commits all five filter slots from the panel's controls into the fields
		/// that FillGrid reads, then hides the panel and refills the grid.
		/// </summary>
		private void btnRangeok_Click(object sender, System.EventArgs e)
		{
			try {
				sFilterOn1 = cmbfilter1.Text;
				sRelation1 = cmbrelation1.Text;
				sValue1 = txtvalue1.Text;
				sOperator1 = cmboprtator1.Text;
				sFilterOn2 = cmbfilter2.Text;
				sRelation2 = cmbrelation2.Text;
				sValue2 = txtvalue2.Text;
				sOperator2 = cmboprtator2.Text;
				sFilterOn3 = cmbfilter3.Text;
				sRelation3 = cmbrelation3.Text;
				sValue3 = txtvalue3.Text;
				sOperator3 = cmboprtator3.Text;
				sFilterOn4 = cmbfilter4.Text;
				sRelation4 = cmbrelation4.Text;
				sValue4 = txtvalue4.Text;
				sOperator4 = cmboprtator4.Text;
				sFilterOn5 = cmbfilter5.Text;
				sRelation5 = cmbrelation5.Text;
				sValue5 = txtvalue5.Text;
				sOperator5 = cmboprtator5.Text;
				pnl_range.SendToBack();
				btnapply_Click(sender, e);
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		private void btnapply_Click(object sender, System.EventArgs e)
		{
			try {
				FillGrid();
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// fillcombo clears and reloads every Range combo, so repeated opens do not pile up items.
		/// Each list starts with an empty entry, which lets a slot be turned off.
		/// </summary>
		private void fillcombo()
		{
			try {
				cmbfilter1.Items.Clear();
				cmbfilter2.Items.Clear();
				cmbfilter3.Items.Clear();
				cmbfilter4.Items.Clear();
				cmbfilter5.Items.Clear();
				
				cmbrelation1.Items.Clear();
				cmbrelation2.Items.Clear();
				cmbrelation3.Items.Clear();
				cmbrelation4.Items.Clear();
				cmbrelation5.Items.Clear();
				cmboprtator1.Items.Clear();
				
				cmboprtator2.Items.Clear();
				
				cmboprtator3.Items.Clear();
				
				cmboprtator4.Items.Clear();
				
				cmboprtator5.Items.Clear();
				
				
				cmbfilter1.Items.Add("");
				// The filter columns are qualified Ledgers column names, because FillGrid pastes
				// them straight into the ledger query.
				cmbfilter1.Items.Add("Ledgers.L_No");
				cmbfilter1.Items.Add("Ledgers.Name");
				cmbfilter1.Items.Add("Ledgers.Balance");
				cmbfilter1.Items.Add("Ledgers.Op_Balance");
				cmbfilter1.Items.Add("Ledgers.Type");
				
				cmbfilter2.Items.Add("");
				cmbfilter2.Items.Add("Ledgers.L_No");
				cmbfilter2.Items.Add("Ledgers.Name");
				cmbfilter2.Items.Add("Ledgers.Balance");
				cmbfilter2.Items.Add("Ledgers.Op_Balance");
				cmbfilter2.Items.Add("Ledgers.Type");
				
				cmbfilter3.Items.Add("");
				cmbfilter3.Items.Add("Ledgers.L_No");
				cmbfilter3.Items.Add("Ledgers.Name");
				cmbfilter3.Items.Add("Ledgers.Balance");
				cmbfilter3.Items.Add("Ledgers.Op_Balance");
				cmbfilter3.Items.Add("Ledgers.Type");
				
				cmbfilter4.Items.Add("");
				cmbfilter4.Items.Add("Ledgers.L_No");
				cmbfilter4.Items.Add("Ledgers.Name");
				cmbfilter4.Items.Add("Ledgers.Balance");
				cmbfilter4.Items.Add("Ledgers.Op_Balance");
				cmbfilter4.Items.Add("Ledgers.Type");
				
				cmbfilter5.Items.Add("");
				cmbfilter5.Items.Add("Ledgers.L_No");
				cmbfilter5.Items.Add("Ledgers.Name");
				cmbfilter5.Items.Add("Ledgers.Balance");
				cmbfilter5.Items.Add("Ledgers.Op_Balance");
				cmbfilter5.Items.Add("Ledgers.Type");
				
				
				
				// The relation items are the SQL operators written into the query. Only the exact
				// text "Like" gets the prefix pattern.
				cmbrelation1.Items.Add("");
				cmbrelation1.Items.Add("=");
				cmbrelation1.Items.Add("Like");
				cmbrelation1.Items.Add("<=");
				cmbrelation1.Items.Add(">=");
				cmbrelation1.Items.Add(">");
				cmbrelation1.Items.Add("<");
				cmbrelation1.Items.Add("<>");
				
				cmbrelation2.Items.Add("");
				cmbrelation2.Items.Add("=");
				cmbrelation2.Items.Add("Like");
				cmbrelation2.Items.Add("<=");
				cmbrelation2.Items.Add(">=");
				cmbrelation2.Items.Add(">");
				cmbrelation2.Items.Add("<");
				cmbrelation2.Items.Add("<>");
				
				cmbrelation3.Items.Add("");
				cmbrelation3.Items.Add("=");
				cmbrelation3.Items.Add("Like");
				cmbrelation3.Items.Add("<=");
				cmbrelation3.Items.Add(">=");
				cmbrelation3.Items.Add(">");
				cmbrelation3.Items.Add("<");
				cmbrelation3.Items.Add("<>");
				
				cmbrelation4.Items.Add("");
				cmbrelation4.Items.Add("=");
				cmbrelation4.Items.Add("Like");
				cmbrelation4.Items.Add("<=");
				cmbrelation4.Items.Add(">=");
				cmbrelation4.Items.Add(">");
				cmbrelation4.Items.Add("<");
				cmbrelation4.Items.Add("<>");
				
				cmbrelation5.Items.Add("");
				cmbrelation5.Items.Add("=");
				cmbrelation5.Items.Add("Like");
				cmbrelation5.Items.Add("<=");
				cmbrelation5.Items.Add(">=");
				cmbrelation5.Items.Add(">");
				cmbrelation5.Items.Add("<");
				cmbrelation5.Items.Add("<>");
				
				
				// The connector items are the SQL words that join a slot to the next one.
				// FillGrid's trailing-connector checks look for exactly "and" and "or".
				cmboprtator1.Items.Add("");
				cmboprtator1.Items.Add("and");
				cmboprtator1.Items.Add("or");
				
				cmboprtator2.Items.Add("");
				cmboprtator2.Items.Add("and");
				cmboprtator2.Items.Add("or");
				
				cmboprtator3.Items.Add("");
				cmboprtator3.Items.Add("and");
				cmboprtator3.Items.Add("or");
				
				cmboprtator4.Items.Add("");
				cmboprtator4.Items.Add("and");
				cmboprtator4.Items.Add("or");
				
				cmboprtator5.Items.Add("");
				cmboprtator5.Items.Add("and");
				cmboprtator5.Items.Add("or");
				
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		private void DetailGridView_DoubleClick(object sender, System.EventArgs e)
		{
			try {
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try {
				// The check on RowIndex skips double-clicks on the header row, where RowIndex is
				// -1.
				if (DetailGridView.Rows.Count > 0 && e.RowIndex >= 0) {
					MonthlySummary frmhres = new MonthlySummary();
					ModMain.RemainOpen = true;
					ModMain.RemainChildName = "FrmCashandbankbook";
					ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
					CommonObj.ApplyColorScheme(frmhres);
					// The ledger name from cell 1 becomes the summary title, and the hidden L_No
					// from cell 0 travels in the title's Tag.
					frmhres.lblTitle.Text = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[1].Value);
					frmhres.lblTitle.Tag = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value);
					// A date text shorter than 10 characters is replaced by the current date and
					// time before parsing, so an empty mask does not reach DateTime.Parse.
					frmhres.mDatSdate = DateTime.Parse(txtfromdate.Text.Length > 9 ? txtfromdate.Text : DateTime.Now.ToString());
					frmhres.mDatEDate = DateTime.Parse(txttodate.Text.Length > 9 ? txttodate.Text : DateTime.Now.ToString());
					// The summary opens as a child of the same MDI parent, and the parent's
					// caption label is set to a title chosen by language id.
					frmhres.MdiParent = this.ParentForm;
					MDIMain.ChildForm = frmhres;
					if (AppGlobel.Cache["LngId"].ToString() == "2") {
						((MDIMain) MdiParent).CurrentUILabel.Text = "ÑïÉÔä ÖÑÓä";
					} else {
						((MDIMain) MdiParent).CurrentUILabel.Text = "Monthly Summary";
					}
					frmhres.Show();
					frmhres.lblTitle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
				}
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		#endregion
	}
}
