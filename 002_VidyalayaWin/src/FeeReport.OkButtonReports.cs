/*
 * Builds and opens the fee report picked on the fee report form when OK is pressed. btnok_Click
 * checks the inputs each report needs and returns with a message if one is missing. Otherwise it
 * either builds a selection formula in {Table.Field} form from the filter controls, or runs SQL,
 * groups the rows into the tempFeeReceipt or STUDENTTEMP table tagged with the user's code, and
 * then filters the report to those rows. Direct cases open an .rpt from the versioned,
 * language-specific report folder in a new CrystalReportForm with paired formula names and values,
 * and the other reports are handed to helper methods of the form. ToFormulaNumber writes typed
 * numbers in invariant form, and every exception ends in the error log.
 */
using Sapphire.Ohu.BaseFramework;
using Brimeria.VidyalayaWinFramework;
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using VidyalayaWin.Class;


namespace VidyalayaWin
{

	public partial class FeeReport: Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
	{
		#region btnok_Click
		/// <summary>
		/// Handles the OK click. The selected report id picks one case of the switch below. Each
		/// case checks its own required filters and returns early with a message if one is missing,
		/// so no report opens. Every filter combo treats index 0 as "no filter", which is why each
		/// test is SelectedIndex &gt; 0 and why only higher indexes add a condition.
		/// </summary>
		private void btnok_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// The early returns and every report path run inside this one try block, so an
			// exception from any case reaches the single catch at the end of the method.
			try
			{
				// The button is turned off before any check, including the report-selection check
				// just below, which can return at once.
				btnok.Enabled = false;
				Cursor.Current = Cursors.WaitCursor;
                // Index 0 of the report list is not a report, so at least index 1 must be chosen.
                if ( ! (this.cmbselectreport.SelectedIndex > 0))
				{
					// The message box blocks until it is dismissed. Focus then moves back to the
					// report list so a report can be picked.
					MessageBox.Show("Select The Report  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.cmbselectreport.Focus();
					return;
				}

				// SSQL is a form field shared by every case that runs plain SQL. It is emptied
				// here so no query text from an earlier click is left in it.
				SSQL = "";
				// STRFORMULA starts as the always-true term 1=1, so every filter below can be
				// appended with a leading "and" no matter which filters come before it. For
				// example, choosing only division 4 gives "1=1 and {student.divId} = 4".
				string STRFORMULA = "1=1";
				// strTitle collects readable text for the chosen standard, division and student in
				// the pending and register cases. For example, standard 5 and division A give "For
				// Std = 5  Div = A".
				string strTitle = "";
				// RS receives the rows read by each SQL case before they are grouped into a temp
				// table.
				DataSet RS = new DataSet();
				// STUDENTs holds the empty, shaped STUDENTTEMP table that the student-wise cases
				// fill and pass to InsertDT.
				DataSet STUDENTs = new DataSet();
				// FEES serves two roles: the shaped tempFeeReceipt table in the receipt cases, and
				// the result of the per-fee-choice paid query in the date-range pending register.
				DataSet FEES = new DataSet();
				// Tempdstr and Tempnamount are used only by the date-range pending register. There
				// they hold the previous student's fee names and pending total until the student
				// changes.
				string Tempdstr = "";
				double Tempnamount = 0;

				// Stores the chosen department in the registry when department selection mode is
				// 3.
				if (ModMain.gVarDeptSelection == 3)
				{
					// SelectedValue.ToString() is read here, so a department item must be selected
					// whenever selection mode 3 is set. With no selected item SelectedValue is
					// null, ToString throws, and the catch at the end logs it.
					Common.SaveSettingInRegistry(Application.ProductName, "cmbdept", cmbdept.SelectedValue.ToString());
				}
                    // The wait cursor is set again just before the report switch.
                    Cursor.Current = Cursors.WaitCursor;
				// SelectedValue is turned into text and then into an int by checknullint, and the
				// result is compared with the FeeReportsEnm values. Each list item's value must
				// therefore equal one of those enum numbers to reach a case. A value that matches
				// no case runs no case, so nothing opens.
				switch (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()))
				{
					// Pending fee report: builds a selection formula over FeeChoice, Feesetting,
					// standard, student and mstFee fields and opens Fee_PendingFee.rpt directly in
					// a new report window.
					case (int) FeeReportsEnm.PendingFeeReport:
						// A detailed pending report cannot run across all departments. Without the
						// detail box, the department is optional and simply adds a filter when
						// chosen.
						if (cmbdept.SelectedIndex <= 0 && CHKWITHDETAIL.Checked)
						{
							MessageBox.Show("Select The Department  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbdept.Focus();
							Cursor.Current = Cursors.Default;
							this.cmbdept.Focus();
							return; 
						}

						if (cmbdept.SelectedIndex > 0)
						{
							// SelectedValue is appended as it stands, so the bound value must
							// already be a number the formula accepts. For example, department 2
							// adds " AND {FeeChoice.deptId} = 2". The department is matched on the
							// fee choice's own deptId, not on the student.
							STRFORMULA = STRFORMULA + " AND {FeeChoice.deptId} = " + cmbdept.SelectedValue;
						}

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							// The receipt book is matched through the FeeStructureId of the fee
							// setting, so only fee choices set up under that structure remain.
							STRFORMULA = STRFORMULA + " AND {Feesetting.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}
						// ReportSelection and WithDetail are form fields. This case sets
						// ReportSelection to 1 and WithDetail to 0 or 1 from the detail box, and
						// both reach the report as formula values below.
						this.ReportSelection = 1;
						WithDetail = 0;
						if (CHKWITHDETAIL.Checked) WithDetail = 1;

						if (cmbstdgrp.SelectedIndex > 0)
						{
							// The standard group is tested through the standard table's stdGrpNO
							// field, so the report must link students to standards for this filter
							// to narrow anything.
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNO} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							// Standard, division and student each add a student-table filter and a
							// piece of strTitle. They are independent, so choosing a student and a
							// standard keeps only rows matching both.
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
							strTitle = strTitle + "For Std = " + cmbstandard.Text;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
							strTitle = strTitle + "  Div = " + cmbdivision.Text;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
							strTitle = strTitle + "  Student = " + cmbstudentname.Text;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							// Opens the bracket for the fee-head alternatives. The bracket keeps
							// the "or" terms from mixing with the "and" filters before and after
							// them.
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								// Each checked item is cast to DataRowView and read through its id
								// column, so lstFee must be bound to rows of a data view with an
								// id column. Any other item type throws InvalidCastException here.
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							// The -1 term closes the "or" left after the last checked fee. For
							// example, ids 3 and 7 give "( {mstFee.ID} = 3 or {mstFee.ID} = 7 or
							// {mstFee.iD} = -1 )".
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						// The text is trimmed before the empty test, so a box holding only spaces
						// counts as empty and falls to the default filter.
						if (!string.IsNullOrEmpty(this.txtPendingAmount.Text.Trim()))
						{
							// A typed pending amount replaces the default "greater than 0". The
							// value goes through ToFormulaNumber, so it is written in invariant
							// form.
							STRFORMULA = STRFORMULA + " and {@Pending Amount}  > " + ToFormulaNumber(this.txtPendingAmount.Text);
						}
						else
						{
							// With no amount typed, any positive pending amount is kept, so fee
							// choices that are fully paid never appear in this report.
							STRFORMULA = STRFORMULA + " and {@Pending Amount} > 0 ";
						}

						// Only fee choices with Choice = 1 are shown.
						STRFORMULA = STRFORMULA + " and {FeeChoice.Choice} = 1 ";

						// AppGlobel.Cache is read by key. LngId 2 selects the alternative-language
						// title, and any other value selects the English title. The same test
						// picks titles in several cases below.
						if (AppGlobel.Cache["LngId"].ToString() == "2")
						{
							// The title text for language id 2 is passed to the report exactly as
							// written.
							ReportTitle = "Îä ÍënÅäï½ ÓäÍâëÃô";
						}
						else
						{
							ReportTitle = "Pending Fee Report";
						}

						// Students with ISRTE set are always left out of this report.
						STRFORMULA = STRFORMULA + " and ({student.ISRTE} = 0)";

						// The status combo index is compared with StudentActivityStatus. Any other
						// index adds no status filter.
						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
						{
							// Inactive means not active and not left, so TC students are kept
							// apart from inactive ones.
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
						{
							// TC is tested only through bLeft = 1, so a student who has left is
							// included whatever ACTIVE holds.
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";
						}
							
						// A new report window is created on every run and the earlier window is
						// not reused, so several report windows can be open together.
						this.crf = new CrystalReportForm();
						// The report path is the report folder, then "Report" plus the version,
						// then the language folder from the cache, then the file. The same pattern
						// is used for every report below.
						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_PendingFee.rpt";
						// The formula names must match the formula fields in the .rpt. Each value
						// is passed at the same index in formulavalue.
						this.formula = new string[]{"ReportSelection", "WithDetail", "ReportTitle"};
						// The three values line up with the three names above by position:
						// ReportSelection, then WithDetail, then ReportTitle. Adding a name
						// without a value at the same index would break the pairing.
						this.formulavalue = new string[]{ReportSelection.ToString(), WithDetail.ToString(), ReportTitle};
						// GenerateRep receives the .rpt path, the selection formula and the paired
						// name and value arrays. The other arguments are the same fixed values in
						// every direct case of this method.
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						// Show opens the report window without blocking, so the handler goes on at
						// once to reset the cursor and leave the switch.
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Fee register, paid fee report and bus-route register share one body. The
					// selected report value is read again at several points to branch between
					// them.
					case (int) FeeReportsEnm.FeeRegisterReport:
					case (int) FeeReportsEnm.PaidFeeReport:
					case (int) FeeReportsEnm.RegisterReportWithStop:
						// habstd collects only the order clause for UpdateStudentOrderId. It never
						// holds filter text in this case.
						var habstd = "";
						// Only the fee register needs a department. The other two reports in this
						// group run across departments.
						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.FeeRegisterReport)
						{
							if (! (cmbdept.SelectedIndex > 0))
							{
								MessageBox.Show("Select The Department  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								this.cmbdept.Focus();
								Cursor.Current = Cursors.Default;
								this.cmbdept.Focus();
								return;
							}
						}

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							// As in the pending report, the receipt book filters the fee setting's
							// FeeStructureId.
							STRFORMULA = STRFORMULA + " AND {Feesetting.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}
						// This group sets ReportSelection to 2, where the pending report sets 1,
						// and reads WithDetail from the detail box in the same way.
						this.ReportSelection = 2;
						WithDetail = 0;
						if (CHKWITHDETAIL.Checked)
							WithDetail = 1;

						if (cmbstdgrp.SelectedIndex > 0)
						{
							// Standard group, standard, division and student filters are built
							// exactly as in the pending report, including the text added to
							// strTitle.
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNO} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
							strTitle = strTitle + "For Std = " + cmbstandard.Text;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
							strTitle = strTitle + "  Div = " + cmbdivision.Text;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
							strTitle = strTitle + "  Student = " + cmbstudentname.Text;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							// The checked fee heads are joined as alternatives closed by the -1
							// term, as in the pending report.
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.RegisterReportWithStop)
						{
							if (!string.IsNullOrEmpty(this.txtPendingAmount.Text.Trim()))
							{
								// Every report in this group uses >= with a typed amount, where
								// the pending report uses >. For example, 500 keeps a row whose
								// pending amount is exactly 500. With no amount typed, no
								// pending-amount filter is added at all.
								STRFORMULA = STRFORMULA + " and {@Pending Amount}  >= " + ToFormulaNumber(this.txtPendingAmount.Text);
							}
						}
						else
						{
							if (!string.IsNullOrEmpty(this.txtPendingAmount.Text.Trim()))
							{
								STRFORMULA = STRFORMULA + " and {@Pending Amount}  >= " + ToFormulaNumber(this.txtPendingAmount.Text);
							}
						}

						// The paid and bus-route reports filter the department only when one is
						// chosen, and they limit organizations by language.
						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.PaidFeeReport || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.RegisterReportWithStop)
						{
							// For the paid and bus-route reports the department is optional and,
							// when chosen, is matched on the fee choice.
							if (cmbdept.SelectedIndex > 0)
							{
								STRFORMULA = STRFORMULA + " and {FeeChoice.deptId} = " + cmbdept.SelectedValue;
							}
							// The organization filter uses the cached LngId, so only organizations
							// of the current language appear.
							STRFORMULA = STRFORMULA + " and {Organization.LngId} = " + AppGlobel.Cache["LngId"];

						}
						else
						{
							// Here the department is always set, because the check above ensures
							// it for the fee register.
							STRFORMULA = STRFORMULA + " and {FeeChoice.deptId} = " + cmbdept.SelectedValue;
							// For the fee register, both the fee choice and the fee setting must
							// belong to the chosen department.
							STRFORMULA = STRFORMULA + " and {feeSetting.deptId} = " + cmbdept.SelectedValue;

                        }

						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.PaidFeeReport)
						{
							// Schedule dates are applied only for the paid report and only when
							// the checkbox is ticked.
							if (chkByScheduleDate.Checked)
							{
								// A date bound is added only when the text is not empty, differs
								// from the blank mask "  /  /" and passes IsDate. DateToNumber
								// then gives the number compared with scheduleDate. Each bound is
								// added on its own, so a From date alone gives an open-ended
								// range.
								if (! string.IsNullOrEmpty(txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
									STRFORMULA = STRFORMULA + " and {Feechoice.scheduleDate} >=  " + VbFunction.DateToNumber(txtReceiptDate1.Text);
								if (! string.IsNullOrEmpty(txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
									STRFORMULA = STRFORMULA + " and {Feechoice.scheduleDate} <=  " + VbFunction.DateToNumber(txtReceiptDate2.Text);
							}
						}

						if (AppGlobel.Cache["LngId"].ToString() == "2")
						{
							// The title text for language id 2 is passed to the report exactly as
							// written. Any other language id gets the English title.
							ReportTitle = "Îä Ó‘sÃÓ ÓäÍâëÃô";
						}
						else
						{
							ReportTitle = "Fee Collection report";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
						{
							// The status filter uses the same StudentActivityStatus indexes as the
							// pending report, and any other index adds no filter.
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";
						}

						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.RegisterReportWithStop)
						{
                            // Bus route and bus filters apply only to the bus-route register. The
                            // text is matched exactly as typed or picked, with each single quote
                            // doubled so it stays inside the quoted literal. For example, St.
                            // Mary's becomes St. Mary''s.
                            if (! string.IsNullOrEmpty(cmbbusroot.Text))
								STRFORMULA = STRFORMULA + " and {Student.Busroot} = '" + cmbbusroot.Text.Replace("'", "''") + "'";

							// checknullstring is applied to the bus text before the empty test, so
							// a null text counts as empty and adds no filter.
							if (CommonObj.checknullstring(cmbBus.Text) != "")
								STRFORMULA = STRFORMULA + " and {Student.Bus} = '" + cmbBus.Text.Replace("'", "''") + "'";
						}

						// Index 0 orders by roll number, 1 by GR number, and anything else by fee
						// card number.
						switch (cmborderby.SelectedIndex)
						{
							case 0:
								// The order clause names bare column names. It is applied through
								// UpdateStudentOrderId, not through the selection formula.
								habstd = habstd + " order by rollno ";
								break;
							case 1:
								habstd = habstd + " order by grno ";
								break;
							default:
								habstd = habstd + " order by feecardNo ";
								break;
						}

                        // The order clause is passed to UpdateStudentOrderId before the register
                        // is shown.
                        modPublic.UpdateStudentOrderId(habstd);

						// The fee register reuses Fee_PendingFee.rpt with RTE students left out.
						// The bus-route and total registers each have their own file.
						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.FeeRegisterReport)
						{
							STRFORMULA = STRFORMULA + " and ({student.ISRTE} = 0)";
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_PendingFee.rpt";
						}
						else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.RegisterReportWithStop)
						{
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "FEE_BusRoutwiseFeeRegister.rpt";
						}
						else
						{
							// RTE students are included in the total register only when the RTE
							// box is ticked.
							if (!ChkIsRTE.Checked)
							{
								STRFORMULA = STRFORMULA + " and ({student.ISRTE} = 0)";
							}
							// Like the pending report, the total register keeps only fee choices
							// with Choice = 1.
							STRFORMULA = STRFORMULA + " and {FeeChoice.Choice}=1";
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "FEE_TotalFeeRegister.rpt";
                        }
                        
						// Unlike most direct cases, this group opens the report through
						// CrshowreportRegister with only the file and the formula. No formula
						// names or values are passed from here.
						CrshowreportRegister(rptFile, STRFORMULA);

						Cursor.Current = Cursors.Default;
						break;
					// The exemption report is built by FeeRegisterExemption. No formula or SQL
					// built in this method is passed to it.
					case (int) FeeReportsEnm.Exemption:
						this.FeeRegisterExemption();
						Cursor.Current = Cursors.Default;
						break;
					// Receipt summary: joins receipts to their fee heads in SQL, folds each
					// receipt's heads into one tempFeeReceipt row, then prints from that temp
					// table.
					case (int) FeeReportsEnm.ReceiptSummary:
						// The receipt summary needs a receipt book. The receipt-book filter below
						// therefore always applies.
						if (cmbreceiptbook.SelectedIndex <= 0)
						{
							MessageBox.Show("Select The Receipt Book  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbreceiptbook.Focus(); 
							Cursor.Current = Cursors.Default;
							this.cmbreceiptbook.Focus(); 
							return; 
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_ReceiptSummaryAdvance.rpt";

						// The joins run student, feeReceipt, feeReceiptDetail, FeeChoice,
						// feeSetting and mstFee. They give one row per fee head on each receipt,
						// with the head's code and amount. The joins are written in the WHERE
						// clause, so a receipt line with no matching fee choice, setting or head
						// drops out.
						SSQL = " Select feeReceipt.feeReceiptId, mstFee.cDesc ,mstFee.code,feeReceiptDetail.FeeAmount from "
							+ " student, feeReceipt,feeReceiptDetail,FeeChoice,feeSetting,mstFee "
							+ " Where Student.sId = feeReceipt.sId "
							+ " and feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId "
							+ " and feeReceiptDetail.feeChoiceid = FeeChoice.feeChoiceid "
							+ " and FeeChoice.feeSettingId = feeSetting.feeSettingId "
							+ " and feeSetting.FeeId = mstFee.Id ";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							SSQL = SSQL + " AND FeeReceipt.FeeStructureId = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							// Receipt book, department, standard, division, student, receipt
							// numbers, dates and pay type narrow this query. The standard group
							// and the fee list are not part of it.
							SSQL = SSQL + " and FeeReceipt.deptId = " + cmbdept.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.stdId = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.divId = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.sId = " + cmbstudentname.SelectedValue;
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							// Receipt numbers go through checknullBigint and are written as plain
							// SQL numbers. The formula cases use ToFormulaNumber instead.
							SSQL = SSQL + " and FeeReceipt.FeeReceiptNo >= " + CommonObj.checknullBigint(this.txtReceipt1.Text.Trim());
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							SSQL = SSQL + " and FeeReceipt.FeeReceiptNo <= " + CommonObj.checknullBigint(this.txtReceipt2.Text.Trim());
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							SSQL = SSQL + " and FeeReceipt.FeeReceiptDate >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							SSQL = SSQL + " and FeeReceipt.FeeReceiptDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
							// With a To date, only fee settings scheduled after that date are kept
							// as well.
							SSQL = SSQL + " and FeeSetting.scheduleDate > " + VbFunction.DateToNumber(txtReceiptDate2.Text);
			
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							// The pay type is matched on the combo's text, not its value, with
							// single quotes doubled.
							SSQL = SSQL + " and feeReceipt.payType = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						// Ordering by feeReceiptId first is what the grouping loop below depends
						// on. mstFee.orderIndex then fixes the order of the codes within one
						// receipt.
						SSQL = SSQL + " order by FeeReceipt.feeReceiptId,mstFee.orderIndex ";

						// GetDataSet runs the query and returns a DataSet. The loop reads its
						// first table.
						RS = DbConnectObj.GetDataSet(SSQL);
						// Clears only this user's earlier temp rows before refilling. The report
						// filter on adduser further down then shows this user's rows alone.
						SSQL = "delete tempFeeReceipt from tempFeeReceipt where addUser = " + AppGlobel.Cache["UserCode"];
						// The delete is sent through GetDataSet as well, and its result is not
						// read.
						DbConnectObj.GetDataSet(SSQL);

						// The "1 = 0" condition returns no rows but does return the tempFeeReceipt
						// columns. That gives an empty table with the right shape to add rows to.
						SSQL = "select tempFeeReceipt.* from tempFeeReceipt where 1 = 0 ";
						// FEES.Tables[0] has the tempFeeReceipt columns and no rows, ready for the
						// loop to add to.
						FEES = DbConnectObj.GetDataSet(SSQL);
						// nAmount adds the FeeAmount of each row of one receipt through
						// checknullint.
						nAmount = 0;

						// li is the index of the row after the current one. It is used to look
						// ahead at the next receipt id.
						int li = 0;
						// Groups the query rows into one tempFeeReceipt row per receipt. This only
						// works because the query is ordered by feeReceiptId, which keeps a
						// receipt's rows next to each other. For example, rows for receipts 5, 5,
						// 8 with codes A, B, C give two rows: 5 with "A / B / " and 8 with "C / ".
						for (int i = 0; i <= RS.Tables[0].Rows.Count - 1; i++)
						{
							// dStr and nAmount carry over between rows. They are cleared only
							// after a row is written, so each written row holds the codes and
							// amounts of exactly one receipt.
							dStr = dStr + RS.Tables[0].Rows[i]["code"].ToString() + " / ";
							// FeeAmount goes through checknullint, so the receipt total adds the
							// int values that checknullint returns.
							nAmount = nAmount + CommonObj.checknullint(RS.Tables[0].Rows[i]["FeeAmount"].ToString());

							// Sid is a form field reused here to hold the current receipt id, not
							// a student id.
							Sid = CommonObj.checknullint(RS.Tables[0].Rows[i]["FeeReceiptId"].ToString());
							li = i + 1;

							// A row is written when the next row belongs to another receipt, or
							// when this is the last row. Without the last-row branch the final
							// receipt would never be written.
							if (RS.Tables[0].Rows.Count > li)
							{
								if (Sid != CommonObj.checknullint(RS.Tables[0].Rows[li]["FeeReceiptId"].ToString()))
								{
									// Rows.Add() with no arguments appends an empty row. The
									// values are then written into Rows[0] of the table, and
									// AcceptChanges and InsertDT are called with the table name
									// tempFeeReceipt.
									FEES.Tables[0].Rows.Add();
									FEES.Tables[0].Rows[0]["tempFeeReceiptId"] = Sid;
									FEES.Tables[0].Rows[0]["feeDetail"] = dStr;
									FEES.Tables[0].Rows[0]["feeAmount"] = nAmount;
									FEES.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
									// AcceptChanges marks the table's rows as unchanged before the
									// table is handed to InsertDT.
									FEES.Tables[0].AcceptChanges();
									DbConnectObj.InsertDT(FEES, "tempFeeReceipt");
									// Clearing dStr and nAmount here makes the next receipt's
									// codes and total start from nothing.
									dStr = "";
									nAmount = 0;
								}
							}
							else
							{
								// Last row: writes the receipt being built, even when that receipt
								// has only one row, so a one-row result still gives one temp row.
								FEES.Tables[0].Rows.Add();
								FEES.Tables[0].Rows[0]["tempFeeReceiptId"] = Sid;
								FEES.Tables[0].Rows[0]["feeDetail"] = dStr;
								FEES.Tables[0].Rows[0]["feeAmount"] = nAmount;
								FEES.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
								FEES.Tables[0].AcceptChanges();
								DbConnectObj.InsertDT(FEES, "tempFeeReceipt");
								dStr = "";
								nAmount = 0;
							}
						}

						// The formula is rebuilt because the report reads tempFeeReceipt. The
						// receipt filters were already applied by the SQL above.
						STRFORMULA = " 1 = 1 ";

						// The report reads the temp table, so this filter on the current user's
						// rows is what ties the printout to the data just written.
						STRFORMULA = STRFORMULA + " AND {tempFeeReceipt.adduser} = " + AppGlobel.Cache["UserCode"];

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
						{
							// The status filter here is in the report formula, not in the SQL, so
							// temp rows are written for every status and narrowed only when
							// printed.
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";
						}

						// dateStr is built from the raw text of the date boxes, so an empty box
						// shows its mask text in the title.
						string dateStr = "";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
						{
							// Joins the two date texts for the title. The separator depends on the
							// language id.
							dateStr = txtReceiptDate1.Text + "  Éä  " + txtReceiptDate2.Text;
						}
						else
						{
							dateStr = txtReceiptDate1.Text + "  To  " + txtReceiptDate2.Text;
						}

						this.crf = new CrystalReportForm();
						// dt carries the detail box into the report's Detail formula as 1 or 0.
						int dt = 0;
						if (this.CHKWITHDETAIL.Checked)
						{
							dt = 1;
						}
						else
						{
							dt = 0;
						}

						// DateInTitle and Detail pair with dateStr and dt by position.
						this.formula = new string[]{"DateInTitle", "Detail"};
						this.formulavalue = new string[]{dateStr, dt.ToString()};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Department-wise collection: needs a department and opens
					// Fee_STDWISECOLLECTION.rpt with three grouping switches and the date range.
					case (int) FeeReportsEnm.DeptwiseFeeCollection:
						if (!(cmbdept.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							Cursor.Current = Cursors.Default;
							this.cmbdept.Focus();
							return;
						}

						// This filter is overwritten when STRFORMULA is reset to "1=1" below, so
						// the receipt book does not reach this report.
						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " AND {Feesetting.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_STDWISECOLLECTION.rpt";

						// Starts the formula again from "1=1".
						STRFORMULA = "1=1";

						// The department is matched on FeeReceipt.DEPTID, so receipts count under
						// the department they were issued in. The check above makes this filter
						// always present.
						STRFORMULA = STRFORMULA + " and {FeeReceipt.DEPTID} = " + cmbdept.SelectedValue;
						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							// ToFormulaNumber writes the number in invariant form. For example, "
							// 1,200 " becomes 1200. Text that is not a number throws here and ends
							// in the error log.
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							// FrmDate tells the report that a date range was given. It is set to 1
							// as soon as either date is valid.
							this.FrmDate = 1;
							// Receipt-date bounds use FeeReceipt.FeeReceiptDate, the date the
							// receipt was issued, not the schedule date of the fee.
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							this.FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							// The pay type is matched on the combo's text with single quotes
							// doubled, as in every formula case.
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						if (chkGroupByStandard.Checked)
						{
							// The three grouping boxes become the 0 or 1 fields GroupByStandard,
							// GroupByDivision and GroupByFeeName, which go to ByStd, ByDiv and
							// ByFee.
							this.GroupByStandard = 1;
					 }
						else
						{
							this.GroupByStandard = 0;
						}

						if (this.chkGroupByDivision.Checked)
						{
							this.GroupByDivision = 1;
				   }
						else
						{
							this.GroupByDivision = 0;
						}

						if (this.ChkGroupByFeeName.Checked)
						{
							this.GroupByFeeName = 1;
						}
						else
						{
							this.GroupByFeeName = 0;
						}

						this.crf = new CrystalReportForm();
						// Six names and six values are paired by position: the three grouping
						// flags, FrmDate, then the raw From and To date texts.
						this.formula = new string[]{"ByStd", "ByDiv", "ByFee", "FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{GroupByStandard.ToString(), GroupByDivision.ToString(), GroupByFeeName.ToString(), FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};

                        crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Date-wise collection takes the same inputs and formula values as the
					// department-wise case but opens Fee_FeeWiseCollection.rpt.
					case (int) FeeReportsEnm.DateWiseFeeCollection:
						if (!(cmbdept.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Department  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbdept.Focus();
							Cursor.Current = Cursors.Default;
							return;
						}

						// As in the department-wise case, this is discarded when STRFORMULA is
						// reset to "1=1" below.
						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " AND {Feesetting.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_FeeWiseCollection.rpt";

						STRFORMULA = "1=1";

						// The department is required above, so this receipt-department filter is
						// always present here.
						STRFORMULA = STRFORMULA + " and {FeeReceipt.DEPTID} = " + cmbdept.SelectedValue;
						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							this.FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							this.FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						if (chkGroupByStandard.Checked)
						{
							this.GroupByStandard = 1;
					 }
						else
						{
							this.GroupByStandard = 0;
						}

						if (this.chkGroupByDivision.Checked)
						{
							this.GroupByDivision = 1;
				   }
						else
						{
							this.GroupByDivision = 0;
						}

						if (this.ChkGroupByFeeName.Checked)
						{
							this.GroupByFeeName = 1;
						}
						else
						{
							this.GroupByFeeName = 0;
						}

						this.crf = new CrystalReportForm();
						this.formula = new string[]{"ByStd", "ByDiv", "ByFee", "FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{GroupByStandard.ToString(), GroupByDivision.ToString(), GroupByFeeName.ToString(), FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Consolidated date-wise collection needs neither a department nor a receipt
					// book. Each adds a filter only when chosen.
					case (int) FeeReportsEnm.ConsolidatedFeeDateWise:
						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_DateWiseFeeCollection.rpt";

						// STRFORMULA already holds 1=1 here. The reset keeps this case independent
						// of anything appended before it.
						STRFORMULA = "1=1";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " AND {Feesetting.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.DEPTID} = " + cmbdept.SelectedValue;
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							this.FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							this.FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						// Comparing a bool with true gives the same result as the plain test used
						// in the other cases.
						if (chkGroupByStandard.Checked == true)
						{
							this.GroupByStandard = 1;
					 }
						else
						{
							this.GroupByStandard = 0;
						}

						if (this.chkGroupByDivision.Checked == true)
						{
							this.GroupByDivision = 1;
				   }
						else
						{
							this.GroupByDivision = 0;
						}

						if (this.ChkGroupByFeeName.Checked == true)
						{
							this.GroupByFeeName = 1;
						}
						else
						{
							this.GroupByFeeName = 0;
						}

						this.crf = new CrystalReportForm();
						this.formula = new string[]{"ByStd", "ByDiv", "ByFee", "FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{GroupByStandard.ToString(), GroupByDivision.ToString(), GroupByFeeName.ToString(), FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Four receipt summaries share one body: cancellation, refund, GST and daily.
					// The selected value is read again to choose the file, the date field and the
					// formula values.
					case (int) FeeReportsEnm.ReceiptSummaryCancellation:
					case (int) FeeReportsEnm.ReceiptSummaryRefund:
					case (int) FeeReportsEnm.ReceiptSummaryGST:
					case (int) FeeReportsEnm.ReceiptSummaryDaily:
						// The formula starts from 1=1 before the receipt-book check, so a return
						// from the check leaves nothing partly built.
						STRFORMULA = "1=1";
						// GST and daily summaries can run without a receipt book. Cancellation and
						// refund summaries cannot.
						if (cmbreceiptbook.SelectedIndex <= 0 && CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) != (int) FeeReportsEnm.ReceiptSummaryGST && CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) != (int) FeeReportsEnm.ReceiptSummaryDaily)
						{
							MessageBox.Show("Select The Receipt Book  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbreceiptbook.Focus();
							Cursor.Current = Cursors.Default;
							return;
						}

						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.ReceiptSummaryRefund)
						{
							// Each summary has its own .rpt, and the chain covers all four reports
							// of this group, so rptFile is always set before printing.
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "FEE_ReceiptRefundSummary.rpt";
						}
						else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.ReceiptSummaryCancellation)
						{
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_ReceiptSummary.rpt";
						}
						else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.ReceiptSummaryGST)
						{
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "FEE_ReceiptSummaryGST.rpt";
						}
						else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.ReceiptSummaryDaily)
						{
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "FEE_ReceiptSummaryDaily.rpt";
							// The daily summary is limited to the current organization.
							STRFORMULA = STRFORMULA + " AND {FeeReceipt.OrgId}=" + AppGlobel.Cache["OrgId"];
						}
						if (cmbreceiptbook.SelectedIndex > 0)
						{
							// In this group the receipt book filters FeeReceipt.FeeStructureId
							// directly, not the fee setting.
							STRFORMULA = STRFORMULA + " AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						// Refund summaries filter on the refund date, not on the receipt date.
						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.ReceiptSummaryRefund)
						{
							if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
							{
								this.FrmDate = 1;
								// Refund bounds use FeeRefund.RefundDate, so the refund summary
								// lists refunds made in the range whatever their receipt dates.
								STRFORMULA = STRFORMULA + " and {FeeRefund.RefundDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
							}

							if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
							{
								this.FrmDate = 1;
								STRFORMULA = STRFORMULA + " and {FeeRefund.RefundDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
							}
						}
						else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.ReceiptSummaryCancellation)
						{
							if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
							{
								this.FrmDate = 1;
								// Cancellation summaries use the receipt date, like the other
								// receipt reports.
								STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
							}

							if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
							{
								this.FrmDate = 1;
								STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
							}
						}
						else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.ReceiptSummaryDaily)
						{
							// The daily summary takes only the From date and matches it exactly.
							// The To date is not used.
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} = " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}
						else
						{
							this.FrmDate = 1;
							// The GST summary keeps GST receipts only. FrmDate is set even when no
							// date is given.
							STRFORMULA = STRFORMULA + " and {FeeReceipt.IsFeeGST} =1 AND {Organization.LngId}=" + AppGlobel.Cache["LngId"];

							if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
							{
								this.FrmDate = 1;
								STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
							}

							if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
							{
								this.FrmDate = 1;
								STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
							}
						}


						if (cmbpaytype.SelectedIndex > 0)
						{
							// Pay type and status filters apply in the same way to all four
							// summaries.
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						this.crf = new CrystalReportForm();

						// The daily report takes the date as its title. The others take the date
						// range.
						if (!(CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.ReceiptSummaryDaily))
						{
							// Cancellation, refund and GST summaries get FrmDate and both date
							// texts, paired by position.
							this.formula = new string[]{"FrmDate", "ReceiptDate1", "ReceiptDate2"};
							this.formulavalue = new string[]{FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						}
						else
						{

							// The daily summary gets the single name DateInTitle, filled with the
							// From date text.
							this.formula = new string[]{"DateInTitle"};
							this.formulavalue = new string[]{this.txtReceiptDate1.Text};
						}

						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Department-wise fee summary: needs a receipt book and opens
					// Fee_CancelReceiptSummary.rpt.
					case (int) FeeReportsEnm.DepartmentwiseFeeSummary:
						if (! (cmbreceiptbook.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Receipt Book  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbreceiptbook.Focus(); 
							Cursor.Current = Cursors.Default;
							return; 
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_CancelReceiptSummary.rpt";

						STRFORMULA = "1=1";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + "AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							// Department, standard group, standard, division and student each add
							// a filter only when chosen.
							STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							// Receipt-number bounds are inclusive at both ends. For example, 100
							// and 120 keep receipts 100 through 120.
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							this.FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							this.FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						// Keeps only receipts with a zero receipt amount.
						STRFORMULA = STRFORMULA + " and {FeeReceipt.ReceiptAmount} = 0 ";

						this.crf = new CrystalReportForm();
						this.formula = new string[]{"FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Fee summary with cancellation summary: needs a receipt book and opens
					// Fee_ReceiptSummaryOrganizationwise.rpt.
					case (int) FeeReportsEnm.FeeSummaryWithCancelationSummary:
						if (! (cmbreceiptbook.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Receipt Book  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbreceiptbook.Focus(); 
							Cursor.Current = Cursors.Default;
							return; 
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_ReceiptSummaryOrganizationwise.rpt";

						STRFORMULA = "1=1";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + "AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							// The department is optional here and filters the receipt's deptId.
							STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
						}

						// Ticking all organizations widens the filter to every organization of the
						// current language. Otherwise only the current organization is shown.
						if (this.chkAllOrganization.Checked)
						{
							STRFORMULA = STRFORMULA + " and {organization.lngId} = " + AppGlobel.Cache["LngId"];
						}
						else
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.orgId} = " + AppGlobel.Cache["OrgId"];
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						this.crf = new CrystalReportForm();
						this.formula = new string[]{"FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// All-division summary: needs no receipt book, takes the organization choice
					// like the previous case, and adds an RTE choice.
					case (int) FeeReportsEnm.FeeSummaryWithCanceSummaryAllDivision:
						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "FEE_ReceiptSummaryForAllDivision.rpt";

						STRFORMULA = "1=1";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + "AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
						}

						// The organization choice works as in the previous case: all organizations
						// of the current language, or only the current organization.
						if (this.chkAllOrganization.Checked)
						{
							STRFORMULA = STRFORMULA + " and {organization.lngId} = " + AppGlobel.Cache["LngId"];
						}
						else
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.orgId} = " + AppGlobel.Cache["OrgId"];
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						// In this report the RTE box picks RTE students only, or non-RTE students
						// only.
						if (this.ChkIsRTE.Checked == true)
						{
							// Ticked means RTE students only. Unticked means every student whose
							// IsRTE is not 1.
							STRFORMULA = STRFORMULA + " and {student.IsRTE} = 1";
						}
						else
						{
							STRFORMULA = STRFORMULA + " and {student.IsRTE}<> 1";
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						this.crf = new CrystalReportForm();
						this.formula = new string[]{"FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Date and department-wise summary: needs a receipt book and opens
					// Fee_ReceiptSummaryDetail.rpt.
					case (int) FeeReportsEnm.DateandDeptwiseFeeSummary:
						if (! (cmbreceiptbook.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Receipt Book !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbreceiptbook.Focus(); 
							Cursor.Current = Cursors.Default;
							return; 
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_ReceiptSummaryDetail.rpt";

						STRFORMULA = "1=1";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + "AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						this.crf = new CrystalReportForm();
						this.formula = new string[]{"FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Same inputs and checks as the previous case, but it opens
					// Fee_ReceiptSummaryDatewise.rpt.
					case (int) FeeReportsEnm.DateandDepartmentwiseFeeSummary:
						if (! (cmbreceiptbook.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Receipt Book !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbreceiptbook.Focus(); 
							Cursor.Current = Cursors.Default;
							return; 
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_ReceiptSummaryDatewise.rpt";

						STRFORMULA = "1=1";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + "AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						this.crf = new CrystalReportForm();
						this.formula = new string[]{"FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// This report is built entirely by ReceiptSummaryCashChequeRefund. No check in
					// this method comes before the call.
					case (int) FeeReportsEnm.FeeSummaryWithCancelationSummaryAllDepartments:
						ReceiptSummaryCashChequeRefund();
						break;
					case (int) FeeReportsEnm.ReceiptSummaryDatewiseCashCheque:
						// The prompt below picks between two filter sets. Button2, No, is the
						// default, so pressing Enter prints without the organization limit.
						STRFORMULA = "1=1";
						// Answering Yes limits the report to the current organization and language
						// and skips the department filter.
						if (MessageBox.Show("Print With Organization wise ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.orgId} =  " + AppGlobel.Cache["OrgId"];
							STRFORMULA = STRFORMULA + " and {organization.lngId} = " + AppGlobel.Cache["LngId"];
							if (cmbreceiptbook.SelectedIndex > 0)
							{
								// In the organization-wise path the receipt book is still applied
								// when chosen, but the department is not.
								STRFORMULA = STRFORMULA + "AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
							}
						}
						else
						{
							if (cmbreceiptbook.SelectedIndex > 0)
							{
								STRFORMULA = STRFORMULA + "AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
							}

							// Answering No keeps the receipt-book and department filters and adds
							// no organization or language limit.
							if (cmbdept.SelectedIndex > 0)
							{
								STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
							}
						}

						// The file is set after the prompt, so both answers print the same report
						// layout.
						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_ReceiptSummaryDatewiseCashCheque.rpt";

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						this.formula = new string[]{"FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						this.crf = new CrystalReportForm();
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// User-wise receipt summary: needs no receipt book and adds the user and
					// detail choices.
					case (int) FeeReportsEnm.ReceiptSummaryUserwise:
						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_ReceiptSummaryUserwise.rpt";

						STRFORMULA = "1=1";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + "AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						// A chosen user limits the report to receipts entered by that user.
						if (cmbuser.SelectedIndex > 0)
						{
							// The user combo's value is compared with FeeReceipt.addUser, the code
							// stored on each receipt.
							STRFORMULA = STRFORMULA + " and {FeeReceipt.addUser} = " + cmbuser.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";

						// nWithDetail is 1 when the detail box is ticked. It goes to the
						// withDetail formula, written with a lower-case w for this report.
						int nWithDetail = 0;
						if (this.CHKWITHDETAIL.Checked)
						{
							nWithDetail = 1;
						}

						this.formula = new string[]{"withDetail", "FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{nWithDetail.ToString(), FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						this.crf = new CrystalReportForm();
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Date-wise fee register: like the receipt summary, it writes one
					// tempFeeReceipt row per receipt, but the query reads no amounts.
					case (int) FeeReportsEnm.DateWiseFeeRegister:
						if (! (cmbreceiptbook.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Receipt Book !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbreceiptbook.Focus(); 
							Cursor.Current = Cursors.Default;
							return; 
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_ReceiptSummaryDatewiseDetail.rpt";

						// The query selects only the receipt id and the head's description and
						// code, one row per head on each receipt.
						SSQL = " Select feeReceipt.feeReceiptId, mstFee.cDesc ,mstFee.code from "
							+ " student, feeReceipt,feeReceiptDetail,FeeChoice,feeSetting,mstFee "
							+ " Where Student.sId = feeReceipt.sId "
							+ " and feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId "
							+ " and feeReceiptDetail.feeChoiceid = FeeChoice.feeChoiceid "
							+ " and FeeChoice.feeSettingId = feeSetting.feeSettingId "
							+ " and feeSetting.FeeId = mstFee.Id ";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							SSQL = SSQL + " AND FeeReceipt.FeeStructureId = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							SSQL = SSQL + " and FeeReceipt.deptId = " + cmbdept.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.stdId = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.divId = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.sId = " + cmbstudentname.SelectedValue;
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							// Receipt numbers go through checknullBigint and are written as SQL
							// numbers.
							SSQL = SSQL + " and FeeReceipt.FeeReceiptNo >= " + CommonObj.checknullBigint(this.txtReceipt1.Text.Trim());
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							SSQL = SSQL + " and FeeReceipt.FeeReceiptNo <= " + CommonObj.checknullBigint(this.txtReceipt2.Text.Trim());
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							this.FrmDate = 1;
							SSQL = SSQL + " and FeeReceipt.FeeReceiptDate >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							FrmDate = 1;
							SSQL = SSQL + " and FeeReceipt.FeeReceiptDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							SSQL = SSQL + " and feeReceipt.payType = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
						{
							// The status filter goes into the SQL here, so temp rows are written
							// only for students with the chosen status.
							SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
						{
							SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
						{
							SSQL = SSQL + " and STUDENT.bLeft = 1  ";
						}

						SSQL = SSQL + " order by FeeReceipt.feeReceiptId, mstFee.OrderIndex";

						RS = DbConnectObj.GetDataSet(SSQL);
						// Only this user's temp rows are deleted before the refill.
						SSQL = "delete TempfeeReceipt from TempfeeReceipt where addUser = " + AppGlobel.Cache["UserCode"];
						DbConnectObj.GetDataSet(SSQL);

						SSQL = "select tempFeeReceipt.* from tempFeeReceipt where 1 = 0 ";
						FEES = DbConnectObj.GetDataSet(SSQL);
						// nAmount is reset here, but the rows written below set no feeAmount
						// value.
						nAmount = 0;

						int l = 0;
						// Same grouping as the receipt summary, ordered by feeReceiptId, but
						// without an amount. Only the fee codes of each receipt are joined.
						for (int i = 0; i <= RS.Tables[0].Rows.Count - 1; i++)
						{
							// Each receipt's codes are joined with " / ". For example, codes A and
							// B on one receipt give "A / B / ".
							dStr = dStr + RS.Tables[0].Rows[i]["code"].ToString() + " / ";
							Sid = CommonObj.checknullint(RS.Tables[0].Rows[i]["FeeReceiptId"].ToString());
							l = i + 1;

							// If there is no next row, the current receipt is the last one and is
							// written at once.
							if (RS.Tables[0].Rows.Count > l)
							{
								if (Sid != CommonObj.checknullint(RS.Tables[0].Rows[l]["FeeReceiptId"].ToString()))
								{
									FEES.Tables[0].Rows.Add();
									// Only the receipt id, the joined codes and the user code are
									// written.
									FEES.Tables[0].Rows[0]["tempFeeReceiptId"] = Sid;
									FEES.Tables[0].Rows[0]["feeDetail"] = dStr;
									FEES.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
									FEES.Tables[0].AcceptChanges();
									DbConnectObj.InsertDT(FEES, "tempFeeReceipt");
									dStr = "";
									nAmount = 0;
								}
							}
							else
							{
								FEES.Tables[0].Rows.Add();
								FEES.Tables[0].Rows[0]["tempFeeReceiptId"] = Sid;
								FEES.Tables[0].Rows[0]["feeDetail"] = dStr;
								FEES.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
								FEES.Tables[0].AcceptChanges();
								DbConnectObj.InsertDT(FEES, "tempFeeReceipt");
								dStr = "";
							}
						}

						STRFORMULA = " 1 = 1 ";

						// The printout is limited to this user's temp rows. The receipt filters
						// were already applied in the SQL.
						STRFORMULA = STRFORMULA + " AND {tempFeeReceipt.adduser} = " + AppGlobel.Cache["UserCode"];

						this.crf = new CrystalReportForm();

						this.formula = new string[]{"FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Two division-wise student registers: pending (Public) and exemption (Paid).
					// Both need a department and print Fee_DivisionwisePendingFee.rpt from
					// STUDENTTEMP rows.
					case (int) FeeReportsEnm.StudentWisePendingFeeRegisterPublic:
					case (int) FeeReportsEnm.StudentWisePendingFeeRegisterPaid:
						if (! (cmbdept.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbdept.Focus();
							Cursor.Current = Cursors.Default;
							return;
						}

						// The same file serves both registers. The title passed in sReportTitle
						// tells them apart.
						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_DivisionwisePendingFee.rpt";

						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.StudentWisePendingFeeRegisterPublic)
						{
							// All-paid and all-unpaid exclude each other, so asking for both stops
							// the report.
							if (chkAllFeePaid.Checked == true && this.chkAllFeeUnPaid.Checked == true)
							{
								MessageBox.Show("Select The Only One Checkbox, All fee Paid or All fee Un-Paid !!!", "Vidyalaya", MessageBoxButtons.OK, 
                                    MessageBoxIcon.Asterisk);
								// This return comes after the department check and before any
								// query or temp-table change.
								return;
							}
						}

						// nextRow is the look-ahead index used by the grouping loops of this case.
						int nextRow = 0;

						// Plain pending branch: taken for the pending register when neither
						// all-paid nor all-unpaid is ticked.
						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.StudentWisePendingFeeRegisterPublic && chkAllFeePaid.Checked == false && this.chkAllFeeUnPaid.Checked == false)
						{
							// RemainAmount is amount minus exemption minus paid. For example, 1000
							// - 100 - 600 = 300. Only rows with a positive remainder are kept, by
							// the condition added further down.
							SSQL = "  select (feeChoice.amount - feeChoice.exemption - feeChoice.Paid) AS RemainAmount, STUDENT.SID, mstFee.CODE as feename "
								+ " from  feeChoice,feeSetting,mstFee ,student  where feeChoice.sId = student.sId  "
								+ " AND feeChoice.feeSettingId = FeeSetting.feeSettingId "
								+ " and feeSetting.feeId = mstFee.id"
								+ " AND STUDENT.DEPTID =  " + cmbdept.SelectedValue
								+ " and FeeChoice.choice = 1";

							// The query matches the student's DEPTID, and the receipt book filters
							// the fee setting's FeeStructureId.
							if (cmbreceiptbook.SelectedIndex > 0)
							{
								SSQL = SSQL + " AND Feesetting.FeeStructureId = " + cmbreceiptbook.SelectedValue;
							}

							if (chkByScheduleDate.Checked)
							{
								// Schedule-date bounds apply only with the schedule-date box
								// ticked. Each bound is added on its own, so one date alone gives
								// a one-sided range.
								if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
								{
									SSQL = SSQL + " and Feechoice.scheduleDate >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
								}

								if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
								{
									SSQL = SSQL + " and Feechoice.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
								}
							}

							if (ChkIsRTE.Checked == true)
							{
								// Isnull turns a NULL IsRTE into 0, so students with no RTE value
								// count as non-RTE.
								SSQL += " and Isnull(student.IsRTE,0)=1";
							}
							else
							{
								SSQL += "  and Isnull(student.IsRTE,0)<>1";
							}

							// For TC, only fee choices scheduled on or before the leaving date
							// count. With no status chosen, a student with a leaving date keeps
							// only fee choices scheduled up to it, and a dateofleaving of 0 means
							// no leaving date and keeps every fee choice.
							if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
								SSQL += " and STUDENT.ACTIVE = 1 ";
							else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
								SSQL += " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
							else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
								SSQL += "  and STUDENT.bLeft = 1  and feeChoice.scheduleDate <= student.dateofleaving   ";
							else
								SSQL += " AND ((Student.dateofleaving > 0 and FeeChoice.ScheduleDate <= student.dateofleaving) Or student.dateofleaving=0)  ";

							if (cmbstandard.SelectedIndex > 0)
							{
								SSQL = SSQL + " and student.stdId = " + cmbstandard.SelectedValue;
							}

							if (cmbdivision.SelectedIndex > 0)
							{
								SSQL = SSQL + " and student.divId = " + cmbdivision.SelectedValue;
							}

							if (cmbstudentname.SelectedIndex > 0)
							{
								SSQL = SSQL + " and student.sId = " + cmbstudentname.SelectedValue;
							}

							if (lstFee.CheckedItems.Count > 0)
							{
								// The fee list is written as plain SQL alternatives on mstFee.ID,
								// closed by the -1 term.
								SSQL = SSQL + " and ( ";
								foreach (object checkedFee in lstFee.CheckedItems)
								{
									var feeRow = (System.Data.DataRowView) checkedFee;
									SSQL = SSQL + " mstFee.ID = " + feeRow["id"].ToString() + " or ";
								}
								SSQL = SSQL + " mstFee.iD =  -1 ) ";
							}

							SSQL = SSQL + " and feeChoice.amount - feeChoice.exemption - feeChoice.Paid > 0  ";
							// Ordering by sid keeps each student's rows together for the grouping
							// loop. orderIndex fixes the order of the fee names in feeDetail.
							SSQL = SSQL + " order by student.sid, mstFee.orderIndex ";

							RS = DbConnectObj.GetDataSet(SSQL);
							// Clears every row of studentTemp, whatever its addUser, before this
							// refill.
							DbConnectObj.GetDataSet("delete studentTemp from studentTemp");
							// The 1 = 0 query returns the STUDENTTEMP columns with no rows.
							SSQL = "SELECT STUDENTTEMP.* FROM STUDENTTEMP WHERE 1 = 0";
							STUDENTs = DbConnectObj.GetDataSet(SSQL);

							nAmount = 0;
							nextRow = 0;

							// Builds one STUDENTTEMP row per student from rows ordered by sid. For
							// example, a student with pending 300 on fee A and 200 on fee B gets
							// feeDetail "A / B / " and feeAmount 500.
							for (int i = 0; i <= RS.Tables[0].Rows.Count - 1; i++)
							{
								// The query aliases the head code as feename. DataRow lookup by
								// column name falls back to a case-insensitive match, so feeName
								// finds it.
								dStr = dStr + RS.Tables[0].Rows[i]["feeName"].ToString() + " / ";
								// RemainAmount goes through checknullDecimal here, so fractional
								// pending amounts are kept in the student total.
								nAmount = nAmount + CommonObj.checknullDecimal(RS.Tables[0].Rows[i]["RemainAmount"].ToString());
								Sid = CommonObj.checknullint(RS.Tables[0].Rows[i]["sid"].ToString());
								nextRow = i + 1;

								if (RS.Tables[0].Rows.Count > nextRow)
								{
									// A different sid on the next row closes the current student
									// and writes that student's row.
									if (Sid != CommonObj.checknullint(RS.Tables[0].Rows[nextRow]["sid"].ToString()))
									{
										STUDENTs.Tables[0].Rows.Add();
										STUDENTs.Tables[0].Rows[0]["sid"] = Sid;
										STUDENTs.Tables[0].Rows[0]["feeDetail"] = dStr;
										STUDENTs.Tables[0].Rows[0]["feeAmount"] = nAmount;
										STUDENTs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
										STUDENTs.Tables[0].AcceptChanges();
										DbConnectObj.InsertDT(STUDENTs, "STUDENTTEMP");
										dStr = "";
										nAmount = 0;
									}
								}
								else
								{
									// The last row always writes the student being built.
									STUDENTs.Tables[0].Rows.Add();
									STUDENTs.Tables[0].Rows[0]["sid"] = Sid;
									STUDENTs.Tables[0].Rows[0]["feeDetail"] = dStr;
									STUDENTs.Tables[0].Rows[0]["feeAmount"] = nAmount;
									STUDENTs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
									STUDENTs.Tables[0].AcceptChanges();
									DbConnectObj.InsertDT(STUDENTs, "STUDENTTEMP");
									dStr = "";
								}
							}
						}

						// All-paid or all-unpaid branch of the pending register. Sub-selects give
						// per-student totals, and the loop uses them to take or skip whole
						// students.
						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.StudentWisePendingFeeRegisterPublic && (chkAllFeePaid.Checked == true || this.chkAllFeeUnPaid.Checked == true))
						{
							// The three correlated sub-selects total amount, exemption and paid
							// over all chosen fee choices of the same student and standard, using
							// the same fee-head filter. allpaid is 1 when amount equals exemption
							// plus paid. allunpaid is 1 when nothing is paid.
							SSQL = " Select RemainAmount,SID,feename,orderIndex,totalamount,totalexemption,totalpaid, "
								+ " (case when totalamount = totalexemption + totalpaid then 1 else 0 end) as allpaid, "
								+ " (case when totalpaid = 0 then 1 else 0 end) as allunpaid from "
								+ "  (select (feeChoice.amount - feeChoice.exemption - feeChoice.Paid) AS RemainAmount, STUDENT.SID, mstFee.CODE as feename,mstFee.orderIndex "
								+ " ,(select sum(fc.amount) from feechoice fc inner join student s on  fc.sId = s.sId inner join feeSetting fs on fc.feeSettingId=fs.FeesettingId inner join mstFee MF on fs.feeid= MF.id "
								+ "where feeChoice.sid = fc.sid and feechoice.stdid = fc.stdid and fc.choice = 1 ";

							if (lstFee.CheckedItems.Count > 0)
							{
								// The fee-head filter is repeated inside each of the three
								// sub-selects through the MF alias, so the totals cover only the
								// checked heads.
								SSQL = SSQL + " and ( ";
								foreach (object checkedFee in lstFee.CheckedItems)
								{
									var feeRow = (System.Data.DataRowView) checkedFee;
									SSQL = SSQL + " MF.ID = " + feeRow["id"].ToString() + " or ";
								}
								SSQL = SSQL + " MF.iD =  -1 ) ";
							}

							SSQL = SSQL + " ) as totalamount "
								+ " ,(select sum(fc.exemption) from feechoice fc inner join student s on  fc.sId = s.sId inner join feeSetting fs on fc.feeSettingId=fs.FeesettingId inner join mstFee MF on fs.feeid= MF.id "
								+ "where feeChoice.sid = fc.sid and feechoice.stdid = fc.stdid and fc.choice = 1 ";

							if (lstFee.CheckedItems.Count > 0)
							{
								SSQL = SSQL + " and ( ";
								foreach (object checkedFee in lstFee.CheckedItems)
								{
									var feeRow = (System.Data.DataRowView) checkedFee;
									SSQL = SSQL + " MF.ID = " + feeRow["id"].ToString() + " or ";
								}
								SSQL = SSQL + " MF.iD =  -1 ) ";
							}

							SSQL = SSQL + " ) as totalexemption "
								+ " ,(select sum(fc.paid) from feechoice fc inner join student s on  fc.sId = s.sId inner join feeSetting fs on fc.feeSettingId=fs.FeesettingId inner join mstFee MF on fs.feeid= MF.id "
								+ "where feeChoice.sid = fc.sid and feechoice.stdid = fc.stdid and fc.choice = 1 ";

							if (lstFee.CheckedItems.Count > 0)
							{
								SSQL = SSQL + " and ( ";
								foreach (object checkedFee in lstFee.CheckedItems)
								{
									var feeRow = (System.Data.DataRowView) checkedFee;
									SSQL = SSQL + " MF.ID = " + feeRow["id"].ToString() + " or ";
								}
								SSQL = SSQL + " MF.iD =  -1 ) ";
							}

							// The outer FROM, the department and Choice = 1 begin the inner
							// select's own filters, which use the same controls as the plain
							// pending branch.
							SSQL = SSQL + " ) as totalpaid " + "  from  feeChoice,feeSetting,mstFee ,student  where feeChoice.sId = student.sId  " + " AND feeChoice.feeSettingId = FeeSetting.feeSettingId  and feeSetting.feeId = mstFee.id AND " + " STUDENT.DEPTID =" + cmbdept.SelectedValue + " and FeeChoice.choice = 1 ";

							if (cmbreceiptbook.SelectedIndex > 0) SSQL = SSQL + " AND Feesetting.FeeStructureId = " + cmbreceiptbook.SelectedValue;

							if (chkByScheduleDate.Checked)
							{
								if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
								{
									// Schedule-date, RTE, status, standard, division, student and
									// fee filters narrow the rows listed, but not the sub-select
									// totals, which depend only on student, standard, Choice = 1
									// and the checked heads.
									SSQL = SSQL + " and Feechoice.scheduleDate >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
								}

								if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
								{
									SSQL = SSQL + " and Feechoice.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
								}
							}

							if (ChkIsRTE.Checked == true)
							{
								SSQL += " and Isnull(student.IsRTE,0)=1";
							}
							else
							{
								SSQL += "  and Isnull(student.IsRTE,0)<>1";
							}

							if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
								SSQL += " and STUDENT.ACTIVE = 1 ";
							else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
								SSQL += " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
							else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
								SSQL += "  and STUDENT.bLeft = 1  and feeChoice.scheduleDate <= student.dateofleaving   ";
							else
								SSQL += " AND ((Student.dateofleaving > 0 and FeeChoice.ScheduleDate <= student.dateofleaving) Or student.dateofleaving=0)  ";

							if (cmbstandard.SelectedIndex > 0)
							{
								SSQL = SSQL + " and student.stdId = " + cmbstandard.SelectedValue;
							}

							if (cmbdivision.SelectedIndex > 0)
							{
								SSQL = SSQL + " and student.divId = " + cmbdivision.SelectedValue;
							}

							if (cmbstudentname.SelectedIndex > 0)
							{
								SSQL = SSQL + " and student.sId = " + cmbstudentname.SelectedValue;
							}

							if (lstFee.CheckedItems.Count > 0)
							{
								SSQL = SSQL + " and ( ";
								foreach (object checkedFee in lstFee.CheckedItems)
								{
									var feeRow = (System.Data.DataRowView) checkedFee;
									SSQL = SSQL + " mstFee.ID = " + feeRow["id"].ToString() + " or ";
								}
								SSQL = SSQL + " mstFee.iD =  -1 ) ";
							}

							// The filters above close the inner select. The outer select then
							// sorts by sid and orderIndex, which the grouping loop below depends
							// on.
							SSQL = SSQL + " ) as tmp order by sid,orderIndex ";

							RS = DbConnectObj.GetDataSet(SSQL);
							// STUDENTTEMP is cleared for every user here, as in the plain branch.
							DbConnectObj.GetDataSet("delete studentTemp from studentTemp");
							SSQL = "SELECT STUDENTTEMP.* FROM STUDENTTEMP WHERE 1 = 0";
							STUDENTs = DbConnectObj.GetDataSet(SSQL);

							nAmount = 0;
							nextRow = 0;
							// Each row is tested on its own, and only taken rows add to dStr and
							// nAmount.
							for (int i = 0; i <= RS.Tables[0].Rows.Count - 1; i++)
							{
								// Both flags are 1 when nothing is paid and the exemption covers
								// the whole amount. For example, amount 500, exemption 500, paid
								// 0. Such students are left out of both lists.
								if (CommonObj.checknullint(RS.Tables[0].Rows[i]["allpaid"]) == 1 && CommonObj.checknullint(RS.Tables[0].Rows[i]["allunpaid"]) == 1)
								{
								}
								else if (chkAllFeePaid.Checked == true && CommonObj.checknullint(RS.Tables[0].Rows[i]["allpaid"]) == 1 || this.chkAllFeeUnPaid.Checked == true && CommonObj.checknullint(RS.Tables[0].Rows[i]["allunpaid"]) == 1)
								{
									// Reached only when a row's flag matches a ticked box. Because
									// && binds tighter than ||, the test reads as (all-paid ticked
									// and allpaid = 1) or (all-unpaid ticked and allunpaid = 1).
									dStr = dStr + RS.Tables[0].Rows[i]["feeName"].ToString() + " / ";
									nAmount = nAmount + CommonObj.checknullDecimal(RS.Tables[0].Rows[i]["RemainAmount"].ToString());
									Sid = CommonObj.checknullint(RS.Tables[0].Rows[i]["sid"].ToString());
									// nextRow looks at the next query row even when that row is
									// skipped. Every row of a student in one standard carries the
									// same flags, because the totals are matched on sid and stdid.
									nextRow = i + 1;

									if (RS.Tables[0].Rows.Count > nextRow)
									{
										if (Sid != CommonObj.checknullint(RS.Tables[0].Rows[nextRow]["sid"].ToString()))
										{
											STUDENTs.Tables[0].Rows.Add();
											STUDENTs.Tables[0].Rows[0]["sid"] = Sid;
											STUDENTs.Tables[0].Rows[0]["feeDetail"] = dStr;
											// For an all-paid student the amount shown is the
											// total paid. For an all-unpaid student it is the
											// summed remainder.
											if (chkAllFeePaid.Checked == true && CommonObj.checknullint(RS.Tables[0].Rows[i]["allpaid"]) == 1)
											{
												// totalpaid is the student's summed paid amount over
												// the checked heads, read through checknullint.
												STUDENTs.Tables[0].Rows[0]["feeAmount"] = CommonObj.checknullint(RS.Tables[0].Rows[i]["totalpaid"].ToString());
											}
											else if (this.chkAllFeeUnPaid.Checked == true && CommonObj.checknullint(RS.Tables[0].Rows[i]["allunpaid"]) == 1)
											{
												STUDENTs.Tables[0].Rows[0]["feeAmount"] = nAmount;
											}
											STUDENTs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
											STUDENTs.Tables[0].AcceptChanges();
											DbConnectObj.InsertDT(STUDENTs, "STUDENTTEMP");
											dStr = "";
											nAmount = 0;
										}
									}
									else
									{
										// For the last row, the feeAmount is chosen by the same
										// flag test as when the student changes.
										STUDENTs.Tables[0].Rows.Add();
										STUDENTs.Tables[0].Rows[0]["sid"] = Sid;
										STUDENTs.Tables[0].Rows[0]["feeDetail"] = dStr;
										if (chkAllFeePaid.Checked == true && CommonObj.checknullint(RS.Tables[0].Rows[i]["allpaid"]) == 1)
										{
											STUDENTs.Tables[0].Rows[0]["feeAmount"] = CommonObj.checknullint(RS.Tables[0].Rows[i]["totalpaid"].ToString());
										}
										else if (this.chkAllFeeUnPaid.Checked == true && CommonObj.checknullint(RS.Tables[0].Rows[i]["allunpaid"]) == 1)
										{
											STUDENTs.Tables[0].Rows[0]["feeAmount"] = nAmount;
										}
										STUDENTs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
										STUDENTs.Tables[0].AcceptChanges();
										DbConnectObj.InsertDT(STUDENTs, "STUDENTTEMP");
										dStr = "";
									}
								}
							}
						}
						else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.StudentWisePendingFeeRegisterPaid)
						{
							// For the exemption register, the RemainAmount column holds the
							// exemption itself. Only rows with an exemption above zero are kept.
							SSQL = " select  feeChoice.exemption  AS RemainAmount, STUDENT.SID, mstFee.CODE as feename,feeChoice.EditUser,feeChoice.EditDate"
								+ " from  feeChoice,feeSetting,mstFee ,student  where feeChoice.sId = student.sId  "
								+ " AND feeChoice.feeSettingId = FeeSetting.feeSettingId  and feeSetting.feeId = mstFee.id"
								+ " AND STUDENT.DEPTID =  " + cmbdept.SelectedValue
								+ " and FeeChoice.choice = 1 ";

							if (cmbreceiptbook.SelectedIndex > 0)
							{
								SSQL = SSQL + " AND Feesetting.FeeStructureId = " + cmbreceiptbook.SelectedValue;
							}

							// This branch has no RTE or schedule-date filter. Its status rules
							// match the pending branches, including the leaving-date rule when no
							// status is chosen.
							if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
								SSQL += " and STUDENT.ACTIVE = 1 ";
							else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
								SSQL += " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
							else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
								SSQL += "  and STUDENT.bLeft = 1  and feeChoice.scheduleDate <= student.dateofleaving   ";
							else
								SSQL += " AND ((Student.dateofleaving > 0 and FeeChoice.ScheduleDate <= student.dateofleaving) Or student.dateofleaving=0)  ";

							if (cmbstandard.SelectedIndex > 0)
							{
								SSQL = SSQL + " and student.stdId = " + cmbstandard.SelectedValue;
							}

							if (cmbdivision.SelectedIndex > 0)
							{
								SSQL = SSQL + " and student.divId = " + cmbdivision.SelectedValue;
							}

							if (cmbstudentname.SelectedIndex > 0)
							{
								SSQL = SSQL + " and student.sId = " + cmbstudentname.SelectedValue;
							}

							// Checked fee heads limit the exemptions counted, as in the pending
							// branches.
							if (lstFee.CheckedItems.Count > 0)
							{
								SSQL = SSQL + " and ( ";
								foreach (object checkedFee in lstFee.CheckedItems)
								{
									var feeRow = (System.Data.DataRowView) checkedFee;
									SSQL = SSQL + " mstFee.ID = " + feeRow["id"].ToString() + " or ";
								}
								SSQL = SSQL + " mstFee.iD =  -1 ) ";
							}

							SSQL = SSQL + " and  feeChoice.exemption > 0  ";
							SSQL = SSQL + " order by student.sid, mstFee.orderIndex ";

							RS = DbConnectObj.GetDataSet(SSQL);
							DbConnectObj.GetDataSet("delete studentTemp from studentTemp");
							SSQL = "SELECT STUDENTTEMP.* FROM STUDENTTEMP WHERE 1 = 0";
							STUDENTs = DbConnectObj.GetDataSet(SSQL);

							nAmount = 0;
							nextRow = 0;
							for (int i = 0; i <= RS.Tables[0].Rows.Count - 1; i++)
							{
								dStr = dStr + RS.Tables[0].Rows[i]["feeName"].ToString() + " / ";
								// Here RemainAmount holds the exemption, so nAmount sums a
								// student's exemptions. For example, exemptions 100 and 250 give
								// 350.
								nAmount = nAmount + CommonObj.checknullDecimal(RS.Tables[0].Rows[i]["RemainAmount"].ToString());
								Sid = CommonObj.checknullint(RS.Tables[0].Rows[i]["sid"].ToString());

								// EditUser and EditDate are read on every row, so the values
								// written for a student come from that student's last row in
								// orderIndex order.
								long EditUser = CommonObj.checknullBigint(RS.Tables[0].Rows[i]["EditUser"]);
								long EditDate = CommonObj.checknullBigint(RS.Tables[0].Rows[i]["EditDate"]);

								nextRow = i + 1;

								if (RS.Tables[0].Rows.Count > nextRow)
								{
									if (Sid != CommonObj.checknullint(RS.Tables[0].Rows[nextRow]["sid"].ToString()))
									{
										STUDENTs.Tables[0].Rows.Add();
										STUDENTs.Tables[0].Rows[0]["sid"] = Sid;
										STUDENTs.Tables[0].Rows[0]["feeDetail"] = dStr;
										STUDENTs.Tables[0].Rows[0]["feeAmount"] = nAmount;
										STUDENTs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
										// EditUser and EditDate of the student's last fee row are
										// stored in the AveragePresence and rankNo columns of
										// STUDENTTEMP. The report reads them from those columns.
										STUDENTs.Tables[0].Rows[0]["AveragePresence"] = EditUser;
										STUDENTs.Tables[0].Rows[0]["rankNo"] = EditDate;
										STUDENTs.Tables[0].AcceptChanges();
										DbConnectObj.InsertDT(STUDENTs, "STUDENTTEMP");
										dStr = "";
										nAmount = 0;
									}
								}
								else
								{
									STUDENTs.Tables[0].Rows.Add();
									STUDENTs.Tables[0].Rows[0]["sid"] = Sid;
									STUDENTs.Tables[0].Rows[0]["feeDetail"] = dStr;
									STUDENTs.Tables[0].Rows[0]["feeAmount"] = nAmount;
									STUDENTs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
									// The last student is written with the same extra columns.
									STUDENTs.Tables[0].Rows[0]["AveragePresence"] = EditUser;
									STUDENTs.Tables[0].Rows[0]["rankNo"] = EditDate;
									STUDENTs.Tables[0].AcceptChanges();
									DbConnectObj.InsertDT(STUDENTs, "STUDENTTEMP");
									dStr = "";
								}
							}
						}

						// fztfrt holds the report title. It stays empty if neither report of this
						// case is selected.
						var fztfrt = "";
						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.StudentWisePendingFeeRegisterPublic)
						{
							if (AppGlobel.Cache["LngId"].ToString() == "2")
							{
								fztfrt = "Ïâ»ä Îä ÓäÍíÃô - ( Õ½ô ÍýÑâÇë )";
							}
							else
							{
								fztfrt = "Pending Fee Report - (Divisionwise) ";
							}
						}
						else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.StudentWisePendingFeeRegisterPaid)
						{
							if (AppGlobel.Cache["LngId"].ToString() == "2")
							{
								fztfrt = "Îä ÑâÎä ÓäÍíÃô - ( Õ½ô ÍýÑâÇë )";
							}
							else
							{
								fztfrt = "Fee Exemption Report - (Divisionwise) ";
							}
						}

						STRFORMULA = " 1 = 1 ";

						// Limits the report to STUDENTTEMP rows tagged with the current user's
						// code.
						STRFORMULA = STRFORMULA + " AND {STUDENTTEMP.adduser} = " + AppGlobel.Cache["UserCode"];

						// Keeps only students with a non-zero TempGr.
						if (this.chktempgr.Checked == true)
						{
							STRFORMULA += " and  {Student.TempGr}<>0";
						}

						if (!string.IsNullOrEmpty(this.txtPendingAmount.Text.Trim()))
						{
							// A typed amount keeps students whose summed feeAmount is at least
							// that amount. For example, 500 keeps totals of 500 and more.
							STRFORMULA = STRFORMULA + " AND {STUDENTTEMP.FEEAMOUNT} >= " + ToFormulaNumber(this.txtPendingAmount.Text);
						}

						// The bus-route filter applies only to the exemption register.
						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) != (int) FeeReportsEnm.StudentWisePendingFeeRegisterPublic && !string.IsNullOrEmpty(cmbbusroot.Text))
						{
							// The bus-route text is matched exactly, with single quotes doubled.
							STRFORMULA = STRFORMULA + " and {Student.Busroot} = '" + cmbbusroot.Text.Replace("'", "''") + "'";
						}

						this.crf = new CrystalReportForm();
						// sReportTitle gets the chosen title, and FrmDate and both date texts
						// follow by position.
						this.formula = new string[]{"sReportTitle", "FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{fztfrt, FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Date-range pending register: counts what was paid by the To date from
					// receipts, so each pending amount is as it stood on that date.
					case (int) FeeReportsEnm.StudentwiseDateRangPendingFeeRegister:
						if (! (cmbdept.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbdept.Focus(); 
							Cursor.Current = Cursors.Default;
							return; 
						}

						// The To date is required because paid amounts are counted only up to that
						// date.
						if (string.IsNullOrEmpty(this.txtReceiptDate2.Text.Trim()) || txtReceiptDate2.Text == "  /  /" || ! VbFunction.IsDate(txtReceiptDate2.Text))
						{
							MessageBox.Show("Please Enter To Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.txtReceiptDate2.Focus();
							Cursor.Current = Cursors.Default;
							return;
						}

						// Prints with the same file as the division-wise pending register, under
						// its own title.
						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_DivisionwisePendingFee.rpt";

						// FeeToPaid is amount minus exemption. The paid part is worked out per fee
						// choice from receipts up to the To date, not from feeChoice.Paid.
						SSQL = " select student.rollno, STUDENT.FEECARDNO, feeChoice.feeChoiceId, (feeChoice.amount - feeChoice.exemption) as FeeToPaid , STUDENT.SID, mstFee.CODE as feename "
							+ " from  feeChoice,feeSetting,mstFee ,student "
							+ " where feeChoice.sId = student.sId  "
							+ " AND feeChoice.feeSettingId = FeeSetting.feeSettingId "
							+ " and feeSetting.feeId = mstFee.id"
							+ " AND STUDENT.DEPTID =  " + cmbdept.SelectedValue
							+ " and FeeChoice.choice = 1";

						if (chkByScheduleDate.Checked)
						{
							// With the schedule box ticked, only fee choices scheduled on or
							// before the To date count. The From date is not used here.
							SSQL = SSQL + " and FeeChoice.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							SSQL = SSQL + " AND Feesetting.FeeStructureId = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.stdId = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.divId = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.sId = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							SSQL = SSQL + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								SSQL = SSQL + " mstFee.ID = " + feeRow["id"].ToString() + " or ";
							}
							SSQL = SSQL + " mstFee.iD =  -1 ) ";
						}

						// There is no else branch here, so with no status chosen no leaving-date
						// rule is applied.
						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							SSQL += " and STUDENT.ACTIVE = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							SSQL += " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							SSQL += " and STUDENT.bLeft = 1 and feeChoice.scheduleDate <= student.dateofleaving ";

						SSQL = SSQL + " and feeChoice.amount - feeChoice.exemption - feeChoice.Paid > 0  ";

						if (ChkIsRTE.Checked == true)
						{
							// IsRTE is compared here without Isnull. Under SQL comparison rules a
							// NULL IsRTE matches neither = 1 nor <> 1.
							SSQL += " and student.IsRTE = 1";
						}
						else
						{
							SSQL += " and student.IsRTE <> 1";
						}

						// Ordering by sid keeps a student's fee choices together, which the
						// change-of-student logic below depends on.
						SSQL = SSQL + " order by student.sid, mstFee.orderIndex ";

						RS = DbConnectObj.GetDataSet(SSQL);
						
						// STUDENTTEMP is cleared for every user before the refill.
						DbConnectObj.GetDataSet("delete studentTemp from studentTemp");
						STUDENTs = DbConnectObj.GetDataSet("SELECT STUDENTTEMP.* FROM STUDENTTEMP WHERE 1 = 0");
						nAmount = 0;
						// Sid starts at 0, so the first row is seen as a change of student.
						Sid = 0;
						int bj = 0;

						for (int i = 0; i <= RS.Tables[0].Rows.Count - 1; i++)
						{
							// Runs one query per fee choice. It sums the receipt amounts dated on
							// or before the To date.
							SSQL = "select sum(feeAmount)AS feePAID from feeReceipt, feeReceiptDetail ,feeChoice,feeSetting "
								+ " where feeReceipt.feeReceiptId = feeReceiptDetail.FeeReceiptId "
								+ " and feeReceiptDetail.feeChoiceId = FeeChoice.feeChoiceId "
								+ " and feeChoice.feeSettingId = feeSetting.feeSettingId "
								+ " and Feechoice.choice= 1 and feeChoice.feeChoiceId = " + RS.Tables[0].Rows[i]["feeChoiceId"].ToString()
								+ " and feeReceipt.FeeReceiptDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);

							// FEES is reused for the result of this per-choice paid query.
							FEES = DbConnectObj.GetDataSet(SSQL);
							// feeToPaid goes through checknullint before it is stored as a double.
							double nFeeToPaid = CommonObj.checknullint(RS.Tables[0].Rows[i]["feeToPaid"].ToString());
							double nPAIDAMT = 0;
							if (FEES.Tables[0].Rows.Count > 0) 
							{
								// With no receipts, sum() still returns one row holding NULL.
								// CheckNull is applied to that value before checknullint turns it
								// into a number.
								nPAIDAMT = CommonObj.checknullint(VbFunction.CheckNull(FEES.Tables[0].Rows[0]["feepaid"], true, "").ToString());
							} 
							else 
							{
								nPAIDAMT = 0;
							}

							// Starts a new student's totals when sid changes. Sid starts at 0, so
							// the first row always resets.
							if (Sid != CommonObj.checknullint(RS.Tables[0].Rows[i]["sid"].ToString()))
							{
								dStr = "";
								nAmount = 0;
							}

							// Only a positive balance is added. For example, 1000 to pay and 600
							// paid by the To date adds 400. A fee fully paid by that date adds
							// nothing.
							if (nFeeToPaid - nPAIDAMT > 0)
							{
								dStr = dStr + RS.Tables[0].Rows[i]["feeName"].ToString() + " / ";
								nAmount = nAmount + (nFeeToPaid - nPAIDAMT);
							}

							// On a change of student, the previous student's totals, kept in
							// Tempdstr and Tempnamount, are written before moving on. Sid 0 marks
							// that there is no previous student yet, and a zero total is not
							// written.
							if (Sid != CommonObj.checknullint(RS.Tables[0].Rows[i]["sid"].ToString()))
							{
								if (Sid != 0 && Tempnamount > 0)
								{
									// The written row carries the previous student's Sid, because
									// Sid is updated only after this block.
									STUDENTs.Tables[0].Rows.Add();
									STUDENTs.Tables[0].Rows[0]["sid"] = Sid;
									STUDENTs.Tables[0].Rows[0]["feeDetail"] = Tempdstr;
									STUDENTs.Tables[0].Rows[0]["feeAmount"] = Tempnamount;
									STUDENTs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
									STUDENTs.Tables[0].AcceptChanges();
									DbConnectObj.InsertDT(STUDENTs, "STUDENTTEMP");
								}
							}
							// Keeps the running totals so they can be written once the next
							// student's first row is reached.
							Tempdstr = dStr;
							Tempnamount = nAmount;
							Sid = CommonObj.checknullint(RS.Tables[0].Rows[i]["sid"].ToString());

							// bj is the index after the current row. It is used to detect the last
							// row.
							bj = i + 1;

							// The last student has no following row to trigger a write, so it is
							// written here if anything is pending.
							if (RS.Tables[0].Rows.Count == bj && nAmount > 0)
							{
								STUDENTs.Tables[0].Rows.Add();
								STUDENTs.Tables[0].Rows[0]["sid"] = Sid;
								STUDENTs.Tables[0].Rows[0]["feeDetail"] = dStr;
								STUDENTs.Tables[0].Rows[0]["feeAmount"] = Tempnamount;
								STUDENTs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
								STUDENTs.Tables[0].AcceptChanges();
								DbConnectObj.InsertDT(STUDENTs, "STUDENTTEMP");
							}
						}

						STRFORMULA = " 1 = 1 ";

						STRFORMULA = STRFORMULA + " AND {STUDENTTEMP.adduser} = " + AppGlobel.Cache["UserCode"];

						if (!string.IsNullOrEmpty(this.txtPendingAmount.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " AND {STUDENTTEMP.FEEAMOUNT} >= " + ToFormulaNumber(this.txtPendingAmount.Text);
						}

						if (AppGlobel.Cache["LngId"].ToString() == "2")
						{
							// The title text for language id 2 is passed exactly as written. Any
							// other language id gets the English title.
							fztfrt = "Ïâ»ä Îä ÓäÍíÃô - ( Õ½ô ÍýÑâÇë ÈâÓä¼ ÍýÑâÇë )";
						}
						else
						{
							fztfrt = "Pending Fee Report - (Divisionwise By Date) ";
						}

						this.crf = new CrystalReportForm();
						this.formula = new string[]{"sReportTitle", "FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{fztfrt, FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Four head-wise reports share Fee_HeadwiseFeeReport.rpt. They differ in the
					// fee field shown, the zero filter and the title.
					case (int) FeeReportsEnm.PendingFeeCollUptoDate:
					case (int) FeeReportsEnm.ExemptionCollUptoDate:
					case (int) FeeReportsEnm.PaidFeeCollUptoDate:
					case (int) FeeReportsEnm.FormatSDT:
						// studentFilter is a SQL fragment for UpdateStudentOrderId, built from
						// bare column names with no table prefix.
						string studentFilter = "";
						if (! (cmbdept.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbdept.Focus();
							Cursor.Current = Cursors.Default;
							return;
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_HeadwiseFeeReport.rpt";

						STRFORMULA = "1=1";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " AND {Feesetting.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						// The required department filters the student here, not the fee choice or
						// the receipt.
						STRFORMULA = STRFORMULA + " and {STUDENT.DEPTID} = " + cmbdept.SelectedValue;

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						// Schedule dates are not applied to the paid head-wise report.
						if (this.chkByScheduleDate.Checked == true)
						{
							// Each schedule-date bound is added only when its text is valid, and
							// the paid report skips both.
							if (!(CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.PaidFeeCollUptoDate))
							{
								if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
									STRFORMULA = STRFORMULA + " and {Feechoice.scheduleDate} >=  " + VbFunction.DateToNumber(txtReceiptDate1.Text);
								if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
									STRFORMULA = STRFORMULA + " and {Feechoice.scheduleDate} <=  " + VbFunction.DateToNumber(txtReceiptDate2.Text);
							}
						}

						// studentFilter starts with "where" and ends with the order clause before
						// being passed to UpdateStudentOrderId.
						studentFilter = " where deptId = " + cmbdept.SelectedValue;
						if (cmbstandard.SelectedIndex > 0)
						{
							studentFilter = studentFilter + " and stdId = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							studentFilter = studentFilter + " and divId = " + cmbdivision.SelectedValue;
						}

						switch (cmborderby.SelectedIndex)
						{
							case 0:
								studentFilter = studentFilter + " order by rollno ";
								break;
							case 1:
								studentFilter = studentFilter + " order by grno ";
								break;
							default:
								studentFilter = studentFilter + " order by feecardNo ";
								break;
						}

						// The student order is set through UpdateStudentOrderId before the report
						// opens. The formula itself carries no sort.
						modPublic.UpdateStudentOrderId(studentFilter);

						// The inner switch adds each report's zero filter, sets FeeDetail and
						// SReportTitle, and adds Choice = 1 for three of the four reports.
						switch (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()))
						{
							case (int) FeeReportsEnm.PendingFeeCollUptoDate:
								// With show-zero unticked, only heads with a positive remainder
								// are listed.
								if (! this.chkshowzeroValue.Checked)
								{
									STRFORMULA = STRFORMULA + " and ( {feeChoice.Amount} - {feeChoice.exemption} - {feeChoice.paid} > 0 )";
								}

								STRFORMULA = STRFORMULA + " and {feeChoice.choice} = 1 ";

								// The RTE choice applies only to the pending head-wise report.
								if (ChkIsRTE.Checked == true)
								{
									STRFORMULA = STRFORMULA + " and {student.IsRTE} = 1";
								}
								else
								{
									STRFORMULA = STRFORMULA + " and ({student.ISRTE} <> 1)";
								}

								// FeeDetail is formula text naming the fee field to print. It is
								// passed to the report as FeeField.
								this.FeeDetail = " {feeChoice.Amount} - {feeChoice.exemption} - {feeChoice.paid}  [[[";
                                // Titles join the From and To date texts. The language-2 title
                                // uses its own text in place of To.
                                if (AppGlobel.Cache["LngId"].ToString() == "2")
								{
									SReportTitle = "Ïâ»ä Îä  ÓäÍíÃô - ( ÚëÅ ÍýÑâÇë ) " + this.txtReceiptDate1.Text + " Éä " + this.txtReceiptDate2.Text;
								}
								else
								{
									SReportTitle = "Pending Fee Repoprt - ( Headwise ) " + this.txtReceiptDate1.Text + " To " + this.txtReceiptDate2.Text;
								}
								
								break;
							case (int) FeeReportsEnm.ExemptionCollUptoDate:
								if (!this.chkshowzeroValue.Checked)
								{
									// With show-zero unticked, only fee choices that carry an
									// exemption are listed.
									STRFORMULA = STRFORMULA + " and {feeChoice.exemption} > 0 ";
								}
								STRFORMULA = STRFORMULA + " and {feeChoice.choice} = 1 ";

								this.FeeDetail = " {feeChoice.exemption}  [[[";
								if (AppGlobel.Cache["LngId"].ToString() == "2")
								{
									SReportTitle = "Îä ÑâÎä ÓäÍíÃô - ( ÚëÅ ÍýÑâÇë ) " + this.txtReceiptDate1.Text + " Éä " + this.txtReceiptDate2.Text;
								}
								else
								{
									SReportTitle = "Fee Exemption Repoprt - ( Headwise ) " + this.txtReceiptDate1.Text + " To " + this.txtReceiptDate2.Text;
								}
								break;
							// The paid head-wise report adds no Choice = 1 filter.
							case (int) FeeReportsEnm.PaidFeeCollUptoDate:
								if (!this.chkshowzeroValue.Checked)
								{
									STRFORMULA = STRFORMULA + " and {feeChoice.Paid} > 0 ";
								}

								this.FeeDetail = " {FeeChoice.Paid}  [[[";
								if (AppGlobel.Cache["LngId"].ToString() == "2")
								{
									SReportTitle = "¿ç»ÕëÔä Îä  ÓäÍíÃô - ( ÚëÅ ÍýÑâÇë ) " + this.txtReceiptDate1.Text + " Éä " + this.txtReceiptDate2.Text;
								}
								else
								{
									SReportTitle = "Paid Fee Repoprt - ( Headwise ) " + this.txtReceiptDate1.Text + " To " + this.txtReceiptDate2.Text;
								}
								break;
							// This format shows amount minus exemption. It uses the same title
							// texts as the paid report.
							case (int) FeeReportsEnm.FormatSDT:
								if (!this.chkshowzeroValue.Checked)
								{
									// With show-zero unticked, this format keeps fee choices with
									// a positive amount.
									STRFORMULA = STRFORMULA + " and {feeChoice.Amount} > 0 ";
								}
								STRFORMULA = STRFORMULA + " and {feeChoice.choice} = 1 ";

								this.FeeDetail = "{feeChoice.Amount}  - {feeChoice.EXEMPTION} [[[";
								if (AppGlobel.Cache["LngId"].ToString() == "2")
								{
									SReportTitle = "¿ç»ÕëÔä Îä  ÓäÍíÃô - ( ÚëÅ ÍýÑâÇë ) " + this.txtReceiptDate1.Text + " Éä " + this.txtReceiptDate2.Text;
								}
								else
								{
									SReportTitle = "Paid Fee Repoprt - ( Headwise ) " + this.txtReceiptDate1.Text + " To " + this.txtReceiptDate2.Text;
								}
								break;
						}
						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0   ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1    and {feeChoice.scheduleDate} <= student.dateofleaving  ";

						// FeeField and SReportTitle go to the report in that order, and no date
						// values are passed.
						this.crf = new CrystalReportForm();
						this.formula = new string[]{"FeeField", "SReportTitle"};
						this.formulavalue = new string[]{FeeDetail, SReportTitle};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Division-wise register detail: needs a department and a division. It lists
					// each fee choice of the division with the numbers and dates of the receipts
					// that paid it.
					case (int) FeeReportsEnm.DivisionwiseFeeRegisterDetail:
						if (! (cmbdept.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbdept.Focus();
							Cursor.Current = Cursors.Default;
							return;
						}

						if (! (cmbdivision.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbdivision.Focus();
							Cursor.Current = Cursors.Default;
							return;
						}

						// Picks the fee choices of students in the chosen division, joined to
						// their fee settings so the fee list can filter on feeId.
						SSQL = "select feeChoiceId from FeeChoice,feeSetting,student "
							+ " where FeeChoice.sId = Student.sId "
							+ " and feeChoice.FeeSettingId = feeSetting.feeSettingId "
							+ " and Student.divId = " + cmbdivision.SelectedValue;

						// The receipt-date sub-query is added only when both dates are valid. With
						// one date alone, the fee choices are not limited by receipt date.
						if (txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							SSQL = SSQL + " and feeChoiceId in (select feeChoiceId from FeeReceiptDetail,FeeReceipt where FeeReceipt.FeeReceiptId=feeReceiptDetail.FeeReceiptId";
							if (txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
								SSQL = SSQL + " and feeReceipt.FeeReceiptDate >=" + VbFunction.DateToNumber(txtReceiptDate1.Text);
							if (txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
								SSQL = SSQL + " and feeReceipt.FeeReceiptDate <=" + VbFunction.DateToNumber(txtReceiptDate2.Text);
							SSQL = SSQL + ")";
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							// RSTR is a form field holding an SQL IN list built from the checked
							// fee ids.
							RSTR = " ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								RSTR = RSTR + feeRow["id"].ToString() + ",";
							}
							// The closing 0 ends the comma list after the last id. For example,
							// ids 3 and 7 give "( 3,7, 0 )".
							RSTR = RSTR + " 0 ) ";
							// The list filters feeSetting.feeId, so only fee choices of the
							// checked heads remain.
							SSQL = SSQL + " And (feeSetting.feeId In " + RSTR + ")";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							SSQL += " and STUDENT.ACTIVE = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							SSQL += " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							SSQL += " and STUDENT.bLeft = 1 ";

						RS = DbConnectObj.GetDataSet(SSQL);
						// Only the current user's tempFeeReceipt rows are cleared.
						DbConnectObj.GetDataSet("delete tempFeeReceipt from tempFeeReceipt where addUser = " + AppGlobel.Cache["UserCode"]);
						DataSet tempReceipts = DbConnectObj.GetDataSet("SELECT tempFeeReceipt.* from tempFeeReceipt where 1 = 0 ");
						// receiptRows is refilled for each fee choice by the query in the loop.
						DataSet receiptRows = new DataSet();

						// Writes one tempFeeReceipt row per fee choice. Its receipt numbers and
						// dates are joined with commas, for example "101,115," and two matching
						// dates.
						for (int i = 0; i <= RS.Tables[0].Rows.Count - 1; i++)
						{
							tempReceipts.Tables[0].Rows.Add();
							// The fee choice id is stored in tempFeeChoiceId as text from
							// checknullstring.
							tempReceipts.Tables[0].Rows[0]["tempFeeChoiceId"] = CommonObj.checknullstring(RS.Tables[0].Rows[i]["feeChoiceId"]);
							tempReceipts.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();

							// Only receipt lines with a positive FeeAmount are listed for a fee
							// choice.
							SSQL = "select feeReceiptNo,FeeReceiptDate from feeReceipt,feeReceiptDetail "
								+ " where feeReceipt.FeeReceiptId = feeReceiptDetail.feeReceiptId "
								+ " and feeReceiptDetail.FeeChoiceId = " + CommonObj.checknullstring(RS.Tables[0].Rows[i]["feeChoiceId"])
								+ " and feeReceiptDetail.FeeAmount > 0 ";

							// Here each date is used on its own, so one valid date still bounds
							// the receipts listed.
							if (txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
							{
								SSQL = SSQL + " and feeReceipt.FeeReceiptDate >=" + VbFunction.DateToNumber(txtReceiptDate1.Text);
							}

							if (txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
							{
								SSQL = SSQL + " and feeReceipt.FeeReceiptDate <=" + VbFunction.DateToNumber(txtReceiptDate2.Text);
							}

							receiptRows = DbConnectObj.GetDataSet(SSQL);
							foreach (DataRow receiptRow in receiptRows.Tables[0].Rows)
							{
								// ReNo grows by the receipt number and a comma for each receipt.
								// checknullstring turns the starting null into empty text.
								tempReceipts.Tables[0].Rows[0]["ReNo"] = CommonObj.checknullstring(tempReceipts.Tables[0].Rows[0]["ReNo"]) + CommonObj.checknullstring(receiptRow["feeReceiptNo"]) + ",";
								// FeeReceiptDate is stored as a number. NumberToDate turns it back
								// into date text before it is appended.
								tempReceipts.Tables[0].Rows[0]["ReDate"] = CommonObj.checknullstring(tempReceipts.Tables[0].Rows[0]["ReDate"]) + VbFunction.NumberToDate(CommonObj.checknullint(receiptRow["FeeReceiptDate"].ToString())) + ",";
							}

							tempReceipts.Tables[0].AcceptChanges();
							// One temp row is inserted per fee choice, even when no receipt
							// matched, leaving ReNo and ReDate without values.
							DbConnectObj.InsertDT(tempReceipts, "tempFeeReceipt");
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_DivisionwiseFeeRegisterDetail.rpt";

						// The report shows only this user's tempFeeReceipt rows.
						STRFORMULA = "1=1 AND {TempFeeReceipt.addUser} = " + AppGlobel.Cache["UserCode"];

						this.formula = new string[]{"FeeField", "SReportTitle"};
						this.formulavalue = new string[]{FeeDetail, SReportTitle};
						this.crf = new CrystalReportForm();
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Four collection reports share the filter building. The report id then
					// decides whether TempDataProcess runs and which file opens.
					case (int) FeeReportsEnm.DatewiseHeadwiseCollection:
					case (int) FeeReportsEnm.DatewiseDeptwiseCashCheque:
					case (int) FeeReportsEnm.ReceiptSummaryDailyCashCheque:
					case (int) FeeReportsEnm.DatewiseHeadwiseCollectionWithRecNo:
						// Only the date-wise head-wise report needs a receipt book.
						if (cmbreceiptbook.SelectedIndex <= 0 && CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.DatewiseHeadwiseCollection)
						{
							MessageBox.Show("Select The Receipt Book !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							Cursor.Current = Cursors.Default;
							this.cmbreceiptbook.Focus();
							return;
						}

						STRFORMULA = "1=1";
						// sqlFilter mirrors the formula in plain SQL for TempDataProcess. It uses
						// the MF alias for fee heads.
						string sqlFilter = "1=1";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
							sqlFilter = sqlFilter + " AND FeeReceipt.FeeStructureId = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
							sqlFilter = sqlFilter + " and FeeReceipt.deptId = " + cmbdept.SelectedValue;
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							// Standard group, standard, division, student and status go into the
							// formula only. sqlFilter does not receive them.
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							// The fee list is mirrored in sqlFilter through the MF alias, with the
							// same -1 closing term.
							sqlFilter = sqlFilter + " and (";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
								sqlFilter = sqlFilter + " MF.ID = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
							sqlFilter = sqlFilter + " MF.iD =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
							// sqlFilter takes the receipt number through checknullBigint, while
							// the formula takes it through ToFormulaNumber.
							sqlFilter = sqlFilter + " and FeeReceipt.FeeReceiptNo >= " + CommonObj.checknullBigint(this.txtReceipt1.Text.Trim());
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
							sqlFilter = sqlFilter + " and FeeReceipt.FeeReceiptNo <= " + CommonObj.checknullBigint(this.txtReceipt2.Text.Trim());
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
							sqlFilter = sqlFilter + " and FeeReceipt.FeeReceiptDate >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
							sqlFilter = sqlFilter + " and FeeReceipt.FeeReceiptDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
							sqlFilter = sqlFilter + " and feeReceipt.payType = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";
						}

						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.DatewiseHeadwiseCollection)
						{
							// The head-wise collection uses the formula alone. TempDataProcess is
							// not called for it.
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_DatewiseHeadwiseCollection.rpt";
						}
						else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.ReceiptSummaryDailyCashCheque)
						{
							// The daily cash and cheque report needs both dates set and equal.
							if (txtReceiptDate1.Text == "  /  /" || txtReceiptDate2.Text == "  /  /" || txtReceiptDate1.Text != txtReceiptDate2.Text)
							{
								MessageBox.Show("Its Daily report Please select From/To Same Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								Cursor.Current = Cursors.Default;
								this.txtReceiptDate2.Focus();
								return;
							}

							// TempDataProcess runs with the SQL filter only after the same-date
							// check passes, so no temp data is built for a rejected range.
							TempDataProcess(sqlFilter);
							// The daily cash and cheque report is also limited to organizations of
							// the current language.
							STRFORMULA = STRFORMULA + " AND {Organization.LngId}=" + AppGlobel.Cache["LngId"];
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "FEE_ReceiptSummaryDailyCashCheque.rpt";
						}
						else
						{
							// TempDataProcess runs for the two remaining reports as well, with the
							// same SQL filter.
							TempDataProcess(sqlFilter);
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_DatewiseHeadwiseCollectionWithRecNo.rpt";
							// The report with receipt numbers starts again from "1=1", so none of
							// the filters built above reach it.
							STRFORMULA = "1=1";
						}

						// Only the head-wise collection gets FrmDate. The other three get the two
						// date texts alone.
						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int) FeeReportsEnm.DatewiseHeadwiseCollection)
						{
							this.formula = new string[]{"FrmDate", "ReceiptDate1", "ReceiptDate2"};
							this.formulavalue = new string[]{FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						}
						else
						{
							this.formula = new string[]{"ReceiptDate1", "ReceiptDate2"};
							this.formulavalue = new string[]{this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						}

						this.crf = new CrystalReportForm();
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Head-wise receipt summary: needs a receipt book and opens
					// Fee_ReceiptSummaryHeadwise.rpt.
					case (int) FeeReportsEnm.ReceiptSummaryHeadwise:
						if (! (cmbreceiptbook.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Receipt Book !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbreceiptbook.Focus(); 
							Cursor.Current = Cursors.Default;
							return; 
						}

						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_ReceiptSummaryHeadwise.rpt";

						STRFORMULA = "1=1";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}

						if (lstFee.CheckedItems.Count > 0)
						{
							STRFORMULA = STRFORMULA + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								STRFORMULA = STRFORMULA + " {mstFee.ID} = " + feeRow["id"].ToString() + " or ";
							}
							STRFORMULA = STRFORMULA + " {mstFee.iD} =  -1 ) ";
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							FrmDate = 1;
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";
						}

						this.formula = new string[]{"FrmDate", "ReceiptDate1", "ReceiptDate2"};
						this.formulavalue = new string[]{FrmDate.ToString(), this.txtReceiptDate1.Text, this.txtReceiptDate2.Text};
						this.crf = new CrystalReportForm();
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Student-wise pending slip: needs a department, reads a configured report
					// name, fills STUDENTTEMP with each student's pending heads and prints slips.
					case (int) FeeReportsEnm.StudentwisePendingSlipReport:
						if (! (cmbdept.SelectedIndex > 0))
						{
							MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.cmbdept.Focus();
							return;
						}

						// rsConfig is a form field that holds the configuration lookup result.
						rsConfig = new DataSet();
						string configQuery = "";
						string sname = "";

						// Reads the slip report name for the current department. The setup value
						// wins over the master value, and NULL becomes 0.
						configQuery = "select isnull(CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END,0) AS ITEMVALUE" + " from ConfigurationMaster C" + " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId" + " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" + " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"] + " WHERE " + " C.ItemKey = 'StudentwisePendingSlipReportName'";

                        // The lookup uses the cached DeptId, not the department chosen in cmbdept.
                        rsConfig = DbConnectObj.GetDataSet(configQuery);
						if (CommonObj.Checknullds(rsConfig))
						{
							// Checknullds is tested before row 0 is read, and an empty ITEMVALUE
							// text also falls back to the default file.
							if (CommonObj.checknullstring(rsConfig.Tables[0].Rows[0]["ITEMVALUE"]) != "")
							{
								sname = CommonObj.checknullstring(rsConfig.Tables[0].Rows[0]["ITEMVALUE"]);
							}
							else
							{
								sname = "";
							}
						}
						else
						{
							sname = "";
						}

						// With no configured name, the default slip report is used. Otherwise the
						// configured name plus ".rpt" is opened from the same folder.
						if ((string.IsNullOrEmpty(sname)))
						{
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_StudentwisePendingSlip.rpt";
                        }
						else
						{
							// The configured name is joined with ".rpt" in the same versioned
							// language folder.
							this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + sname + ".rpt";
						}
                        
						// The slip lists heads by description (cDesc), where the division-wise
						// register uses the code.
						SSQL = " select (feeChoice.amount - feeChoice.exemption - feeChoice.Paid) AS RemainAmount, STUDENT.SID, mstFee.cDesc as feename " + " from  feeChoice,feeSetting,mstFee ,student " + " where feeChoice.sId = student.sId  " + " AND feeChoice.feeSettingId = FeeSetting.feeSettingId " + " and feeSetting.feeId = mstFee.id" + " AND STUDENT.DEPTID =  " + cmbdept.SelectedValue + " and FeeChoice.choice = 1 ";

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							SSQL = SSQL + " AND Feesetting.FeeStructureId = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.stdId = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							SSQL = SSQL + " and student.divId = " + cmbdivision.SelectedValue;
						}

						// The student combo and the schedule dates are not used by this query, and
						// the fee list and status filters work as in the other student registers.
						if (lstFee.CheckedItems.Count > 0)
						{
							SSQL = SSQL + " and ( ";
							foreach (object checkedFee in lstFee.CheckedItems)
							{
								var feeRow = (System.Data.DataRowView) checkedFee;
								SSQL = SSQL + " mstFee.ID = " + feeRow["id"].ToString() + " or ";
							}
							SSQL = SSQL + " mstFee.iD =  -1 ) ";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
							SSQL += " and STUDENT.ACTIVE = 1 ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
							SSQL += " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
							SSQL += " and STUDENT.bLeft = 1 ";

						if (ChkIsRTE.Checked == true)
						{
							SSQL += " and (student.ISRTE = 1)";
						}
						else
						{
							SSQL += " and (student.ISRTE <> 1)";
						}

						// Only fee choices with a positive remainder are read, so every written
						// total is above zero.
						SSQL = SSQL + " and feeChoice.amount - feeChoice.exemption - feeChoice.Paid > 0  ";
						SSQL = SSQL + " order by student.sid, mstFee.orderIndex ";

						RS = DbConnectObj.GetDataSet(SSQL);
						// Here only the current user's studentTemp rows are cleared before
						// refilling.
						DbConnectObj.GetDataSet("delete studentTemp from studentTemp where adduser = " + AppGlobel.Cache["UserCode"]);
						// Gets the empty, shaped STUDENTTEMP table for the loop.
						STUDENTs = DbConnectObj.GetDataSet("SELECT STUDENTTEMP.* FROM STUDENTTEMP WHERE 1 = 0");
						nAmount = 0;
						int Li = 0;
						for (int i = 0; i <= RS.Tables[0].Rows.Count - 1; i++)
						{
							dStr = dStr + RS.Tables[0].Rows[i]["feeName"].ToString() + " / ";
							// RemainAmount goes through checknullint here, so each head's pending
							// amount is added as an int.
							nAmount = nAmount + CommonObj.checknullint(RS.Tables[0].Rows[i]["RemainAmount"].ToString());
							Sid = CommonObj.checknullint(RS.Tables[0].Rows[i]["sid"].ToString());
							Li = i + 1;

							if (RS.Tables[0].Rows.Count > Li)
							{
								// A different sid on the next row closes the current student. The
								// last row always writes.
								if (Sid != CommonObj.checknullint(RS.Tables[0].Rows[Li]["sid"].ToString()))
								{
									STUDENTs.Tables[0].Rows.Add();
									STUDENTs.Tables[0].Rows[0]["sid"] = Sid;
									STUDENTs.Tables[0].Rows[0]["feeDetail"] = dStr;
									STUDENTs.Tables[0].Rows[0]["feeAmount"] = nAmount;
									STUDENTs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
									STUDENTs.Tables[0].AcceptChanges();
									DbConnectObj.InsertDT(STUDENTs, "studentTemp");
									dStr = "";
									nAmount = 0;
								}
							}
							else
							{
								STUDENTs.Tables[0].Rows.Add();
								STUDENTs.Tables[0].Rows[0]["sid"] = Sid;
								STUDENTs.Tables[0].Rows[0]["feeDetail"] = dStr;
								STUDENTs.Tables[0].Rows[0]["feeAmount"] = nAmount;
								STUDENTs.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
								STUDENTs.Tables[0].AcceptChanges();
								DbConnectObj.InsertDT(STUDENTs, "studentTemp");
								dStr = "";
							}
						}

						// The report reads STUDENTTEMP, so the formula starts again from the user
						// filter.
						STRFORMULA = " 1 = 1 ";

						STRFORMULA = STRFORMULA + " AND {STUDENTTEMP.adduser} = " + AppGlobel.Cache["UserCode"];

						// An empty pending amount shows every student with any amount pending.
						if (!string.IsNullOrEmpty(this.txtPendingAmount.Text))
						{
							STRFORMULA = STRFORMULA + " and {StudentTemp.FeeAmount} >=  " + ToFormulaNumber(this.txtPendingAmount.Text);
						}
						else
						{
							STRFORMULA = STRFORMULA + " and {StudentTemp.FeeAmount} > 0 ";
						}
                        
						// The date title joins the two raw date texts. The language-2 separator is
						// used when LngId is 2.
						string slipDateStr = "";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
						{
							slipDateStr = this.txtReceiptDate1.Text + "  Éä  " + this.txtReceiptDate2.Text;
						}
						else
						{
							slipDateStr = this.txtReceiptDate1.Text + "  To  " + this.txtReceiptDate2.Text;
						}

						this.crf = new CrystalReportForm();
						// The slip gets the up-to-date text, the date title and the current
						// ReportSelection, WithDetail and ReportTitle field values, paired by
						// position.
						string[] slipFormula = new string[]{"Uptodate", "DateInTitle", "ReportSelection", "WithDetail", "ReportTitle"};
						string[] slipFormulaValue = new string[]{this.txtuptodate.Text, slipDateStr, ReportSelection.ToString(), WithDetail.ToString(), ReportTitle};
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, slipFormula, slipFormulaValue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Detailed slips are built entirely by FeeStudentWisePendignSlipInDetail.
					case (int) FeeReportsEnm.StudentwisePendingSlipReportDetail:
						FeeStudentWisePendignSlipInDetail();
						Cursor.Current = Cursors.Default;
						break;
					// Calculate fee: needs a department, then runs CalculateTempFee. No report is
					// opened in this case.
					case (int) FeeReportsEnm.CalculateFee:
						if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) != (int) FeeReportsEnm.RegisterReportWithStop)
						{
							if (! (cmbdept.SelectedIndex > 0))
							{
								MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								this.cmbdept.Focus(); 
								Cursor.Current = Cursors.Default;
								return; 
							}
						}

						CalculateTempFee();
						Cursor.Current = Cursors.Default;
						break;
					// Deleted receipts are read from FeeReceiptDelete. Only the department and the
					// dates filter them.
					case (int) FeeReportsEnm.DeletedReceiptSummary:
						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_DeletedReceiptSummary.rpt";

						STRFORMULA = "1=1";

						if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " AND {FeeReceiptDelete.DeptId} = " + cmbdept.SelectedValue;
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceiptDelete.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceiptDelete.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						// Crshowreport receives only the file and the formula.
						Crshowreport(rptFile, STRFORMULA);
						Cursor.Current = Cursors.Default;
						break;
					// These five reports are each built by a helper method of the form. This
					// switch only calls it and resets the cursor.
					case (int) FeeReportsEnm.FeeCollectionReport:
						this.FeeCollectionReport();
						Cursor.Current = Cursors.Default;
						break;
					case (int) FeeReportsEnm.FeeSummaryDivisionWise:
						this.FeeSummaryDivisionWise();
						Cursor.Current = Cursors.Default;
						break;
					case (int) FeeReportsEnm.FeePendingAsOnDate:
						this.FeePendingAsOnDate();
						Cursor.Current = Cursors.Default;
						break;
					case (int) FeeReportsEnm.FeeSummaryAsOnDate:
						this.FeeSummaryAsOnDate();
						Cursor.Current = Cursors.Default;
						break;
					case (int) FeeReportsEnm.FeeLedgerSummary:
						this.FeeLeniSummary();
						Cursor.Current = Cursors.Default;
						break;
					case (int) FeeReportsEnm.TotalPendingFeeReport:
						// Sets the wait cursor again before the pending report runs.
						Cursor.Current = Cursors.WaitCursor;
						this.TotalPendingFeeReport();
						Cursor.Current = Cursors.Default;
						break;
					// Khatavani: STRFORMULA still holds 1=1 from the start of the method, so the
					// filters are appended to it directly.
					case (int) FeeReportsEnm.Khatavani:
                        if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " AND {FeeChoice.deptId} = " + cmbdept.SelectedValue;
						}

						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " AND {Feesetting.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbstdgrp.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {standard.stdGrpNO} = " + cmbstdgrp.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (cmbstudentname.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.sId} = " + cmbstudentname.SelectedValue;
						}
						
						// Only fee choices with Choice = 1 are included.
						STRFORMULA = STRFORMULA + " and {FeeChoice.Choice} = 1 ";

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";
						}

						this.crf = new CrystalReportForm();
						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "FEES_Khatavani.rpt";

						// No formula names or values are passed to this report.
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, null, null, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// Operational report by fee head: needs no input and filters receipts by
					// whatever is chosen.
					case (int) FeeReportsEnm.HeaderwiseOperationalReport:
						STRFORMULA = "1=1";
						if (cmbreceiptbook.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " AND {FeeReceipt.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
						}

						if (cmbdept.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.deptId} = " + cmbdept.SelectedValue;
						}

						if (cmbstandard.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.stdId} = " + cmbstandard.SelectedValue;
						}

						if (cmbdivision.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {student.divId} = " + cmbdivision.SelectedValue;
						}

						if (!string.IsNullOrEmpty(this.txtReceipt1.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} >= " + ToFormulaNumber(this.txtReceipt1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceipt2.Text.Trim()))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptNo} <= " + ToFormulaNumber(this.txtReceipt2.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate1.Text) && txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
						}

						if (!string.IsNullOrEmpty(this.txtReceiptDate2.Text) && txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
						{
							STRFORMULA = STRFORMULA + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
						}

						if (cmbpaytype.SelectedIndex > 0)
						{
							STRFORMULA = STRFORMULA + " and {feeReceipt.payType} = '" + this.cmbpaytype.Text.Replace("'", "''") + "'";
						}

						if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.Active)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 1 ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.InActive)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
						}
						else if (cmbactivestatus.SelectedIndex == (int) StudentActivityStatus.TC)
						{
							STRFORMULA = STRFORMULA + " and {STUDENT.bLeft} = 1  ";
						}

						// Opens Fee_Register_Dept_Date.rpt with the single ReportTitle value.
						this.rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_Register_Dept_Date.rpt";

						string titleDates = "";
						// The title holds the range only when neither date box shows the blank
						// mask. Otherwise an empty title is passed.
						if (txtReceiptDate1.Text != "  /  /" && txtReceiptDate2.Text != "  /  /")
						{
							titleDates = txtReceiptDate1.Text + " To " + txtReceiptDate2.Text;
						}

						this.formula = new string[]{"ReportTitle"};
						this.formulavalue = new string[]{titleDates};
						this.crf = new CrystalReportForm();
						crf.GenerateRep(this.rptFile, STRFORMULA, null, 0, null, this.formula, this.formulavalue, false, false, "");
						crf.Show();
						Cursor.Current = Cursors.Default;
						break;
					// The year-wise summary is built by FeesStudentWiseFeesRecord.
					case (int) FeeReportsEnm.SummaryYearWise:
						FeesStudentWiseFeesRecord();
						Cursor.Current = Cursors.Default;
						break;
				}
			}
			catch (Exception ex)
			{
				// Any failure in building or opening a report resets the cursor and is logged, not
				// rethrown.
				Cursor.Current = Cursors.Default;
				// ErrorLog gets the form name, the method's signature and the exception. The final
				// true is passed as it stands.
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}
		#endregion

		/// <summary>
		/// Parses the typed amount or receipt number with the invariant culture and writes it back
		/// the same way, so the formula text never picks up the machine's regional separators. For
		/// example, "1,250.50" becomes "1250.50". Text that is not a number throws a
		/// FormatException, which the catch block at the end of btnok_Click logs.
		/// </summary>
		private static string ToFormulaNumber(string text)
		{
			// NumberStyles.Number accepts surrounding spaces, a leading or trailing sign, one
			// decimal point and comma group separators. It rejects currency symbols and exponents.
			// For example, "-12" stays "-12" and "1e3" throws.
			return decimal.Parse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}
	}
}
