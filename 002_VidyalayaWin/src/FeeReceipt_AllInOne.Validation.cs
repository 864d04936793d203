/*
 * Validates the fee receipt form, writes the receipt to the database and then runs the save steps
 * itself. It checks the header fields in order and stops at the first failure, with a message and
 * focus on the offending control. It then totals the detail grid, can add a penalty row, and can
 * confirm with the user. An existing receipt id updates only the FeeReceipt header. With no id, it
 * spreads the paid amount over the student's outstanding fees: one FeeReceipt per fee structure,
 * plus FeeReceiptDetail rows, and it updates FeeChoice.Paid. Every path leaves clsEventManager's
 * Cancel, Handled and Skip set to true, including the exception handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class FeeReceipt_AllInOne : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save, EventMng_Revert
    {
        // Start : Custom function for Control's Extended Event Manager interface
        public void EventMng_Validate()
        {
            // Any exception from validation, the SQL statements or the EventMng_Save and
            // EventMng_AfterSave calls at the end is caught below, logged, and turned into a
            // cancelled event.
            try
            {
                // Amount still to be spread over fee structures on the insert path. It starts as
                // the typed txtAmount, or 0, which means settle everything that is outstanding.
                Double tAmt = 0;
                // Amount written as ReceiptAmount on the FeeReceipt header for the current fee
                // structure.
                Double Amount_Paid = 0;
                // Remainder of the current receipt amount still to be split across that
                // structure's FeeReceiptDetail rows.
                Double Amount_Paid_Edit = 0;
                // Index 0 counts as no choice here, the same as -1. The same rule applies to the
                // payment type and ledger checks below.
                if (CBOORG.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CBOORG.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (cboPaymentType.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Pay Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPaymentType.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (cboLedger.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Ledger !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboLedger.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (!CommonObj.CheckRequiredDateFieldValidation(txtReceiptDate.Text))
                {
                    MessageBox.Show("Enter Fee Receipt Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtReceiptDate.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Only the payment type at index 2 requires a cheque number and bank name. Other
                // payment types skip both checks.
                if (cboPaymentType.SelectedIndex == 2)
                {
                    if (txtChequeNo.Text == string.Empty)
                    {
                        MessageBox.Show("Enter The Cheque No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtChequeNo.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (CboBankName.Text == string.Empty)
                    {
                        MessageBox.Show("Enter The Bank Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CboBankName.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                }

                if (!CommonObj.CheckRequiredDateFieldValidation(txtReceiptDate.Text))
                {
                    MessageBox.Show("Enter Proper Receipt Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtReceiptDate.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // The cheque date is checked only while its text box is enabled. It uses
                // CheckNotRequiredDateFieldValidation, not the required variant used for the
                // receipt date.
                if (txtChqDate.Enabled && !CommonObj.CheckNotRequiredDateFieldValidation(txtChqDate.Text))
                {
                    MessageBox.Show("Enter Valid Check Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtChqDate.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                //For IsGST Changes
                if (CommonObj.checknullDecimal(lblNetAmount.Text) == 0) lblNetAmount.Text = "0";
                // Any text that checknullDecimal reads as 0 is replaced by "0", so the
                // double.Parse calls below get a number.
                if (CommonObj.checknullDecimal(txtReceiptAmount.Text) == 0) txtReceiptAmount.Text = "0";

                // LngId "1" selects English words with " Only". Any other value uses the "Guj"
                // conversion with its own fixed suffix. While GST is checked, the words come from
                // the net amount label, not the receipt amount.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    if (chkIsGst.Checked){
                        txtAmountInWord.Text = NumberToWord.NoToWord(double.Parse(lblNetAmount.Text), "Eng") + " Only";
                    }
                    else{
                        txtAmountInWord.Text = NumberToWord.NoToWord(double.Parse(txtReceiptAmount.Text), "Eng") + " Only";
                    }
                }
                else
                {
                    if (chkIsGst.Checked){
                        txtAmountInWord.Text = NumberToWord.NoToWord(double.Parse(lblNetAmount.Text), "Guj") + " ÍçÓâ";
                    }
                    else{
                        txtAmountInWord.Text = NumberToWord.NoToWord(double.Parse(txtReceiptAmount.Text), "Guj") + " ÍçÓâ";
                    }
                }

                double iTotalAmount = 0;
                // Rebuilds the receipt amount from the grid instead of trusting the text box.
                // Cells whose Amount is null or empty are skipped. Convert.ToString(null) gives an
                // empty string, so the null check never throws.
                for (int i = 0; i < DetailGrid.Rows.Count; i++)
                {
                    if (DetailGrid.Rows[i].Cells["Amount"].Value != null & Convert.ToString(DetailGrid.Rows[i].Cells["Amount"].Value) != string.Empty)
                    {
                        iTotalAmount += CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells["Amount"].Value.ToString());
                    }
                }
                // Two decimals are always written. For example, grid amounts 1200 and 350.5 give
                // "1550.50".
                txtReceiptAmount.Text = string.Format("{0:0.00}", iTotalAmount);

                // A zero or negative total is rejected only in add mode. In edit mode it passes on
                // to the save.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    if (double.Parse(txtReceiptAmount.Text.ToString()) <= 0)
                    {
                        MessageBox.Show("Amount must be greate then 0 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                // The words are recomputed from the grid total. This replaces whatever the GST
                // branch above produced.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    txtAmountInWord.Text = NumberToWord.NoToWord(double.Parse(txtReceiptAmount.Text), "Eng") + " Only";
                }
                else
                {
                    txtAmountInWord.Text = NumberToWord.NoToWord(double.Parse(txtReceiptAmount.Text), "Guj") + " ÍçÓâ";
                }


                // Blank discount and card charge become "0.00". This method does not use them in
                // SQL, but later code then sees a number instead of an empty string.
                if (txtFeeDiscount.Text.ToString() == "") txtFeeDiscount.Text = "0.00";
                if (txtCardCharge.Text.ToString() == "") txtCardCharge.Text = "0.00";

                // The confirmation appears only when the global prompt setting is 1. Answering No
                // cancels the whole save.
                if (ModMain.gVarPromptFeeSaveMessage == 1)
                {
                    if (MessageBox.Show("Save The Receipt ? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

                #region  Add Penalty

                if (ModMain.gVarAutoAddPenalty == 1)
                {
                    // checknullint is used for the penalty amount, so the penalty must read as a
                    // positive integer for a penalty row to be added.
                    if (CommonObj.checknullint(txtPenaltyAmount.Text) > 0)
                    {
                        // Finds this student's fee choice for the fee whose code number matches
                        // the configured penalty fee code. Only the first returned row is used.
                        SSQL = "select feeChoiceId,feeChoice.amount,mstFee.cDesc as feename from feeChoice ,FeeSetting,mstFee  where feeChoice.feeSettingId = feeSetting.feeSettingId " +
                               " and feeSetting.feeId = mstFee.id " +
                               " and mstFee.codeNo =  " + ModMain.gVarPenaltyFeeCodeNo + " and feechoice.sid = " + CommonObj.checknullint(TXTSID.Text);

                        ds = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(ds))
                        {
                            // The values go into the row at Count - 2, which is the row just
                            // before the grid's last row after Rows.Add.
                            DetailGrid.Rows.Add();
                            DetailGrid.Rows[DetailGrid.Rows.Count - 2].Cells[3].Value = CommonObj.checknullint(ds.Tables[0].Rows[0]["FeeChoiceId"]);
                            // The penalty's FeeChoiceId is also kept in txtFeeChoiceId, besides
                            // cell 3 of the new row.
                            txtFeeChoiceId.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["FeeChoiceId"]);
                            DetailGrid.Rows[DetailGrid.Rows.Count - 2].Cells[4].Value = ds.Tables[0].Rows[0]["feeName"].ToString();
                            DetailGrid.Rows[DetailGrid.Rows.Count - 2].Cells[5].Value = txtPenaltyAmount.Text;

                            //For Grid Amount Send To Textbox
                            double iTotalAmount1 = 0;
                            // Re-totals the grid so that the added penalty is included in
                            // txtReceiptAmount and in the amount in words.
                            for (int i = 0; i < DetailGrid.Rows.Count; i++)
                            {
                                if (DetailGrid.Rows[i].Cells["Amount"].Value != null & Convert.ToString(DetailGrid.Rows[i].Cells["Amount"].Value) != string.Empty)
                                {
                                    iTotalAmount1 += CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells["Amount"].Value.ToString());
                                }
                            }
                            txtReceiptAmount.Text = string.Format("{0:0.00}", iTotalAmount1);

                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                txtAmountInWord.Text = NumberToWord.NoToWord(double.Parse(txtReceiptAmount.Text), "Eng") + " Only";
                            }
                            else
                            {
                                txtAmountInWord.Text = NumberToWord.NoToWord(double.Parse(txtReceiptAmount.Text), "Guj") + " ÍçÓâ";
                            }

                        }
                    }
                }

                #endregion

                // The number placed in txtReceiptNo is the GetMaxId result for the selected fee
                // structure. Within this method txtReceiptNo is not used in any SQL, and the
                // insert below computes its own FeeReceiptNo for each structure.
                if (ModMain.gvarDisplayAutoReceiptNo == 1)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        txtReceiptNo.Text = DbConnectObj.GetMaxId("FeeReceiptNo", "FeeReceipt", "feeStructureId = " + cboFeeSt.SelectedValue).ToString();
                }
                // The flags are set before saving because this method calls EventMng_Save and
                // EventMng_AfterSave itself at the end.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;

                // The cheque date is stored as the number from DateToNumber. It stays 0 when the
                // text box is blank.
                long ChequeDateFormat = 0;
                if (CommonObj.checknullstring(txtChqDate.Text) != "")
                {
                    ChequeDateFormat = Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtChqDate.Text);
                }

                // xReceiptId collects the new receipt ids with a trailing comma each, for example
                // "41,42,". It stays empty on the edit path.
                xReceiptId = "";
                // A non-zero receipt id means an existing receipt. Only its FeeReceipt header is
                // rewritten. Detail rows and FeeChoice.Paid are not touched on this path.
                if (CommonObj.checknullint(txtReceiptId.Text) != 0)
                {
                    DataSet ds1 = new DataSet();
                    SSQL = "Select * From FeeReceipt Where FeeReceiptId=" + CommonObj.checknullint(txtReceiptId.Text);
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        // FeeReceiptNo is taken from the stored row, so editing keeps the existing
                        // number. The amount columns are not part of this update.
                        SSQL = " Update FeeReceipt Set FeeReceiptNo=" + CommonObj.checknullint(ds1.Tables[0].Rows[0]["FeeReceiptNo"]) + ", feeReceiptDate=" + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text)
                             + ",sid=" + CommonObj.checknullint(TXTSID.Text) + ", Paytype='" + CommonObj.SetQuote(CommonObj.checknullstring(cboPaymentType.Text)) + "',Chequeno='"
                             + CommonObj.SetQuote(Convert.ToString(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(txtChequeNo.Text, false, ""))) + "',bankname='" + CommonObj.SetQuote(CommonObj.checknullstring(CboBankName.Text)) + "', BankLedgerNo="
                             + CommonObj.checknullint(cboLedger.SelectedValue) + ",cancelRemark='" + CommonObj.SetQuote(CommonObj.checknullstring(txtCancelRemark.Text)) + "'"
                             + ",AmountinWord='" + CommonObj.SetQuote(CommonObj.checknullstring(txtAmountInWord.Text)) + "', ChqDate="
                             + ChequeDateFormat + ",ChqCity='" + CommonObj.SetQuote(Convert.ToString(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(txtChqCity.Text, false, ""))) + "' Where FeeReceiptId=" + CommonObj.checknullint(txtReceiptId.Text) + "";

                        // The UPDATE is run through GetDataSet, the same call used for queries.
                        DbConnectObj.GetDataSet(SSQL);
                    }


                }
                else
                {

                    // Sums what is still outstanding (amount - Exemption - paid) for the student's
                    // chosen fees in the selected organization. For example, amount 1000,
                    // exemption 100 and paid 200 leave 700.
                    SSQL = " SELECT   sum( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) as feeAmount ,FeeSetting.feeStructureId FROM mstFee,feeChoice,feeSetting   WHERE "
                          + "   feeSetting.feeSettingId = feeChoice.feeSettingId  and feeSetting.feeId = mstFee.Id "
                          + " and feeSetting.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " and feeChoice.sId = " + CommonObj.checknullint(TXTSID.Text.ToString()) + " and feeChoice.choice = 1 ";

                    // The orderIndex range filter is applied only when both bounds read as
                    // positive integers. Both ends are inclusive.
                    if (CommonObj.checknullint(txtGroupCodeFrom.Text) > 0 && CommonObj.checknullint(txtGroupCode.Text) > 0)
                    {

                        SSQL = SSQL + " and mstFee.orderIndex >= " + CommonObj.checknullint(txtGroupCodeFrom.Text) + " and mstFee.orderIndex <= " + CommonObj.checknullint(txtGroupCode.Text) + "";
                    }

                    // A positive txtAmount caps the total spread over structures. Otherwise tAmt
                    // stays 0 and each structure is settled in full.
                    if (CommonObj.checknullDecimal(txtAmount.Text) > 0) tAmt = CommonObj.checknullDecimal(txtAmount.Text);

                    // This filter limits the sum to fees scheduled on or before the receipt date.
                    // It applies only when the global setting is 1 and FeeActiveInActive is 0.
                    if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                    {
                        SSQL = SSQL + " and feeSetting.scheduleDate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text) + "";
                    }

                    // The results are grouped by fee structure, so each returned row produces at
                    // most one FeeReceipt. There is no ORDER BY, so the order of structures is
                    // whatever the database returns.
                    SSQL = SSQL + " and ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0  and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString() + " group by FeeSetting.feeStructureId";

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                        // This picks tAmt for the structure. With txtAmount 1500 and structures of
                        // 1000 then 800, the first pass keeps 1500. The second pass skips every
                        // branch because 800 > 500. With no typed amount, tAmt is 0 on each pass
                        // and takes the structure's full outstanding amount.
                        if (CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["feeAmount"].ToString()) > tAmt && tAmt > 0)
                        {
                        }
                        else if (tAmt == 0) tAmt = CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["feeAmount"].ToString());
                        else if (CommonObj.checknullDecimal(txtAmount.Text) <= 0) tAmt = CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["feeAmount"].ToString());

                        if (tAmt > 0)
                        {

                            // DoEvents lets the form process pending messages between the database
                            // calls in this loop.
                            Application.DoEvents();
                            // Each structure gets its own receipt id from GetMaxId. txtReceiptId
                            // ends up holding the last one created.
                            txtReceiptId.Text = DbConnectObj.GetMaxId("FeeReceiptId", "FeeReceipt", "").ToString();
                            xReceiptId = xReceiptId + txtReceiptId.Text + ",";



                            // With a typed amount, a structure is paid in full only while it is
                            // less than the remaining tAmt. For example, with 1500 remaining, 1000
                            // is paid and 500 remains. Then 800 gets 500 and tAmt becomes 0.
                            if (CommonObj.checknullDecimal(txtAmount.Text) > 0)
                            {

                                if (CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["feeAmount"].ToString()) < tAmt)
                                {
                                    Amount_Paid = CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["feeAmount"].ToString());
                                    tAmt = tAmt - Amount_Paid;
                                }
                                else
                                { Amount_Paid = tAmt; tAmt = 0; }
                                Amount_Paid_Edit = Amount_Paid;

                            }
                            else
                            {
                                Amount_Paid = CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["feeAmount"].ToString());
                                // On this path tAmt was just set to the structure's outstanding
                                // amount, so the detail split uses the full amount.
                                Amount_Paid_Edit = tAmt;
                            }


                            // The words on each inserted header describe that structure's
                            // Amount_Paid, not the grid total.
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                txtAmountInWord.Text = NumberToWord.NoToWord(Amount_Paid, "Eng") + " Only";
                            }
                            else
                            {
                                txtAmountInWord.Text = NumberToWord.NoToWord(Amount_Paid, "Guj") + " ÍçÓâ";
                            }

                            // FeeReceiptNo is numbered within the structure's own FeeStructureId.
                            // AddDate is today's date formatted dd/MM/yyyy and converted with
                            // DateToNumber, the same way as the receipt date.
                            SSQL = "Insert into FeeReceipt (FeeReceiptId,stdId,DeptId,FeeReceiptNo,feeReceiptDate,sid,ReceiptAmount,OrgId,AddUser,AddDate,Paytype," +
                                   "Chequeno,bankname,BankLedgerNo,FeeStructureId,cancelRemark,AmountinWord,ChqDate,ChqCity)" +
                                   "Values (" + CommonObj.checknullint(txtReceiptId.Text.ToString()) + "," + CommonObj.checknullint(txtstdid.Text.ToString()) + "," + CommonObj.checknullint(CBOORG.SelectedValue) + "," +
                                   DbConnectObj.GetMaxId("FeeReceiptNo", "FeeReceipt", "FeeStructureId =" + CommonObj.checknullint(ds.Tables[0].Rows[i]["FeeStructureId"].ToString())) + "," + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text) + "," + CommonObj.checknullint(TXTSID.Text) + "," + Amount_Paid + "," + CommonObj.checknullint(TXTORGID.Text) + "," + AppGlobel.Cache["UserCode"].ToString() + ","
                                    + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.Date.ToString("dd/MM/yyyy")) + ",'" + CommonObj.SetQuote(cboPaymentType.Text) + "','"
                                    + CommonObj.SetQuote(Convert.ToString(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(txtChequeNo.Text, false, ""))) + "','" + CommonObj.SetQuote(CommonObj.checknullstring(CboBankName.Text)) + "'," + CommonObj.checknullint(cboLedger.SelectedValue) + ","
                                    + CommonObj.checknullint(ds.Tables[0].Rows[i]["FeeStructureId"].ToString()) + ",'" + CommonObj.SetQuote(CommonObj.checknullstring(txtCancelRemark.Text)) + "','" + CommonObj.SetQuote(CommonObj.checknullstring(txtAmountInWord.Text)) + "'," + ChequeDateFormat + ",'" + CommonObj.SetQuote(Convert.ToString(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(txtChqCity.Text, false, ""))) + "')";


                            DbConnectObj.GetDataSetWithErrorThrow(SSQL);

                            Application.DoEvents();

                            // Re-reads the individual fee rows of this structure with the same
                            // filters as the summary query. Ordering by orderIndex makes
                            // lower-indexed fees take the money first.
                            SSQL = " SELECT   ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) as feeAmount ,FeeSetting.feeStructureId, mstFee.cDesc as Feename,feeSetting.feeId ,feeChoice.feeChoiceId " +
                                  " FROM mstFee,feeChoice,feeSetting   WHERE feeSetting.feeSettingId = feeChoice.feeSettingId  and feeSetting.feeId = mstFee.Id and feeSetting.deptid = "
                                  + CommonObj.checknullint(CBOORG.SelectedValue) + " and feeChoice.sId = " + CommonObj.checknullint(TXTSID.Text) + " and feeChoice.choice = 1 ";

                            if (CommonObj.checknullint(txtGroupCodeFrom.Text) > 0 && CommonObj.checknullint(txtGroupCode.Text) > 0)
                            {

                                SSQL = SSQL + " and mstFee.orderIndex >= " + CommonObj.checknullint(txtGroupCodeFrom.Text) + " and mstFee.orderIndex <= " + CommonObj.checknullint(txtGroupCode.Text) + "";
                            }

                            if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                            {
                                SSQL = SSQL + " and feeSetting.scheduleDate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text) + "";
                            }

                            SSQL = SSQL + " and ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 and FeeSetting.FeeStructureId =" + ds.Tables[0].Rows[i]["FeeStructureId"].ToString() + " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by FeeSetting.feeStructureId,mstFee.orderIndex  ";


                            dsDetail = DbConnectObj.GetDataSet(SSQL);
                            for (int j = 0; j < dsDetail.Tables[0].Rows.Count; j++)
                            {
                                // The remainder is used up row by row. With 500 to spread over
                                // rows of 300 and 400, the first row gets 300 and the second gets
                                // the remaining 200. Later rows get nothing once the remainder
                                // reaches 0.
                                if (Amount_Paid_Edit > 0)
                                {
                                    // A row is paid in full only when its outstanding amount is
                                    // strictly less than the remainder. An exact match goes to the
                                    // else branch, which pays the remainder and sets it to 0.
                                    if (CommonObj.checknullDecimal(dsDetail.Tables[0].Rows[j]["feeAmount"]) < Amount_Paid_Edit)
                                    {
                                        SSQL = "Insert into FeeReceiptDetail (FeeReceiptId,FeeChoiceID,FeeAmount,AddUser,AddDate)Values (" + CommonObj.checknullint(txtReceiptId.Text.ToString()) + "," + CommonObj.checknullint(dsDetail.Tables[0].Rows[j]["FeeChoiceID"]) + "," + CommonObj.checknullDecimal(dsDetail.Tables[0].Rows[j]["feeAmount"]) + "," + AppGlobel.Cache["UserCode"].ToString() + "," + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.Date.ToString("dd/MM/yyyy")) + ")";
                                        DbConnectObj.GetDataSet(SSQL);
                                        Application.DoEvents();

                                        DataSet ds3 = new DataSet();
                                        // Paid is recomputed as the sum of every FeeReceiptDetail
                                        // amount ever recorded for this fee choice, so earlier
                                        // receipts are counted too.
                                        SSQL = " select sum(feeamount) as FeeAmount from FeeReceiptDetail where feechoiceId = " + CommonObj.checknullint(dsDetail.Tables[0].Rows[j]["FeeChoiceID"]);
                                        ds3 = DbConnectObj.GetDataSet(SSQL);
                                        if (CommonObj.Checknullds(ds3))
                                        {
                                            SSQL = "Update Feechoice set Paid=" + CommonObj.checknullDecimal(ds3.Tables[0].Rows[0]["FeeAmount"]) + " where Feechoiceid=" + CommonObj.checknullint(dsDetail.Tables[0].Rows[j]["FeeChoiceID"]) + "";
                                            DbConnectObj.GetDataSet(SSQL);
                                        }

                                        // Subtracts the full outstanding amount of this row, which
                                        // was just paid.
                                        Amount_Paid_Edit = Amount_Paid_Edit - CommonObj.checknullDecimal(dsDetail.Tables[0].Rows[j]["feeAmount"]);


                                    }
                                    else
                                    {
                                        // The last row reached takes whatever remains, which may
                                        // be less than its outstanding amount, leaving the rest
                                        // unpaid.
                                        SSQL = "Insert into FeeReceiptDetail (FeeReceiptId,FeeChoiceID,FeeAmount,AddUser,AddDate)Values (" + CommonObj.checknullint(txtReceiptId.Text.ToString()) + "," + CommonObj.checknullint(dsDetail.Tables[0].Rows[j]["FeeChoiceID"]) + "," + CommonObj.checknullDecimal(Amount_Paid_Edit) + "," + AppGlobel.Cache["UserCode"].ToString() + "," + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.Date.ToString("dd/MM/yyyy")) + ")";
                                        DbConnectObj.GetDataSet(SSQL);
                                        Application.DoEvents();

                                        DataSet ds2 = new DataSet();
                                        SSQL = " select sum(feeamount) as FeeAmount from FeeReceiptDetail where feechoiceId = " + CommonObj.checknullint(dsDetail.Tables[0].Rows[j]["FeeChoiceID"]);
                                        ds2 = DbConnectObj.GetDataSet(SSQL);
                                        if (CommonObj.Checknullds(ds2))
                                        {
                                            // Same recomputation of Paid as above, from the summed
                                            // detail rows for this fee choice.
                                            SSQL = "Update Feechoice set Paid=" + CommonObj.checknullDecimal(ds2.Tables[0].Rows[0]["FeeAmount"]) + " where Feechoiceid=" + CommonObj.checknullint(dsDetail.Tables[0].Rows[j]["FeeChoiceID"]) + "";
                                            DbConnectObj.GetDataSet(SSQL);
                                        }


                                        Amount_Paid_Edit = 0;

                                    }



                                }
                            }
                            // With a typed amount, the loop stops once it is used up. Without one,
                            // tAmt = Amount_Paid - tAmt equals 0, because both hold the
                            // structure's amount, so the next structure starts again from its own
                            // total.
                            if (CommonObj.checknullDecimal(txtAmount.Text) > 0) { if (tAmt == 0) break; }
                            else tAmt = Amount_Paid - tAmt;
                        }
                    }
                }
                
                // Save runs before AfterSave, and both run only after all the SQL above has
                // succeeded.
                this.EventMng_Save();
                this.EventMng_AfterSave();
            }
            catch (Exception ex)
            {
                // The error is logged with the form name and method signature. The user sees only
                // a generic message, and the flags make the event manager treat the save as
                // cancelled.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                MessageBox.Show("Something went Wrong. Please Try Again.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
    }
}
