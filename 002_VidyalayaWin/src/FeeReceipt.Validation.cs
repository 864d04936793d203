/*
 * Checks and saves a fee receipt when the FeeReceipt form's event manager runs its validate step.
 * EventMng_Validate tests the header combos, receipt and fee card numbers, dates and
 * payment-specific fields in a fixed order. At the first failure it shows a message, usually moves
 * focus to the field, sets Cancel, Handled and Skip on clsEventManager and returns. It then totals
 * the detail grid, may add an automatic penalty row, and fills the amount in words. In add mode it
 * sends the header values and an XML list of detail lines to spFeeReceiptAdd, then runs the
 * follow-up update, save, print, SMS and form-mode steps; in edit mode it only runs the checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Sapphire.Ohu.BaseFramework;
using Brimeria.VidyalayaWinFramework;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using Newtonsoft.Json;
using System.Drawing.Printing;

namespace VidyalayaWin
{
    public partial class FeeReceipt : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save
    {
                public void EventMng_Validate()
        {
            try
            {
                // required for check all validation of control
                txtCancelRemark.Focus();
                // SelectedIndex <= 0 rejects both no selection (-1) and the first entry, so index
                // 0 counts as an empty choice here and in the other combo checks below.
                if (CBOORG.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CBOORG.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (cboFeeSt.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Receipt Book !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboFeeSt.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Any text that checknullint turns into 0 fails this check, so a receipt number of
                // 0 is refused just like a missing one.
                if (CommonObj.checknullint(txtReceiptNo.Text) == 0)
                {
                    MessageBox.Show("Please Enter the Receipt No. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtReceiptNo.Focus();
                    return;
                }
                if (CommonObj.checknullint(txtGrNo.Text) == 0)
                {
                    MessageBox.Show("Please Enter the Fee Card No. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtGrNo.Focus();
                    return;
                }

                // The checks run in a fixed order and each one returns early, so the user sees
                // only the first problem found. Fixing it and saving again moves on to the next
                // check.
                if (cboPaymentType.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Pay Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboPaymentType.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (cboLedger.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Ledger !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboLedger.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (!CommonObj.CheckRequiredDateFieldValidation(txtReceiptDate.Text))
                {
                    MessageBox.Show("Enter Fee Receipt Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtReceiptDate.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Only the payment type at index 2 requires a cheque number and a bank name. Other
                // types skip both checks, even though the cheque fields are still sent to the
                // procedure later.
                if (cboPaymentType.SelectedIndex == 2)
                {
                    if (txtChequeNo.Text == string.Empty)
                    {
                        MessageBox.Show("Enter The Cheque No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cboLedger.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    if (CboBankName.Text == string.Empty)
                    {
                        MessageBox.Show("Enter The Bank Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CboBankName.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                }

                // The cheque date is checked only when the box is enabled and holds something
                // other than blank or the empty mask "  /  /". A disabled or untouched date box
                // passes without an IsDate test. The single & operators evaluate all three
                // conditions, which is harmless because none of them has side effects.
                if (txtChqDate.Enabled == true & txtChqDate.Text != "" & txtChqDate.Text != "  /  /")
                {
                    if (VbFunction.IsDate(txtChqDate.Text) == false)
                    {
                        MessageBox.Show("Enter Proper Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtChqDate.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                // Text that checknullDecimal reads as 0 is replaced with "0", so the Double.Parse
                // calls that build the amount in words below get a value they can parse.
                if (CommonObj.checknullDecimal(lblNetAmount.Text) == 0) lblNetAmount.Text = "0";
                if (CommonObj.checknullDecimal(txtReceiptAmount.Text) == 0) txtReceiptAmount.Text = "0";

                // The payment type at index 7 requires a reference in txtBankSlipNo, which the
                // message calls the UPI number.
                if (cboPaymentType.SelectedIndex == 7)
                {
                    if (txtBankSlipNo.Text == string.Empty)
                    {
                        MessageBox.Show("Enter The UPI No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cboLedger.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }


                }

                // A cached LngId of "1" selects English wording with the suffix " Only". Any other
                // value selects the "Guj" conversion with the other literal suffix. With GST
                // checked, the words come from lblNetAmount; otherwise they come from
                // txtReceiptAmount.
                if (AppGlobel.Cache["LngId"].ToString() == "1") //EnglishTemplate
                {
                    if (chkIsGst.Checked)
                    {
                        txtAmountInWord.Text = NumberToWord.NoToWord(Double.Parse(lblNetAmount.Text), "Eng") + " Only";
                    }
                    else
                    {
                        txtAmountInWord.Text = NumberToWord.NoToWord(Double.Parse(txtReceiptAmount.Text), "Eng") + " Only";
                    }


                }
                else
                {
                    if (chkIsGst.Checked)
                    {
                        txtAmountInWord.Text = NumberToWord.NoToWord(Double.Parse(lblNetAmount.Text), "Guj") + " ÍçÓâ";
                    }
                    else
                    {
                        txtAmountInWord.Text = NumberToWord.NoToWord(Double.Parse(txtReceiptAmount.Text), "Guj") + " ÍçÓâ";
                    }
                }

                // In add mode, a receipt number already used within the same fee structure is not
                // a hard error. The user is offered the value DbConnectObj.GetMaxId returns for
                // FeeReceiptNo, limited to that feeStructureId. Answering Yes puts that value into
                // txtReceiptNo and validation continues; No cancels.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode && CommonObj.checknullint(txtReceiptNo.Text) != 0)
                {
                    SSQL = " select FeeReceiptno from FeeReceipt where FeeReceiptNo = " + CommonObj.checknullint(txtReceiptNo.Text) + " and feeStructureId = " + CommonObj.checknullint(cboFeeSt.SelectedValue) + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        string maxNumber = DbConnectObj.GetMaxId("FeeReceiptNo", "FeeReceipt", "feeStructureId = " + CommonObj.checknullint(cboFeeSt.SelectedValue)).ToString();

                        string message = txtReceiptNo.Text + ":-Receipt No Allready in Use !!!" + Environment.NewLine + "Do you want to continue with New Receipt No:-" + maxNumber + " ??";
                        if (MessageBox.Show(message, "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            txtReceiptNo.Text = maxNumber;
                        }
                        else
                        {
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }
                else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    SSQL = " select FeeReceiptno from FeeReceipt where FeeReceiptNo = " + CommonObj.checknullint(txtReceiptNo.Text) + " and feeStructureId = " + CommonObj.checknullint(cboFeeSt.SelectedValue) + " AND feeReceiptId <> " + CommonObj.checknullint(txtReceiptId.Text) + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Receipt No Allready in Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }



                // This pass rejects any row with a positive amount but no fee choice. It also sums
                // every non-blank Amount cell into the receipt total. Example: rows of 500, 250.5
                // and an empty row give Amount = 750.5, shown as "750.50".
                double Amount = 0;
                for (int i = 0; i < DetailGrid.Rows.Count; i++)
                {
                    if (CommonObj.checknullint(DetailGrid.Rows[i].Cells["FeeChoiceId"].Value) == 0 && CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells["Amount"].Value) > 0)
                    {
                        MessageBox.Show("Please Select the Fee Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;

                        return;
                    }
                    if (DetailGrid.Rows[i].Cells["Amount"].Value != null && Convert.ToString(DetailGrid.Rows[i].Cells["Amount"].Value) != string.Empty)
                    {
                        Amount += CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells["Amount"].Value);
                    }

                }
                // The grid total overwrites whatever was typed in txtReceiptAmount, so the detail
                // rows are the source of the receipt amount.
                txtReceiptAmount.Text = string.Format("{0:0.00}", Amount);

                // The amount in words is rebuilt from the grid total and replaces the text set
                // earlier. This pass uses txtReceiptAmount whether or not GST is checked.
                if (AppGlobel.Cache["LngId"].ToString() == "1") //EnglishTemplate
                {
                    txtAmountInWord.Text = NumberToWord.NoToWord(Double.Parse(txtReceiptAmount.Text), "Eng") + " Only";
                }
                else
                {
                    txtAmountInWord.Text = NumberToWord.NoToWord(Double.Parse(txtReceiptAmount.Text), "Guj") + " ÍçÓâ";
                }
                // The total must be positive only in add mode. In edit mode a zero total passes
                // this check.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    if (double.Parse(txtReceiptAmount.Text.ToString()) <= 0)
                    {
                        MessageBox.Show("Amount must be greate then 0 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;

                        return;
                    }

                // Empty discount and card charge boxes are set to "0.00", so the parameters built
                // below get a numeric string rather than an empty one.
                if (CommonObj.checknullstring(txtFeeDiscount.Text) == "") txtFeeDiscount.Text = "0.00";
                if (CommonObj.checknullstring(txtCardCharge.Text) == "") txtCardCharge.Text = "0.00";

                // When automatic penalty is switched on and a penalty amount is shown, the query
                // looks up the student's fee choice whose fee has the configured penalty code. The
                // penalty is added as a grid line only if that choice exists.
                if (ModMain.gVarAutoAddPenalty == 1)
                {
                    if (CommonObj.checknullDecimal(txtPenaltyAmount.Text) > 0)
                    {
                        SSQL = "select feeChoiceId,feeChoice.amount,mstFee.cDesc as feename from feeChoice ,FeeSetting,mstFee  where feeChoice.feeSettingId = feeSetting.feeSettingId  and feeSetting.feeId = mstFee.id  and mstFee.codeNo =  " + ModMain.gVarPenaltyFeeCodeNo + " and feechoice.sid = " + CommonObj.checknullint(TXTSID.Text) + "";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            // The penalty row is found by its "AutoPenalty" tag. Running
                            // validation again updates the same row instead of adding a second
                            // penalty line.
                            DataGridViewRow penaltyRow = DetailGrid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => "AutoPenalty".Equals(r.Tag));
                            if (penaltyRow == null)
                            {
                                // Rows.Count - 2 picks the row just before the last one. That is
                                // where the added row ends up when the grid keeps its trailing
                                // new-row entry.
                                DetailGrid.Rows.Add();
                                penaltyRow = DetailGrid.Rows[DetailGrid.Rows.Count - 2];
                                penaltyRow.Tag = "AutoPenalty";
                            }
                            penaltyRow.Cells[3].Value = ds.Tables[0].Rows[0]["FeeChoiceId"].ToString();
                            // The penalty's fee choice id is also kept in txtFeeChoiceId, which
                            // later supplies @rPenaltyFeeChoiceId to the stored procedure.
                            txtFeeChoiceId.Text = ds.Tables[0].Rows[0]["FeeChoiceId"].ToString();
                            penaltyRow.Cells[4].Value = ds.Tables[0].Rows[0]["feeName"].ToString();
                            penaltyRow.Cells[5].Value = txtPenaltyAmount.Text;
                            // The penalty row is added after the positive-total check, so the
                            // total and its words are worked out again here to include it.
                            // Example: a 750.50 total plus a 50 penalty becomes "800.50".
                            double Amt = 0;
                            for (int i = 0; i < DetailGrid.Rows.Count; i++)
                            {

                                if (DetailGrid.Rows[i].Cells["Amount"].Value != null && Convert.ToString(DetailGrid.Rows[i].Cells["Amount"].Value) != string.Empty)
                                {
                                    Amt += CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells["Amount"].Value);
                                }

                            }
                            txtReceiptAmount.Text = string.Format("{0:0.00}", Amt);

                            if (AppGlobel.Cache["LngId"].ToString() == "1") //EnglishTemplate
                            {
                                txtAmountInWord.Text = NumberToWord.NoToWord(Double.Parse(txtReceiptAmount.Text), "Eng") + " Only";
                            }
                            else
                            {
                                txtAmountInWord.Text = NumberToWord.NoToWord(Double.Parse(txtReceiptAmount.Text), "Guj") + " ÍçÓâ";
                            }
                        }
                    }
                }

                // The save confirmation is asked only when the global setting is 1. Answering No
                // cancels with nothing written.
                if (ModMain.gVarPromptFeeSaveMessage == 1)
                {
                    DialogResult Result;
                    Result = MessageBox.Show("Save The Receipt ?? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Result == DialogResult.No)
                    {
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                }



                // Only add mode writes here. In edit mode, after passing every check, execution
                // leaves the try block without touching the clsEventManager flags.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // The save needs spFeeReceiptAdd to exist in the current database. A lookup in
                    // sysobjects for a procedure (type 'P') with that name stops the save with a
                    // message naming the database when it is missing.
                    string query = "select * from sysobjects where type='P' and name='spFeeReceiptAdd'";
                    ds = DbConnectObj.GetDataSet(query);

                    if (ds.Tables[0].Rows.Count == 0 || ds == null)
                    {
                        MessageBox.Show("spFeeReceiptAdd is not there in " + DbConnect.CurrentDBName + " Database. " + Environment.NewLine + "So Please Execute First and then Take Fee. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }


                    // Each header value is sent as a typed parameter. Receipt and cheque dates go
                    // through VbFunction.DateToNumber so they travel as BigInt values.
                    List<SqlParameter> Parameter = new List<SqlParameter>();
                    SqlParameter p;
                    p = new SqlParameter() { ParameterName = "@rDeptId", Value = CBOORG.SelectedValue, SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rOrgId", Value = TXTORGID.Text, SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rfeeStructureId", Value = cboFeeSt.SelectedValue, SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rSID", Value = TXTSID.Text, SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rStdId", Value = txtstdid.Text, SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rFeeReceiptNo", Value = txtReceiptNo.Text, SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rFeeReceiptDate", Value = VbFunction.DateToNumber(txtReceiptDate.Text), SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rreceiptAmount", Value = CommonObj.checknullDecimal(txtReceiptAmount.Text), SqlDbType = SqlDbType.Float };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rFeeDiscountAmt", Value = CommonObj.checknullDecimal(txtFeeDiscount.Text), SqlDbType = SqlDbType.Float };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rCardCharge", Value = txtCardCharge.Text, SqlDbType = SqlDbType.Decimal };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rpayType", Value = cboPaymentType.Text, SqlDbType = SqlDbType.NVarChar };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rBankledgerNo", Value = cboLedger.SelectedValue, SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rBankName", Value = CboBankName.Text, SqlDbType = SqlDbType.NVarChar };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rchequeNo", Value = txtChequeNo.Text, SqlDbType = SqlDbType.NVarChar };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rChqDate", Value = VbFunction.DateToNumber(txtChqDate.Text), SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rChqCity", Value = txtChqCity.Text, SqlDbType = SqlDbType.NVarChar };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rcancelRemark", Value = txtCancelRemark.Text, SqlDbType = SqlDbType.NVarChar };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@ramountInWord", Value = txtAmountInWord.Text, SqlDbType = SqlDbType.NVarChar };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rBankSlipNo", Value = txtBankSlipNo.Text, SqlDbType = SqlDbType.VarChar };
                    Parameter.Add(p);

                    // The GST flag is sent as "1" or "0", taken from the check box state.
                    p = new SqlParameter() { ParameterName = "@rIsFeeGST", Value = chkIsGst.CheckState == CheckState.Checked ? "1" : "0", SqlDbType = SqlDbType.Int };
                    Parameter.Add(p);

                    p = new SqlParameter() { ParameterName = "@rCGST", Value = CommonObj.checknullDecimal(txtCGST.Text), SqlDbType = SqlDbType.Float };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rSGST", Value = CommonObj.checknullDecimal(txtSGST.Text), SqlDbType = SqlDbType.Float };
                    Parameter.Add(p);



                    // The adding user comes from the cached UserCode and the add date is the
                    // current time. Edit user and edit date are sent as 0 for a new receipt.
                    p = new SqlParameter() { ParameterName = "@rAddUser", Value = AppGlobel.Cache["UserCode"].ToString(), SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);

                    p = new SqlParameter() { ParameterName = "@rAddDate", Value = VbFunction.DateToNumber(DateTime.Now.ToString()), SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);
                    p = new SqlParameter() { ParameterName = "@rEditUser", Value = 0, SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);

                    p = new SqlParameter() { ParameterName = "@rEditDate", Value = 0, SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);


                    float PenaltyFeeAmount1 = 0;
                    long PenaltyFeeChoiceId1 = 0;

                    // A blank penalty amount or penalty fee choice id is sent as 0. Any other text
                    // must parse as float or long, and a parse failure ends in the catch block.
                    if (CommonObj.checknullstring(txtPenaltyAmount.Text) == "") PenaltyFeeAmount1 = 0; else PenaltyFeeAmount1 = float.Parse(txtPenaltyAmount.Text);
                    if (CommonObj.checknullstring(txtFeeChoiceId.Text) == "") PenaltyFeeChoiceId1 = 0; else PenaltyFeeChoiceId1 = long.Parse(txtFeeChoiceId.Text);

                    p = new SqlParameter() { ParameterName = "@rPenaltyFeeAmount", Value = CommonObj.checknullDecimal(PenaltyFeeAmount1), SqlDbType = SqlDbType.Float };
                    Parameter.Add(p);

                    p = new SqlParameter() { ParameterName = "@rPenaltyFeeChoiceId", Value = PenaltyFeeChoiceId1, SqlDbType = SqlDbType.BigInt };
                    Parameter.Add(p);



                    // The detail lines go to the procedure as one XML string: a Table element
                    // holding a FeeReceiptDetail element for each row with a positive amount.
                    // Example: rows (12, 500) and (15, 250.5) give two elements with FeeChoiceId
                    // '12' FeeAmount '500' and FeeChoiceId '15' FeeAmount '250.5'. Blank or zero
                    // rows are left out, including the grid's empty last row.
                    StringBuilder objBOMXML = new StringBuilder();
                    objBOMXML.Append("<Table>\r\n");
                    for (int i = 0; i < DetailGrid.Rows.Count; i++)
                    {
                        if (CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells["Amount"].Value) > 0)
                        {
                            string BOMDetail = "FeeReceiptDetail";

                            objBOMXML.Append("<" + BOMDetail + " ");
                            objBOMXML.Append("FeeChoiceId = '" + DetailGrid.Rows[i].Cells["FeeChoiceId"].Value + "' ");
                            objBOMXML.Append("FeeAmount='" + DetailGrid.Rows[i].Cells["Amount"].Value + "' ");
                            objBOMXML.Append("/>\r\n");
                        }
                    }
                    objBOMXML.Append("</Table>");

                    p = new SqlParameter() { ParameterName = "@rXMl", Value = objBOMXML.ToString(), SqlDbType = SqlDbType.NVarChar };
                    Parameter.Add(p);


                    DataSet ReceiptDs = new DataSet();
                    ReceiptDs = DbConnectObj.GetDatasetFromSp("spFeeReceiptAdd", Parameter);

                    // The first cell of the procedure's result carries the outcome. -101 means the
                    // receipt number is already taken, a positive value is the new receipt id, and
                    // anything else falls to the "Something went Wrong" branch.
                    if (CommonObj.Checknullds(ReceiptDs) && CommonObj.checknullint(ReceiptDs.Tables[0].Rows[0][0]) == -101)
                    {
                        MessageBox.Show("Receipt No Allready in Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    if (CommonObj.Checknullds(ReceiptDs) && CommonObj.checknullint(ReceiptDs.Tables[0].Rows[0][0]) > 0)
                    {
                        // The new id is kept in Receiptid and shown in txtReceiptId. The later
                        // steps here use the local copy.
                        string Receiptid = CommonObj.checknullstring(ReceiptDs.Tables[0].Rows[0][0]);
                        txtReceiptId.Text = CommonObj.checknullstring(ReceiptDs.Tables[0].Rows[0][0]);

                        DataSet ImprestTypeds = new DataSet();
                        DataSet PendingAmount = new DataSet();

                        int SaveType = 0;

                        // Configuration item 23 decides whether a pending balance is stored on the
                        // receipt. The value set for the cached OrgId in ConfigurationSetup wins;
                        // otherwise the ConfigurationMaster value is used. No row at all gives
                        // SaveType 0, which skips the step.
                        SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE  C.Id = 23";
                        ImprestTypeds = DbConnectObj.GetDataSet(SSQL);
                        if (ImprestTypeds.Tables[0].Rows.Count > 0)
                        {
                            SaveType = CommonObj.checknullint(ImprestTypeds.Tables[0].Rows[0]["ItemValue"].ToString());
                        }
                        else
                        {
                            SaveType = 0;
                        }

                        // Pending is the sum of Amount minus Exemption minus Paid over the
                        // student's chosen fee lines (Choice = 1), with nulls treated as 0.
                        // Example: 1000 - 100 - 600 = 300. SaveType 1 limits this to the selected
                        // fee structure and SaveType 2 covers all structures. The result is
                        // written to the receipt's FeeReceiptDetail column.
                        if (SaveType == 1)
                        {

                            SSQL = "Select Sum(Isnull(FC.Amount,0)-Isnull(FC.Exemption,0)-Isnull(FC.Paid,0)) AS PendingAmount From FeeChoice FC Inner Join FeeSetting FS ON FS.FeeSettingId=FC.FeeSettingId AND FC.Choice=1 And FC.Sid=" + CommonObj.checknullint(TXTSID.Text) + " And FeeStructureId=" + CommonObj.checknullint(cboFeeSt.SelectedValue) + "";
                            PendingAmount = DbConnectObj.GetDataSet(SSQL);

                            SSQL = "Update FeeReceipt Set FeeReceiptDetail =" + CommonObj.checknullDecimal(PendingAmount.Tables[0].Rows[0]["PendingAmount"].ToString()) + " Where FeeReceiptId=" + CommonObj.checknullint(Receiptid) + "";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        else if (SaveType == 2)
                        {
                            SSQL = "Select Sum(Isnull(FC.Amount,0)-Isnull(FC.Exemption,0)-Isnull(FC.Paid,0)) AS PendingAmount From FeeChoice FC Inner Join FeeSetting FS ON FS.FeeSettingId=FC.FeeSettingId AND FC.Choice=1 And FC.Sid=" + CommonObj.checknullint(TXTSID.Text) + "";
                            PendingAmount = DbConnectObj.GetDataSet(SSQL);

                            SSQL = "Update FeeReceipt Set FeeReceiptDetail =" + CommonObj.checknullDecimal(PendingAmount.Tables[0].Rows[0]["PendingAmount"].ToString()) + " Where FeeReceiptId=" + CommonObj.checknullint(Receiptid) + "";
                            DbConnectObj.GetDataSet(SSQL);

                        }


                        // These steps run only after the procedure has returned a valid id.
                        // updateMonthNameAndPreDefineHead and EventMng_Save both come before the
                        // saved message, and both run after the pending balance update.
                        updateMonthNameAndPreDefineHead(CommonObj.checknullint(Receiptid));

                        EventMng_Save();


                        MessageBox.Show("Fee Receipt Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // The print prompt appears only when the setting is 1. txtReceiptId is set
                        // to the new id again just before EventMng_PrintReport, because
                        // EventMng_Save has run since the first assignment.
                        if (ModMain.gVarPromptFeePrintMessae == 1)
                        {
                            if (MessageBox.Show("Print The Receipt ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                txtReceiptId.Text = Receiptid;
                                EventMng_PrintReport();
                            }
                        }

                        // For Send Email and SMS Starts....
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode && (ModMain.gVarSMSEmail == "1" || ModMain.gVarSMSEmail.ToUpper() == "TRUE"))
                        {
                            SmsObj.sendsmsViaForm(1, CommonObj.checknullint(Receiptid));
                        }
                    }
                    else
                    {
                        MessageBox.Show("Something went Wrong. Please Try Again. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    //Fee QuickEntry Mode ...
                    if (ModMain.gVarQuickEntryMode == true)
                    {

                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton ts = new ToolStripButton();
                            ts.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(ts, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                    else
                    {
                        // Without quick entry the form also drops to blank mode and the toolbar is
                        // refreshed. Here Cancel is cleared instead of set.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            clsEventManager.Cancel = false;

                        }
                    }

                    // Both add-mode save outcomes end with Handled and Skip set. Only Cancel
                    // differs, depending on quick entry mode.
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;

                }
            }
            catch (Exception ex)
            {
                // Any exception, including parse failures and database errors, is logged with the
                // form name and this method's signature. Cancel, Handled and Skip are then set
                // just as for a failed check.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
    }
}
