/*
 * Handles the fee receipt form's detail-grid entry, batch PDF export of receipts, and a few
 * related buttons and lookups. While a fee amount is edited, EditingControlShowing attaches a
 * digits-only key filter, CellValidating checks the typed value against the outstanding balance
 * read from feeChoice, and CellEndEdit re-sums the Amount column into the receipt total.
 * btnPdf_Click picks a Crystal Reports template and queries receipts with the search filters. It
 * then writes one PDF per receipt into the folder chosen through btnbrowse_Click. Handlers share
 * the SSQL and ds fields and read MDIMain.mvarActiveFormMode, so validation depends on whether the
 * form is in add or edit mode.
 */
#pragma warning disable CS0436
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
#pragma warning disable 0436

namespace VidyalayaWin
{
	public partial class FeeReceipt_AllInOne : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save, EventMng_Revert
	{

		#region Non_designer

		/// <summary>
		/// Opens the refund form for the receipt currently shown and does nothing when txtReceiptId
		/// is empty.
		/// </summary>
		private void BtnFeeRefund_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (txtReceiptId.Text.Length > 0)
				{
					FeeReceiptRefund fr = new FeeReceiptRefund();
					
					// The refund form is maximized and parented to this form's MDI parent, and it
					// is registered as MDIMain.ChildForm before this form closes.
					fr.WindowState = System.Windows.Forms.FormWindowState.Maximized;

					fr.MdiParent = this.ParentForm;

					MDIMain.ChildForm = fr;
					

					this.Close();
					// The menu caption is cached, and the MDI label text depends on the cached
					// language id: id "2" gets its own caption string and every other id gets "Fee
					// Refund".
					AppGlobel.Cache.Insert("MenuName", "Fee Refund");
					if (AppGlobel.Cache["LngId"].ToString() == "2")
					{
						((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).CurrentUILabel.Text = "Îä ÍÓÈ";
					}
					else
					{
						((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).CurrentUILabel.Text = "Fee Refund";
					}

					// The receipt id is handed over through a module-level global, which is set
					// before the refund form is shown.
					ModMain.gvarReceiptIdForRefund = CommonObj.checknullint(txtReceiptId.Text);
					fr.Show();
					// The toolbar is switched to the data-displayed state for the newly active
					// refund form.
					MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmDataDisplayed;
					MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
				}
			}
			catch (System.Exception mex)
			{
				// Errors are logged with the form name and method signature and are not rethrown,
				// so a failure leaves the current form open.
				this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), mex, false);
			}
		}

		private void cmbOrg_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Index 0 is treated as no selection, so the dependent lists are reloaded only for
				// a real department.
				if (cmbQOrg.SelectedIndex > 0)
				{
					this.SSQL = "select stdName,stdId from standard where deptId = " + cmbQOrg.SelectedValue + " ORDER BY stdGrpNo ";
					this.DbConnectObj.LoadDropDownListValuesWithQuery(cmbQStandard, SSQL, "stdId", "stdName", "", 0, "", false);
					// Receipt books are the distinct fee structures that have a fee setting in the
					// chosen department, ordered by orderIndex.
					this.SSQL = "select distinct stCode , FeeStructure.feeStructureId ,orderIndex From FeeStructure ,FeeSetting " + "  where FeeSetting.FeeStructureId = FeeStructure.feeStructureId " + "and feeSetting.deptId = " + CommonObj.checknullint(cmbQOrg.SelectedValue) + " order by orderIndex ";
					this.DbConnectObj.LoadDropDownListValuesWithQuery(cmbQReceiptBook, SSQL, "feeStructureId", "stCode", "", 0, "", false);
				}
				
			}
			catch (System.Exception mex)
			{
				this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), mex, false);
			}

		}

		/// <summary>
		/// With a handler attached, the grid does not raise its default data-error dialog, and bad
		/// cell values are ignored silently.
		/// </summary>
		private void FeeDetailGrid_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
			try
			{

			}
			catch
			{
			}
		}

		private void chkIsGst_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Toggling GST reruns the free-discount text handler with null arguments.
				this.txtfreediscount_TextChanged(null, null);
			}
			catch
			{
			}
		}

		private void btnbrowse_Click(object sender, EventArgs e)
		{
			try
			{
				using (FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog())
				{
					DialogResult result = folderBrowserDialog1.ShowDialog();

					// The path box is updated only when the dialog returns OK with a non-blank
					// folder, so Cancel keeps the previous path.
					if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog1.SelectedPath))
					{
						string[] files = Directory.GetFiles(folderBrowserDialog1.SelectedPath);
						txtPath.Text = folderBrowserDialog1.SelectedPath;
					}
				}
			}
			catch
			{
			}
		}

		private void FindGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Double-clicking acts like the OK button, but only when the find grid has rows.
			if (FindGridView.Rows.Count > 0)
				OkSearchButton_Click(null, null);
		}

		private void DetailGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				double dTotalReceiptAmount;
				dTotalReceiptAmount = 0;
				// Rows whose Amount is null or empty are skipped. For example, amounts 1200, blank
				// and 300 give a txtReceiptAmount of "1500.00".
				for (int i = 0; i < DetailGrid.Rows.Count; i++)
				{
					if (DetailGrid.Rows[i].Cells["Amount"].Value != null && Convert.ToString(DetailGrid.Rows[i].Cells["Amount"].Value) != string.Empty)
					{
						dTotalReceiptAmount = dTotalReceiptAmount + CommonObj.checknullint(DetailGrid.Rows[i].Cells["Amount"].Value.ToString());
					}
				}

				txtReceiptAmount.Text = string.Format("{0:0.00}", dTotalReceiptAmount);
			}
			catch (System.Exception mex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), mex, false);
			}

		}

		private void DetailGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
				// The grid reuses one editing control across cells, so the filter is removed
				// first; this keeps it from stacking up and from staying on other columns.
				e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
				if (DetailGrid.CurrentCell.ColumnIndex == FEEAMOUNT) //Desired Column
				{
					System.Windows.Forms.TextBox tb = e.Control as TextBox;
					if (tb != null)
					{
						tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
					}
				}
			}
			catch
			{
			}
		}


		private void Column1_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Only digits and control keys such as Backspace get through, so decimal points
				// and minus signs cannot be typed.
				if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
				{
					e.Handled = true;
				}
			}
			catch
			{
			}
		}

		private void DetailGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{

			try
			{
				// When blnExit is set, validation is skipped entirely.
				if (blnExit) return;
				if (e.ColumnIndex == FEEAMOUNT) //Desired Column
				{
					// Only rows linked to a fee choice are checked, and the outstanding balance is
					// amount minus exemption minus paid.
					if (CommonObj.checknullint(DetailGrid.Rows[e.RowIndex].Cells[FEECHOICE_ID].Value) > 0)
					{
						this.SSQL = " Select (amount-exemption-paid) as remainamount from feeChoice " + " where FeeChoiceId = " + CommonObj.checknullint(DetailGrid.Rows[e.RowIndex].Cells[FEECHOICE_ID].Value);
						this.ds = this.DbConnectObj.GetDataSet(SSQL);
						string dtest;
						// The typed text is read with GetEditedFormattedValue because the cell
						// Value has not been committed while validating runs.
						dtest = DetailGrid.CurrentCell.GetEditedFormattedValue(DetailGrid.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();
						if (CommonObj.Checknullds(ds))
						{
							if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
							{
								// In add mode the value must be above 0 and at most the balance.
								// For example, amount 5000, exemption 500 and paid 3000 leave
								// 1500, so 2000 is rejected and 1500 is accepted.
								if (CommonObj.checknullint(dtest) > CommonObj.checknullint(ds.Tables[0].Rows[0]["remainamount"].ToString()) || CommonObj.checknullint(dtest) <= 0)
								{
									System.Windows.Forms.MessageBox.Show("Must be Less then " + ds.Tables[0].Rows[0]["remainamount"].ToString() + " and > 0 !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									// Cancelling keeps focus in the cell, the shared event manager
									// flags are also set, and the editor text is cleared for
									// re-entry.
									e.Cancel = true;
									clsEventManager.Cancel = true;
									clsEventManager.Handled = true;
									clsEventManager.Skip = true;
									this.DetailGrid.EditingControl.Text = "";
								}

							}
							else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
							{
								DataSet dsNew = new DataSet();
								int iReceivedAmount = 0;
								// In edit mode the amount this detail row already holds is added
								// to the balance. With a balance of 1500 and a stored 1000, up to
								// 2500 is accepted.
								this.SSQL = " select feeamount from feeReceiptDetail where FeeReceiptDetailId = " + CommonObj.checknullint(DetailGrid.Rows[e.RowIndex].Cells[FEERECEIPTDETAIL_ID].Value);
								dsNew = this.DbConnectObj.GetDataSet(SSQL);
								if (dsNew.Tables[0].Rows.Count > 0)
								{
									iReceivedAmount = CommonObj.checknullint(dsNew.Tables[0].Rows[0]["feeamount"].ToString());
								}
								if (CommonObj.checknullint(dtest) > CommonObj.checknullint(ds.Tables[0].Rows[0]["remainamount"].ToString()) + iReceivedAmount || CommonObj.checknullint(dtest) <= 0)
								{
									System.Windows.Forms.MessageBox.Show("Must be Less then " + (CommonObj.checknullint(ds.Tables[0].Rows[0]["remainamount"].ToString()) + iReceivedAmount).ToString() + " and > 0 !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									e.Cancel = true;
									clsEventManager.Cancel = true;
									clsEventManager.Handled = true;
									clsEventManager.Skip = true;
									this.DetailGrid.EditingControl.Text = "";
								}
							
							}
						}
					}
				}
			}
			catch (System.Exception mex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), mex, false);
			}

		}

		private void btnPdf_Click(object sender, EventArgs e)
		{
			try
			{
				// Export requires a receipt book and a target folder, and it stops with a message
				// if either is missing.
				if (!(cmbQReceiptBook.SelectedIndex > 0))
				{
					System.Windows.Forms.MessageBox.Show("Please Select Receipt Book !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

					return;
				}

				if (txtPath.Text =="")
				{
					System.Windows.Forms.MessageBox.Show("Please Browse Path for Export!!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

					return;
				}

				string strFormulaFormat;


				DataSet dsSetting = new DataSet();
				dsSetting = DbConnectObj.GetDataSet("select FeeReceiptHeadwithDetail from SysPara");
				bool blnReceiptHeadWithDetail = false;
				if (dsSetting.Tables[0].Rows.Count > 0)
				{
					// The SysPara value "1" turns on head-with-detail receipts, and the flag stays
					// false if SysPara has no row.
					blnReceiptHeadWithDetail = (CommonObj.checknullstring(dsSetting.Tables[0].Rows[0]["FeeReceiptHeadwithDetail"].ToString()) == "1") ? true : false;
				}


				dsSetting = new DataSet();


				string strFilePath;
				string rptFileName = "";
				DataSet dsReportFileCheck = new DataSet();
				// The receipt book's own report name is looked up through FeeStructure.ReportId.
				SSQL = @"Select ReportUserName From ReportMaster R INNER JOIN FeeStructure F ON F.ReportId=R.ReportNo AND F.FeeStructureId=" + cmbQReceiptBook.SelectedValue;
				dsReportFileCheck = DbConnectObj.GetDataSet(SSQL);
				if (dsReportFileCheck != null && CommonObj.Checknullds(dsReportFileCheck))
				{
					rptFileName = VbFunction.CheckNull(dsReportFileCheck.Tables[0].Rows[0]["ReportUserName"], true, "").ToString();
				}


				dsReportFileCheck = new DataSet();
				// A non-empty report name that does not start with "3" uses
				// ReportFee\<LANG>\<name>.rpt. Otherwise the template comes from reportUser:
				// Fee_Print_Receipt or Fee_full_Receipt by the pre-printed flag when
				// head-with-detail is off, and Fee_Head_Receipt when it is on.
				if (rptFileName != "" && rptFileName.Substring(0, 1) != "3")
				{
					strFilePath = ModMain.gStrReportPath + "ReportFee\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + rptFileName + ".rpt";
				}
				else if (rptFileName != "" && rptFileName.Substring(0, 1) != "3")
				{
					feeReceiptHeadDetail(CommonObj.checknullint(txtReceiptNo.Text));
					strFilePath = ModMain.gStrReportPath + "ReportFee\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + rptFileName + ".rpt";
				}
				else if (blnReceiptHeadWithDetail == false)
				{
					if (ModMain.gVarPrePrintedFeeReceipt == 1)
					{
						strFilePath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_Print_Receipt.rpt" + "";
					}
					else
					{
						strFilePath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_full_Receipt.rpt" + "";
					}
				}
				else
				{
					strFilePath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_Head_Receipt.rpt";
				}
				// The base query joins each receipt to its student, division and standard within
				// the chosen department, and every other filter is appended only when its box is
				// filled.
				SSQL = " select feeReceiptId,FeeReceiptNo,dbo.fGetDateFromNumber(FeeReceiptDate) as FeeReceiptDate,receiptamount,stdName,divName,rollNo,  " + ModMain.gVarFullNameFormatString + " as fullName " + "   from FeeReceipt,Student,division,Standard " + "  where feeReceipt.sId = Student.sId " + "  and student.divId = division.divId " + "  and student.StdId = Standard.StdId " + "  and feeReceipt.deptId = " + CommonObj.checknullint(cmbQOrg.SelectedValue);
				if (cmbQReceiptBook.SelectedIndex > 0)
				{
					SSQL += " and FeeReceipt.feeStructureId = " + cmbQReceiptBook.SelectedValue;
				}
				if (txtQReceiptNO1.Text.Length > 0)
				{
					SSQL = SSQL + @" and FeeReceipt.FEEReceiptNo >= " + CommonObj.checknullint(txtQReceiptNO1.Text);
				}

				if (txtQReceiptNO2.Text.Length > 0)
				{
					SSQL = SSQL + @" and FeeReceipt.FEEReceiptNo <= " + CommonObj.checknullint(txtQReceiptNO2.Text);
				}

				// "  /  /" is the empty text of the masked date box, so an unfilled date adds no
				// condition.
				if (txtQReceiptDate1.Text.Trim() != "  /  /" && VbFunction.IsDate(txtQReceiptDate1.Text))
				{
					SSQL += " and FeeReceipt.feeReceiptDate >=" + VbFunction.DateToNumber(txtQReceiptDate1.Text);
				}
				if (txtQReceiptDate2.Text.Trim() != "  /  /" && VbFunction.IsDate(txtQReceiptDate2.Text))
				{
					SSQL += " and FeeReceipt.feeReceiptDate <= " + VbFunction.DateToNumber(txtQReceiptDate2.Text);
				}


				if (cmbQStandard.SelectedIndex > 0)
				{
					SSQL += " and FeeReceipt.stdId = " + cmbQStandard.SelectedValue;
				}
				if (cmbQDivision.SelectedIndex > 0)
				{
					SSQL += " and Student.divId = " + cmbQDivision.SelectedValue;
				}

				if (txtQRollNo.Text.Length > 0)
				{
					SSQL = SSQL + @" and student.RollNo = " + CommonObj.checknullint(txtQRollNo.Text);
				}
				if (txtQGrNo.Text.Length > 0)
				{
					SSQL = SSQL + @" and student.feeCardNo = " + CommonObj.checknullint(txtQGrNo.Text);
				}
				// Receipts are exported in receipt-number order.
				SSQL = SSQL + " order by feereceiptNo ";

				DataSet dsFeeReceipt = new DataSet();

				dsFeeReceipt = DbConnectObj.GetDataSet(SSQL);

				foreach (DataRow Rew in dsFeeReceipt.Tables[0].Rows)
				{

				// The selection formula limits each report run to a single receipt id.
				strFormulaFormat = @" 1 = 1 ";
				strFormulaFormat = strFormulaFormat + " AND {ado.FeeReceiptId} = " + CommonObj.checknullstring(Rew["FeeReceiptid"].ToString());
				// Head-with-detail data is prepared per receipt only when the generic
				// Fee_Head_Receipt template is in use, not a book-specific report.
				if (blnReceiptHeadWithDetail && !(rptFileName != "" && rptFileName.Substring(0, 1) != "3"))
				{
					feeReceiptHeadDetail(CommonObj.checknullint(Rew["FeeReceiptid"].ToString()));
				}
					

				// Each PDF is named after its receipt number inside the chosen folder, so receipt
				// 1021 becomes 1021.pdf.
				String _pdffilename = Path.Combine(CommonObj.checknullstring(txtPath.Text), CommonObj.checknullstring(Rew["feereceiptNo"].ToString()) + ".pdf");
				// A new report form is created for every receipt, and the PDF file name is passed
				// as the last argument.
				crf = new CrystalReportForm();
				crf.GenerateRep(strFilePath, strFormulaFormat, null, 0, null, null, null, false, true, _pdffilename);
					
				}
				// The confirmation appears even when no receipts matched the filters.
				System.Windows.Forms.MessageBox.Show("Receipt Exported on Path " + txtPath.Text + " !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

			}
			catch (System.Exception mex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), mex, false);
			}
		
		
		}

		private void txtReceiptDate_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The group code is filled only when the code-up-to-receipt-date setting is 1 and
				// a fee structure is selected.
				if (ModMain.gVarToCodeUptoReceiptDate == 1)
				{
					if (cboFeeSt.SelectedIndex >= 0)
					{

						// The query finds the highest mstFee.orderIndex among this student's
						// chosen fees in the department that still have a balance and are
						// scheduled on or before the receipt date, in the current language.
						this.SSQL = " SELECT max(mstFee.orderIndex)  FROM mstFee,feeChoice,feeSetting  " + " WHERE   feeSetting.feeSettingId = feeChoice.feeSettingId " + " and feeSetting.feeId = mstFee.Id " + " and feeSetting.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " and feeChoice.sId = " + CommonObj.checknullint(TXTSID.Text) + " and feeChoice.choice = 1 " + " and (feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " + " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text.ToString()) + " and mstFee.LngId = " + short.Parse(AppGlobel.Cache["LngId"].ToString());
						ds = DbConnectObj.GetDataSet(SSQL);
						if (CommonObj.Checknullds(ds))
						{
							if (ds.Tables[0].Rows[0][0].ToString() != null)
								txtGroupCode.Text = ds.Tables[0].Rows[0][0].ToString();
							else
								txtGroupCode.Text = String.Empty;
						}

					}

				}
			}
			catch
			{
			}
		}

		#endregion Non_designer
		/// <summary>
		/// Disposes the designer components container when disposing is true, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
