/*
 * Handles the fee receipt form's maintenance buttons, its amount calculations and its receipt
 * search. Each button first asks a Yes/No question with No as the default. It then rewrites fee
 * data for the student whose id is in TXTSID and ends by redrawing the fee card through
 * displayFeeCard. The net amount is worked out in one place, txtfreediscount_TextChanged, which
 * the card-charge paths call again after they change a value. The search adds filters to one SQL
 * string, binds the result to FindGridView and appends a total row. OkSearchButton_Click hands the
 * chosen receipt id to the MDI toolbar event. SQL text goes through the shared SSQL field into
 * DbConnectObj, and most failures are logged through AuditHelperObj rather than shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class FeeReceipt : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save
    {
        /// <summary>
        /// Sets the paid figure of every fee choice of the current student from the receipts
        /// already saved, then redraws the fee card. Because Button2 (No) is the default, pressing
        /// Enter on the question does nothing.
        /// </summary>
        private void btnupdatefee_Click(object sender, EventArgs e)
        {
			try {
				if (MessageBox.Show("Sure To Update Fee For GrNo. = " + this.txtGrNo.Text, "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
                    DataSet cTbl = new DataSet();
                    SSQL = "select feeChoiceId from feeChoice where sid ='" + CommonObj.checknullint(this.TXTSID.Text) + "'";
                    cTbl = DbConnectObj.GetDataSet(SSQL);

                    // When the student has no fee choices, the loop is skipped, but the card is
                    // still redrawn and the success message still appears.
                    if (cTbl.Tables[0].Rows.Count>0)
                    {
                        for (int i = 0; i < cTbl.Tables[0].Rows.Count; i++)
                        {
                            // UpdateFeeAmount catches its own errors, so one failing choice does
                            // not stop the loop from going on to the next ones.
                            UpdateFeeAmount(cTbl.Tables[0].Rows[i]["feeChoiceId"].ToString());
                        }
                    }
                    // The card is redrawn only after every choice is updated, so it shows the new
                    // paid values together.
                    displayFeeCard(CommonObj.checknullint(this.TXTSID.Text));
					MessageBox.Show("Fee Updated Successfully!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}
        /// <summary>
        /// Writes into feechoice.paid the sum of every FeeReceiptDetail amount for one choice. For
        /// example, detail rows of 500 and 300 set paid to 800. UpdatedDateTime gets today's date
        /// with no time part.
        /// </summary>
        private void UpdateFeeAmount(string ChoiceId)
        {
            try
            {
                DataSet cTbl = new DataSet();
                double CalV = 0;
                // SQL SUM over no matching rows still returns one row holding NULL. Its ToString
                // is empty, so Rows.Count is 1 and the value is left to checknullDecimal.
                SSQL = " select sum(feeamount) as FeeAmount from FeeReceiptDetail where feechoiceId = " + ChoiceId;
                cTbl = DbConnectObj.GetDataSet(SSQL);
                if (cTbl.Tables[0].Rows.Count>0)
                {
                    CalV = CommonObj.checknullDecimal(cTbl.Tables[0].Rows[0]["FeeAmount"].ToString());
                }

                // The double is joined into the SQL as text. GetDataSet is used here only to run
                // the update, and its result is not read.
                SSQL = "Update feechoice set paid = " + CalV + " , UpdatedDateTime='" + DateTime.Now.ToString("yyyy-MM-dd") + "'where feechoiceid = " + ChoiceId;
                DbConnectObj.GetDataSet(SSQL);
            }
            catch (Exception exception)
            {
                // The error is logged and not rethrown, so the caller's loop and its success
                // message carry on.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
            }
        }

        /// <summary>
        /// Saves the pickup point held in xPickupPoint on the student, runs fee generation and
        /// redraws the card. An empty xPickupPoint means none was chosen, so the method returns
        /// without asking.
        /// </summary>
        private void btnUpdatePickupPoint_Click(object sender, EventArgs e)
        {
			try {
				if (this.xPickupPoint == "")
				{
					return;
				}
				if (MessageBox.Show("SURE TO Update Pickup Point Fee For GRNO " + this.txtGrNo.Text + " ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
				{

                    // Each single quote is doubled so that a name with an apostrophe stays inside
                    // the SQL string literal.
                    SSQL = "Update Student set Pickuppoint = '" + this.xPickupPoint.Replace("'", "''") + "' Where Sid=" + CommonObj.checknullint(this.TXTSID.Text);
                    DbConnectObj.GetDataSet(SSQL);
                    // Fee generation is called only after the Student row holds the new pickup
                    // point.
                    modPublic.GENERATESTUDENTFEE(CommonObj.checknullint(this.TXTSID.Text));
                    this.displayFeeCard(CommonObj.checknullint(this.TXTSID.Text));
                    MessageBox.Show("Pickup Point Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// The choice is cleared only after a confirmed update that did not fail. If
					// the user cancels or an error occurs, it stays set for another try.
					this.xPickupPoint = "";
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}

        /// <summary>
        /// Runs fee generation for the current student after confirmation, then redraws the card so
        /// the result can be seen at once.
        /// </summary>
        private void btngeneratefee_Click(object sender, EventArgs e)
        {
			try {
				if (MessageBox.Show("SURE TO GENERATE FEE FOR GRNO " + txtGrNo.Text + " ??", "Vidyalaya", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
				{

					modPublic.GENERATESTUDENTFEE(CommonObj.checknullint(this.TXTSID.Text));
					this.displayFeeCard( CommonObj.checknullint(this.TXTSID.Text));
					MessageBox.Show("Fee Generated Succesfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}
       
        #region UDF
        /// <summary>
        /// Works out the swipe charge for the selected payment type and receipt amount and adds
        /// service tax on that charge. It writes the rounded sum to txtCardCharge and then
        /// recomputes the net amount. When no MstSwipeCharge row exists for the payment type, the
        /// card charge box is left as it was.
        /// </summary>
        private void CalculateCardCharge()
        {
			try {
				double serviceTax = 0.0;
				double cardCharge = 0.0;
				double chargeRate = 0.0;
				double totalCardService = 0.0;
				DataSet dsSwipeCharge = new DataSet();
				dsSwipeCharge = this.DbConnectObj.GetDataSet("Select sFormula From MstSwipeCharge Where PayTypeId =" + this.cboPaymentType.SelectedValue);
				if (this.CommonObj.Checknullds(dsSwipeCharge))
				{
					// The swipe-charge formula for the chosen payment type is read as a range
					// table and looked up with the receipt amount to get a percentage rate.
					chargeRate = this.CommonObj.checknullDecimal(NonGrantedPayElement.GetRangeValue((VbFunction.CheckNull(dsSwipeCharge.Tables[0].Rows[0]["sFormula"], true, ("")).ToString()), "FM >=", this.CommonObj.checknullDecimal(this.txtReceiptAmount.Text)));
					// The service tax percentage comes from the global ModMain.gvarCardServiceTax,
					// not from the formula row.
					totalCardService = ModMain.gvarCardServiceTax;
					// For example, a receipt of 1000 at a rate of 2 gives a card charge of 20.
					// With a service tax setting of 18, the tax is 3.6.
					cardCharge = (this.CommonObj.checknullDecimal(this.txtReceiptAmount.Text) * chargeRate) / 100.0;
					serviceTax = (cardCharge * totalCardService) / 100.0;
					// The result is rounded to a whole number. With the figures above, 20 + 3.6 =
					// 23.6, which gives 24.
					this.txtCardCharge.Text = Math.Round(cardCharge + serviceTax).ToString();
					// The net total is recomputed straight after the card charge is written, so
					// lblNetAmount matches the new charge.
					this.txtCardCharge_TextChanged(null, null);
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}

        /// <summary>
        /// Net amount is the receipt amount, minus the discount, plus the card charge, plus SGST
        /// and CGST of 9 percent each when chkIsGst is ticked. For example, 1000 - 100 + 24 = 924,
        /// with 83.16 for each tax, gives 1090.32.
        /// </summary>
        private void txtfreediscount_TextChanged(object sender, EventArgs e)
        {
            try {
                // Empty boxes are set to "0" before parsing, so they show a zero instead of
                // staying blank.
                if (txtReceiptAmount.Text == "")
                    this.txtReceiptAmount.Text = "0";
                if (txtfreediscount.Text == "")
                    this.txtfreediscount.Text = "0";
                if (this.txtCardCharge.Text == "")
                    this.txtCardCharge.Text = "0";
                double CalV = 0.0;
                CalV = CommonObj.checknullDecimal(this.txtReceiptAmount.Text) - CommonObj.checknullDecimal(this.txtfreediscount.Text);
                CalV = CalV + CommonObj.checknullDecimal(this.txtCardCharge.Text);
                if (this.chkIsGst.Checked == true)
                {
                    // Both taxes are worked out on the same pre-tax amount, not one on top of the
                    // other.
                    txtSGST.Text = (CalV * 9.0 / 100.0).ToString();
                    txtCGST.Text = (CalV*9.0/100.0).ToString();
                }
                else
                {
                    txtSGST.Text = "0";
                    txtCGST.Text = "0";
                }
                // The tax figures are read back from their text boxes. The total therefore uses
                // exactly what is shown, including the zeros written when GST is off.
                CalV = CalV+CommonObj.checknullDecimal(txtSGST.Text) + CommonObj.checknullDecimal(txtCGST.Text);
                lblNetAmount.Text = CalV.ToString();
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}
        /// <summary>
        /// Sends card charge edits to the shared net-amount calculation.
        /// </summary>
        private void txtCardCharge_TextChanged(object sender, EventArgs e)
        {
          	this.txtfreediscount_TextChanged(null, null);
        }

        /// <summary>
        /// F3 opens StudentSearch and loads the chosen number. F5 opens FeeNewAdmission and copies
        /// its number. Both need a department chosen in CBOORG, where index 0 counts as none.
        /// AppGlobel.gVarDeptId is set before either dialog opens.
        /// </summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
			try {
				if (e.KeyCode == Keys.F3)
				{
					if (this.CBOORG.SelectedIndex > 0)
					{
						AppGlobel.gVarDeptId = long.Parse(this.CBOORG.SelectedValue.ToString());
					}
					else
					{
						AppGlobel.gVarDeptId = 0L;
					}
					if (this.CBOORG.SelectedIndex > 0)
					{
						StudentSearch search = new StudentSearch();
						search.ShowDialog();
						// The search dialog's choice is read from AppGlobel.Cache["GrNoDialog"]. A
						// missing entry changes nothing, and an empty one only returns focus to
						// the box.
						if (AppGlobel.Cache[("GrNoDialog")] != null)
						{
							if (String.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
							{
								this.txtGrNo.Focus();
							}
							else
							{
								this.txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
								// The Leave handler is called directly, so a chosen number goes
								// through the same handling as when the user tabs out of the box.
								this.txtGrNo_Leave(null, null);
								this.txtGrNo.Focus();
							}
						}
					} else {
						this.txtGrNo.Focus();
					}
				}
				else if (e.KeyCode == Keys.F5)
				{
					if (this.CBOORG.SelectedIndex > 0)
					{
						AppGlobel.gVarDeptId = long.Parse(CBOORG.SelectedValue.ToString());
					}
					else
					{
						AppGlobel.gVarDeptId = 0L;
					}
					if (this.CBOORG.SelectedIndex > 0)
					{
						using (FeeNewAdmission admission = new FeeNewAdmission())
						{
							admission.ShowDialog();
							// The number is copied from the admission dialog however it closed.
							// Unlike the F3 path, txtGrNo_Leave is not called here.
							txtGrNo.Text = admission.txtGrNo.Text;
						}
					}
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}
      
        /// <summary>
        /// Copies the cached GrNoDialog value into txtGrNo. If that entry is null, the ToString
        /// call throws, and the exception is logged.
        /// </summary>
        public void SetFeecardno()
        {
			try {
				this.txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}
       
        /// <summary>
        /// Finds the GR number (feecardno) of the student on the receipt in txtReceiptId, limited
        /// to the cached DeptId and OrgId. It then loads that student through txtGrNo_Leave. The
        /// query result is kept in the shared ds field.
        /// </summary>
        private void txtsid_TextChanged(object sender, EventArgs e)
        {
			try {
				SSQL = "select feecardno from student where sid = (select sid from FeeReceipt where feereceiptid = '" + this.CommonObj.checknullBigint(this.txtReceiptId.Text) + "') and deptId = " + AppGlobel.Cache[("DeptId")].ToString() + " and orgId = " + AppGlobel.Cache[("OrgId")].ToString();
				ds = this.DbConnectObj.GetDataSet(SSQL);
				// When no student matches, txtGrNo is left unchanged and nothing is reloaded.
				if ((ds != null) && this.CommonObj.Checknullds(ds))
				{
					this.txtGrNo.Text = ds.Tables[0].Rows[0][0].ToString();
					this.txtGrNo_Leave(null, null);
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}

        /// <summary>
        /// Cancelling the search is passed to the MDI form as the btnViewCancel toolbar event.
        /// </summary>
        private void CancelSearchButton_Click(object sender, EventArgs e)
        {
			try {
				this.MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}

        /// <summary>
        /// Takes the row of the first selected cell and reads the receipt id from column 0. It
        /// stores the id in EventMng.DataControls.SearchRowIDValue before raising btnViewOk, so the
        /// id is set by the time that event runs.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
			try
			{
				long receiptId;
				if (this.FindGridView.Rows.Count > 0)
				{
					int rowIndex = this.FindGridView.SelectedCells[0].RowIndex;
					// The total row added by btnsearch_Click has no id in column 0, so the
					// empty-or-zero checks skip it.
					if (this.CommonObj.checknullstring(this.FindGridView.Rows[rowIndex].Cells[0].Value) != "")
					{
						receiptId = this.CommonObj.checknullBigint(this.FindGridView.Rows[rowIndex].Cells[0].Value);
						if (receiptId != 0L)
						{
							this.EventMng.DataControls.SearchRowIDValue = receiptId.ToString();
							this.MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
						}
					}
				}
				
			}
			catch (Exception exception)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}
        /// <summary>
        /// Searches receipts of the chosen department by joining FeeReceipt, Student, division and
        /// Standard. A department is required. Each other filter is added only when its combo has
        /// an index above 0 or its box has text. Receipt number and date bounds are inclusive, and
        /// either end may be left open.
        /// </summary>
        private void btnsearch_Click(object sender, EventArgs e)
        {
			try {
				DataSet dsReceipts = new DataSet();
				if (this.cmbQOrg.SelectedIndex <= 0)
				{
					MessageBox.Show("Please Select Organization !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.cmbQOrg.Focus();
					return;
				}
				// Receipt dates are stored as numbers and shown through dbo.fGetDateFromNumber.
				// The name column is built from the configured expression in
				// ModMain.gVarFullNameFormatString.
				this.SSQL = " select feeReceiptId,FeeReceiptNo,dbo.fGetDateFromNumber(FeeReceiptDate) as FeeReceiptDate,receiptamount,stdName,divName,Grno,rollNo, " + ModMain.gVarFullNameFormatString + " as fullName " +
                    "  from FeeReceipt,Student,division,Standard " +
                    " where feeReceipt.sId = Student.sId " +
                    " and student.divId = division.divId " +
                    " and student.StdId = Standard.StdId " +
                    " and feeReceipt.deptId = " + this.CommonObj.checknullint(this.cmbQOrg.SelectedValue);
				if (this.cmbQReceiptBook.SelectedIndex > 0)
				{
					this.SSQL = this.SSQL + " and FeeReceipt.feeStructureId = " + this.cmbQReceiptBook.SelectedValue;
				}
				if (this.txtQReceiptNO1.Text.Length > 0)
				{
					this.SSQL = this.SSQL + " and FeeReceipt.FEEReceiptNo >= " + this.CommonObj.checknullBigint(this.txtQReceiptNO1.Text);
				}
				if (this.txtQReceiptNO2.Text.Length > 0)
				{
					this.SSQL = this.SSQL + " and FeeReceipt.FEEReceiptNo <= " + this.CommonObj.checknullBigint(this.txtQReceiptNO2.Text);
				}
                // A date bound is added only when VbFunction.IsDate accepts the text.
                // VbFunction.DateToNumber then turns it into the numeric form the column stores.
                if (this.txtQReceiptDate1.Text.Trim() != "  /  /" && VbFunction.IsDate(this.txtQReceiptDate1.Text))
				{
					this.SSQL = this.SSQL + " and FeeReceipt.feeReceiptDate >=" + VbFunction.DateToNumber(this.txtQReceiptDate1.Text);
				}
                if (this.txtQReceiptDate2.Text.Trim() != "  /  /" && VbFunction.IsDate(this.txtQReceiptDate2.Text))
				{
					this.SSQL = this.SSQL + " and FeeReceipt.feeReceiptDate <= " + VbFunction.DateToNumber(this.txtQReceiptDate2.Text);
				}
				if (this.cmbQStandard.SelectedIndex > 0)
				{
					this.SSQL = this.SSQL + " and FeeReceipt.stdId = " + this.cmbQStandard.SelectedValue;
				}
				if (this.cmbQDivision.SelectedIndex > 0)
				{
					this.SSQL = this.SSQL + " and Student.divId = " + this.cmbQDivision.SelectedValue;
				}
				if (this.txtQRollNo.Text.Length > 0)
				{
					this.SSQL = this.SSQL + " and student.RollNo = " + this.CommonObj.checknullBigint(this.txtQRollNo.Text);
				}
				if (this.txtQGrNo.Text.Length > 0)
				{
					this.SSQL = this.SSQL + " and student.feeCardNo = " + this.CommonObj.checknullBigint(this.txtQGrNo.Text);
				}
				this.SSQL = this.SSQL + " order by feereceiptNo ";
				dsReceipts = new DataSet();
				dsReceipts = this.DbConnectObj.GetDataSet(this.SSQL);
				// When LngId is "2", the label uses the other language's text; otherwise it uses
				// the English text.
				if (AppGlobel.Cache[("LngId")].ToString() == "2")
				{
					this.lblTotalCount.Text = "»çÔ ÖïKÒâ ð- " + this.CommonObj.checknullstring(dsReceipts.Tables[0].Rows.Count);
				}
				else
				{
					this.lblTotalCount.Text = "Total Count :- " + this.CommonObj.checknullstring(dsReceipts.Tables[0].Rows.Count);
				}
				if (this.CommonObj.Checknullds(dsReceipts))
				{
					this.FindGridView.DataSource = dsReceipts.Tables[0];
				}
				else
				{
					this.FindGridView.DataSource = null;
				}
				double totalAmount = 0.0;
				// Sums the grid's cell at index 8 over every row before the total row exists, so
				// the total is not counted twice.
				for (int i = 0; i < this.FindGridView.Rows.Count; i++)
				{
					totalAmount += this.CommonObj.checknullDecimal(this.FindGridView.Rows[i].Cells[8].Value.ToString());
				}
				DataTable dataSource = this.FindGridView.DataSource as DataTable;
				// The total row is added to the bound DataTable only when the query returned rows.
				// It becomes the last grid row, with its label in cell 7 and the sum in cell 8.
				// For example, rows of 500 and 750 give 1250.
				if (this.CommonObj.Checknullds(dsReceipts))
				{
					DataRow row = dataSource.NewRow();
					dataSource.Rows.Add(row);
					if (AppGlobel.Cache[("LngId")].ToString() == "2")
					{
						this.FindGridView.Rows[this.FindGridView.Rows.Count - 1].Cells[7].Value = "»çÔ ð";
						this.FindGridView.Rows[this.FindGridView.Rows.Count - 1].Cells[8].Value = totalAmount;
					}
					else
					{
						this.FindGridView.Rows[this.FindGridView.Rows.Count - 1].Cells[7].Value = "Total :";
						this.FindGridView.Rows[this.FindGridView.Rows.Count - 1].Cells[8].Value = totalAmount;
					}
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}
       
        /// <summary>
        /// Lets through only a backspace or a single decimal digit. Every other key press is marked
        /// Handled, so it never reaches the box.
        /// </summary>
        private void txtnofrom_KeyPress(object sender, KeyPressEventArgs e)
        {
			try {
				if (e.KeyChar != '\b')
				{
					int digit;
					if (!int.TryParse(e.KeyChar.ToString(), out digit))
					{
						e.Handled = true;
					}
				}
			}
			catch {
			}
		}

        /// <summary>
        /// Same digit-only filter as txtnofrom_KeyPress.
        /// </summary>
        private void txtnoto_KeyPress(object sender, KeyPressEventArgs e)
        {
			try {
				if (e.KeyChar != '\b')
				{
					int digit;
					if (!int.TryParse(e.KeyChar.ToString(), out digit))
					{
						e.Handled = true;
					}
				}
			}
			catch {
			}
		}

        /// <summary>
        /// Same digit-only filter as txtnofrom_KeyPress.
        /// </summary>
        private void txtrno_KeyPress(object sender, KeyPressEventArgs e)
        {
			try {
				if (e.KeyChar != '\b')
				{
					int digit;
					if (!int.TryParse(e.KeyChar.ToString(), out digit))
					{
						e.Handled = true;
					}
				}
			}
			catch {
			}
		}

        /// <summary>
        /// Same digit-only filter as txtnofrom_KeyPress.
        /// </summary>
        private void txtgrno_KeyPress(object sender, KeyPressEventArgs e)
        {
			try {
				if (e.KeyChar != '\b')
				{
					int digit;
					if (!int.TryParse(e.KeyChar.ToString(), out digit))
					{
						e.Handled = true;
					}
				}
			}
			catch {
			}
		}

        /// <summary>
        /// Same digit-only filter as txtnofrom_KeyPress.
        /// </summary>
        private void txtReceiptNo_KeyPress(object sender, KeyPressEventArgs e)
        {
			try {
				if (e.KeyChar != '\b')
				{
					int digit;
					if (!int.TryParse(e.KeyChar.ToString(), out digit))
					{
						e.Handled = true;
					}
				}
			}
			catch {
			}
		}

        /// <summary>
        /// Digit-only filter that also accepts '.' when ModMain.gvarActivateMultiFeeCode is 1.
        /// </summary>
        private void txtGroupCode_KeyPress(object sender, KeyPressEventArgs e)
        {
			try {
				if (e.KeyChar != '\b')
				{
					int digit;
					if (ModMain.gvarActivateMultiFeeCode == 1)
					{
						if (!int.TryParse(e.KeyChar.ToString(), out digit) && e.KeyChar != '.')
						{
							e.Handled = true;
						}
					}
					else
					{
						if (!int.TryParse(e.KeyChar.ToString(), out digit))
						{
							e.Handled = true;
						}
					}
				}
			}
			catch {
			}
		}

        /// <summary>
        /// Digit-only filter, so the discount can only be typed as a whole number.
        /// </summary>
        private void txtfreediscount_KeyPress(object sender, KeyPressEventArgs e)
        {
			try {
				if (e.KeyChar != '\b')
				{
					int digit;
					if (!int.TryParse(e.KeyChar.ToString(), out digit))
					{
						e.Handled = true;
					}
				}
			}
			catch {
			}
		}
		/// <summary>
		/// Same digit-only filter as txtnofrom_KeyPress.
		/// </summary>
		private void txtTotalAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
			try {
				if (e.KeyChar != '\b')
				{
					int digit;
					if (!int.TryParse(e.KeyChar.ToString(), out digit))
					{
						e.Handled = true;
					}
				}
			}
			catch {
			}
		}

        /// <summary>
        /// Same digit-only filter, so a card charge can only be typed as a whole number, like the
        /// rounded value CalculateCardCharge writes.
        /// </summary>
        private void txtCardCharge_KeyPress(object sender, KeyPressEventArgs e)
        {
			try {
				if (e.KeyChar != '\b')
				{
					int digit;
					if (!int.TryParse(e.KeyChar.ToString(), out digit))
					{
						e.Handled = true;
					}
				}
			}
			catch {
			}
		}

        /// <summary>
        /// Reloads the division list for the chosen standard, sorted by divOrder. When index 0 is
        /// selected, the list stays as it was.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
			try {
				string[] vAR = null;
				vAR = new string[]{"select divName,divId from division where stdId = " + this.cmbQStandard.SelectedValue + " order by divOrder "};
				if (this.cmbQStandard.SelectedIndex > 0)
				{
					this.SSQL = vAR[0];
					this.DbConnectObj.LoadDropDownListValuesWithQuery(cmbQDivision, this.SSQL, "divId", "divName", "", 0, "", false);
				}
			}
			catch {
			}
		}

        /// <summary>
        /// Static, and it creates its own DbConnect and Common, so it needs no form instance. Two
        /// settings turn its parts on separately. The first writes each fee head's total into the
        /// receipt's fee1 to fee12 columns. The second writes the first and last month names and
        /// the month count.
        /// </summary>
        public static void updateMonthNameAndPreDefineHead(long feereceiptId)
        {
			try {
				DataSet dsReceipt = new DataSet();
				DataSet dsHeadTotals = new DataSet();
				DbConnect connect = new DbConnect();
				Common common = new Common();
				string vAR = "";
				if (ModMain.gVarPrePrintedHeadReceipt == 1)
				{
					vAR = "select feeReceipt.* from feeReceipt where feeReceiptId = " + feereceiptId;
					dsReceipt = connect.GetDataSet(vAR);
					if (common.Checknullds(dsReceipt))
					{
						// Sums the receipt's detail amounts per fee head. Each head's codeNo picks
						// the column that receives its total.
						vAR = "select sum(FeeReceiptDetail.feeAmount) as fa,mstFeeHead.codeNo " + " from feeReceipt,FeeReceiptDetail,FeeChoice, feeSetting,mstFee,mstFeeHead " + " where feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId " + " and feeReceiptDetail.feeChoiceId = feechoice.feeChoiceId " + " and feeChoice.feeSettingId = feeSetting.feeSettingId " + " and feeSetting.feeId = mstFee.id " + " and mstFee.feeHeadId = mstFeeHead.id " + " and feeReceipt.feeReceiptId = " + feereceiptId + " group by mstFeeHead.id ,mstfeehead.codeno ";
						dsHeadTotals = connect.GetDataSet(vAR);
						// All twelve columns are set to zero first, so a head that is no longer on
						// the receipt does not keep an old total.
						vAR = " Update feeReceipt set fee1=0,fee2=0,fee3=0,fee4=0,fee5=0,fee6=0,fee7=0,fee8=0,fee9=0,fee10=0,fee11=0,fee12=0 where feeReceiptId = " + feereceiptId;
						connect.GetDataSet(vAR);
						if (common.Checknullds(dsHeadTotals))
						{
							vAR = " Update  feeReceipt set ";

							foreach (DataRow row in dsHeadTotals.Tables[0].Rows)
							{
								// For example, head code 1 totalling 500 and head code 3 totalling
								// 200 produce fee1 = '500', fee3 = '200', and the others stay 0.
								vAR = vAR + "fee" + row["codeno"].ToString() + " = '" + common.checknullDecimal(row["fa"]) + "'," ;
							}
							vAR = vAR.TrimEnd(',');
							// The trailing comma is already removed, and the list ends in a
							// closing quote, so "where" can follow with no space.
							vAR = vAR + "where feeReceiptId = " + feereceiptId;
							connect.GetDataSet(vAR);
						}
					}
				}
				if (ModMain.gvarShowMonthNameInReceipt == 1)
				{
					DataSet tables = new DataSet();
					int fromOrderIndex = 0;
					int toOrderIndex = 0;
					vAR = "select feeReceipt.* from feeReceipt where feeReceiptId = " + feereceiptId;
					dsReceipt = connect.GetDataSet(vAR);
					if (common.Checknullds(dsReceipt))
					{
						// Finds the lowest order index among the receipt's lines under the monthly
						// fee head. It is then used as a subquery to fetch that mstFee row's
						// description in the current language.
						vAR = "select min(mstFee.ORDERINDEX) from feeReceipt,FeeReceiptDetail,FeeChoice, feeSetting,mstFee,mstFeeHead " + " where feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId " + " and feeReceiptDetail.feeChoiceId = feechoice.feeChoiceId " + " and feeChoice.feeSettingId = feeSetting.feeSettingId " + " and feeSetting.feeId = mstFee.id " + " and mstFee.feeHeadId = mstFeeHead.id " + " and feeReceipt.feeReceiptId = " + feereceiptId + " and mstFeeHead.codeNo = " + ModMain.gvarMonthlyFeeHeadCode;
						string monthQuery = " select mstFee.orderIndex, mstFee.cDesc from mstFee where mstFee.orderindex in (" + vAR + ") and mstFee.lngId = " + AppGlobel.Cache[("LngId")].ToString();
						tables = connect.GetDataSet(monthQuery);
						if (common.Checknullds(tables))
						{
							vAR = " Update feeReceipt  set FromMonth = '" + tables.Tables[0].Rows[0]["cDesc"].ToString() + "' where feeReceiptId = " + feereceiptId;
							// The order index is read from the first column of the first row and
							// kept for the month count.
							fromOrderIndex = int.Parse(VbFunction.CheckNull(tables.Tables[0].Rows[0][0], true, ("")).ToString());
							connect.GetDataSet(vAR);
						}
						vAR = "select max(mstFee.ORDERINDEX) from feeReceipt,FeeReceiptDetail,FeeChoice, feeSetting,mstFee,mstFeeHead " + " where feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId " + " and feeReceiptDetail.feeChoiceId = feechoice.feeChoiceId " + " and feeChoice.feeSettingId = feeSetting.feeSettingId " + " and feeSetting.feeId = mstFee.id " + " and mstFee.feeHeadId = mstFeeHead.id " + " and feeReceipt.feeReceiptId = " + feereceiptId + " and mstFeeHead.codeNo = " + ModMain.gvarMonthlyFeeHeadCode;
						monthQuery = " select mstFee.orderIndex, cDesc from mstFee where mstFee.orderindex in (" + vAR + ") and mstFee.lngId = " + AppGlobel.Cache[("LngId")].ToString();
						tables = connect.GetDataSet(monthQuery);
						if (common.Checknullds(tables))
						{
							// Same lookup as FromMonth but with the highest order index, giving
							// the last month paid on this receipt.
							vAR = " Update feeReceipt  set ToMonth = '" + tables.Tables[0].Rows[0]["cDesc"].ToString() + "' where feeReceiptId = " + feereceiptId;
							toOrderIndex = int.Parse(VbFunction.CheckNull(tables.Tables[0].Rows[0][0], true, ("")).ToString());
							connect.GetDataSet(vAR);
						}
						// Stores the number of months from the first index to the last, both
						// counted. For example, orderIndex 4 to 7 gives 4 and a single month 1. A
						// receipt with no monthly fee finds nothing and stores 0.
						vAR = " Update feeReceipt  set noOfMonth = " + (toOrderIndex > 0 ? toOrderIndex - fromOrderIndex + 1 : 0) + " where feeReceiptId = " + feereceiptId;
						connect.GetDataSet(vAR);
					}
				}
			}
			catch (Exception exception) {
				// Failures here are shown in a message box with the full exception text rather
				// than logged.
				MessageBox.Show(exception.ToString());
			}
		}
       
        /// <summary>
        /// Changing the department clears the entry boxes and both grids. For a real selection it
        /// then loads the organisation and department caption, the ledgers, the fee structures, the
        /// SMS setting and a default payment type.
        /// </summary>
        private void CBOORG_SelectedIndexChanged(object sender, EventArgs e)
        {
			try {
				this.txtReceiptAmount.Text = "";
				this.txtGrNo.Text = "";
				this.txtGroupCode.Text = "";
				this.txtstandard.Text = "";
				this.txtDivision.Text = "";
				this.txtname.Text = "";
				this.txtrollno.Text = "";
				this.txtChequeNo.Text = "";
				this.txtChqDate.Text = "";
				this.txtChqCity.Text = "";
				this.txtReceiptNo.Text = "";
				this.txtGroupCodeFrom.Text = "";
				this.txtAmount.Text = "";
				this.txtPenaltyAmount.Text = "";
				this.txtFeeDiscount.Text = "";
				this.txtReceiptAmount.Text = "";
				this.FeeDetailGrid.Rows.Clear();
				this.DetailGrid.Rows.Clear();
				if (this.CBOORG.SelectedIndex > 0)
				{
                    DataSet dsLookup = new DataSet();
                    SSQL = " SELECT orgNameEng,DEPTNAMEENG from Organization,department  " + " where organization.orgId = Department.orgId " + " and department.deptId = " + this.CBOORG.SelectedValue;
                    dsLookup = this.DbConnectObj.GetDataSet(SSQL);
					if (this.CommonObj.Checknullds(dsLookup))
					{
                        this.lblorgName.Text = dsLookup.Tables[0].Rows[0]["orgNameEng"].ToString() + " / " + dsLookup.Tables[0].Rows[0]["deptNameEng"].ToString();
					}
                    // Loads ledgers with gr_no 3 or 7 for this department and the current account
                    // year, with the "Acc :" prefix removed from the year text. The first row
                    // supplies TXTORGID, and the same query fills cboLedger.
                    SSQL = "select orgiD, l_no,name from ledgers " + " where deptId= " + this.CBOORG.SelectedValue + " and ( gr_no = " + 3 + " or gr_no = " + 7 + ") and Ledgers.accYear = '" + this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' order by  ledOrder, gr_no desc ";
                    dsLookup = new DataSet();
                    dsLookup = this.DbConnectObj.GetDataSet(SSQL);
					if (this.CommonObj.Checknullds(dsLookup))
					{
                        this.TXTORGID.Text = dsLookup.Tables[0].Rows[0]["orgId"].ToString();
                    }
                    this.DbConnectObj.LoadDropDownListValuesWithQuery(cboLedger, SSQL, "l_no", "name", "", 0, "", false);
					// Index 1 is selected only when the list holds more than one item.
					if (this.cboLedger.Items.Count > 1)
					{
						this.cboLedger.SelectedIndex = 1;
					}
					// Lists each fee structure code that has settings for this department, sorted
					// by the structure's order index. The item at index 1 is selected when there
					// is one.
					this.SSQL = "select distinct  stCode , FeeStructure.feeStructureId ,orderIndex From FeeStructure ,FeeSetting " + " where FeeSetting.FeeStructureId = FeeStructure.feeStructureId " + " and feeSetting.deptId = " + this.CBOORG.SelectedValue + " ORDER BY feeStructure.ORDERINDEX ";
					this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cboFeeSt, this.SSQL, "feeStructureId", "stCode", "", 0, "", false);
					if (this.cboFeeSt.Items.Count > 1)
					{
						this.cboFeeSt.SelectedIndex = 1;
					}
                    // Checks whether SMS is enabled for the chosen department, passing 1 as the
                    // second argument.
                    this.SmsObj.IsSMSEnable(this.CommonObj.checknullint(this.CBOORG.SelectedValue.ToString()), 1);
					if (this.cboPaymentType.Items.Count > 0)
					{
						this.cboPaymentType.SelectedIndex = 1;
					}
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}

        /// <summary>
        /// Selecting all the text on entry lets typing replace the old amount.
        /// </summary>
        private void txtAmount_Enter(object sender, EventArgs e)
        {
			try {
				this.txtAmount.SelectAll();
			}
			catch(Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}

        private void txtGrNo_Enter(object sender, EventArgs e)
        {
			try {
				this.txtAmount.SelectAll();
			}
			catch(Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}

        private void txtGrNo_Validating(object sender, CancelEventArgs e)
        {
			try {
			}
			catch(Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}

        /// <summary>
        /// Selecting all the text on entry lets typing replace the old group code.
        /// </summary>
        private void txtGroupCode_Enter(object sender, EventArgs e)
        {
			try {
				this.txtGroupCode.SelectAll();
			}
			catch {
			}
		}

        /// <summary>
        /// Selecting all the text on entry lets typing replace the old starting group code.
        /// </summary>
        private void txtGroupCodeFrom_Enter(object sender, EventArgs e)
        {
			try {
				this.txtGroupCodeFrom.SelectAll();
			}
			catch {
			}
		}
        #endregion
    }
}
